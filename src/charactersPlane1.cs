using UnityEngine;

public class charactersPlane1 : MonoBehaviour
{
    public Animator anim;
    // Use this for initialization
    void Start()
    {
        // Fires the "isok" trigger after 7 s of scaled time.
        Invoke("TriggerOk", 7.0f);
    }

    // Update is called once per frame
    void Update()
    {

    }
    void TriggerOk()
    {
        anim.SetTrigger("isok");
    }
}
