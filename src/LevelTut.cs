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
        Invoke("Method", showTime);
    }//start

    void Method()
    {
        foreach(GameObject a in images)
        {
            a.SetActive(true);
        }//foreach
        Invoke("Method2", hideTime);
    }//method

    void Method2()
    {
        foreach (GameObject a in images)
        {
            a.SetActive(false);
        }//foreach
    }
}//main class
