/*
 * Keeps this object across scene loads, but only from three seconds after Start.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {
    
	void Start () {
        Invoke("KeepAcrossScenes", 3f);
	}//start

    void KeepAcrossScenes()
    {
        DontDestroyOnLoad(this.gameObject);
    }
}//main class
