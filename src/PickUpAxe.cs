/*
 * Handles the axe pickup trigger. The tree is hidden at Start. On the first entry by an object
 * whose root is tagged Player, pick is shown, and 0.2 seconds later the game pauses, the objective
 * dialog appears and the tree is revealed.
 */
using UnityEngine;

public class PickUpAxe : MonoBehaviour {
    public GameObject diaObjective;
    public UnityEngine.UI.Text objText;
    public GameObject tree;
    private bool pickedUp;
    public GameObject pick;


	void Start () {
        pickedUp = false;
        tree.SetActive(false);
	}//start
	
	void Update () {
	
	}//update

    void OnTriggerEnter(Collider other)
    {
        if (other.transform.root.tag == "Player" && !pickedUp)
        {
            pickedUp = true;
            pick.SetActive(true);
            Invoke("ShowObjective", 0.2f);
        }//if trigger
    }//trigger

    void OnTriggerExit(Collider other)
    {
        // Leaving hides pick even after the axe was picked up.
        if (other.transform.root.tag == "Player")
        {
            pick.SetActive(false);
        }
    }//method

    void ShowObjective()
    {
        Time.timeScale = 0f;
        objText.text = "Pick up axe and follow map to cut down the trees." ;
        diaObjective.SetActive(true);
        tree.SetActive(true);
        // The 0.3-second delay runs on scaled time, so with timeScale set to 0 above the object
        // remains until time resumes.
        Destroy(this.gameObject, 0.3f);
    }//method
}
