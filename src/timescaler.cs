using UnityEngine;

public class timescaler : MonoBehaviour {
	// Use this for initialization
	void Start () {
        // Time.timeScale survives scene loads, so a pause left at 0 is undone here.
        Time.timeScale = 1;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
