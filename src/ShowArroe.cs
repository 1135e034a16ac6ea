/*
 * Shows or hides its mesh renderer from the ShowArrow preference, polled every frame. The renderer
 * starts hidden and turns on the first time ShowArrow is above 0. Because hidden and shown latch,
 * each change happens at most once and later flips are ignored.
 */
using UnityEngine;

public class ShowArroe : MonoBehaviour {
    private bool shown;
    private bool hidden;
	void Start () {
        shown = false;
        hidden = false;
        this.GetComponent<MeshRenderer>().enabled = false;
	}//start

	void Update () {
        if(PlayerPrefs.GetInt("ShowArrow") < 1 && !hidden)
        {
            hidden = true;
            this.GetComponent<MeshRenderer>().enabled = false;
        }//if

        if (PlayerPrefs.GetInt("ShowArrow") > 0 && !shown)
        {
            shown = true;
            this.GetComponent<MeshRenderer>().enabled = true;
        }//if
	}//update
}//main class
