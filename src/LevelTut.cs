using UnityEngine;

/// <summary>
/// Shows the tutorial images after showTime seconds, then hides them hideTime seconds later.
/// </summary>
public class LevelTut : MonoBehaviour {
    public GameObject[] images;
    public float showTime;
    public float hideTime;
    void Start()
    {
        Invoke("ShowImages", showTime);
    }//start

    void ShowImages()
    {
        foreach(GameObject image in images)
        {
            image.SetActive(true);
        }//foreach
        Invoke("HideImages", hideTime);
    }//method

    void HideImages()
    {
        foreach (GameObject image in images)
        {
            image.SetActive(false);
        }//foreach
    }
}//main class
