using UnityEngine;

public class truee : MonoBehaviour
{
    public GameObject ok;
    // Use this for initialization
    void Start()
    {
        // Activates ok after 5 s of scaled time, so a pause delays it.
        Invoke("okk", 5f);
    }

    public void okk()
    {
        ok.SetActive(true);
    }
    // Update is called once per frame
    void Update()
    {

    }
}
