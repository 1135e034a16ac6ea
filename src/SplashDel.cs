using UnityEngine;

public class SplashDel : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Removes the splash effect after two seconds.
        Invoke("Method", 2f);
    }//method

    void Method()
    {
        Destroy(this.gameObject);
    }//method
}
