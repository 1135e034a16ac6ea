using UnityEngine;

/// <summary>
/// Shows the arrow mesh while PlayerPrefs ShowArrow is above 0.
/// </summary>
public class ShowArroe : MonoBehaviour {
    private bool check;
    private bool check2;
	void Start () {
        check = false;
        check2 = false;
        this.GetComponent<MeshRenderer>().enabled = false;
	}//start

	void Update () {
        // Each branch runs only once, so later changes to ShowArrow in the same scene are not
        // reflected.
        if(PlayerPrefs.GetInt("ShowArrow") < 1 && !check2)
        {
            check2 = true;
            this.GetComponent<MeshRenderer>().enabled = false;
        }//if

        if (PlayerPrefs.GetInt("ShowArrow") > 0 && !check)
        {
            check = true;
            this.GetComponent<MeshRenderer>().enabled = true;
        }//if
	}//update
}//main class
