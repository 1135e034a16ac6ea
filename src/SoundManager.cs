using UnityEngine;

/// <summary>
/// Keeps this object across scene loads after three seconds.
/// </summary>
public class SoundManager : MonoBehaviour {
    
	void Start () {
        Invoke("Method", 3f);
	}//start

    void Method()
    {
        DontDestroyOnLoad(this.gameObject);
    }
}//main class
