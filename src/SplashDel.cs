using UnityEngine;

public class SplashDel : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Removes the splash effect after two seconds.
        Invoke("Remove", 2f);
    }//method

    void Remove()
    {
        Destroy(this.gameObject);
    }//method
}
