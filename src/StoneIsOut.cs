/*
 * Marks a dragged stone as delivered when its root, tagged DragStone, enters this trigger. It
 * advances the stone manager, hides the stone's colliders and deactivates this goal. Unless this
 * is the last goal, it schedules the next objective. That objective hides the arrow, pauses the
 * game, shows objT and clears the player's drag.
 */
using UnityEngine;
using Invector.CharacterController;
using UnityEngine.UI;

public class StoneIsOut : MonoBehaviour {
    CleanStonesManager stoneManager;
    public GameObject diaObj;
    public Text objText;
    public bool isLastDes;
    public string objT;
    vThirdPersonController person;
    
	void Start () {
        stoneManager = GameObject.FindGameObjectWithTag("CleanStoneManager").GetComponent<CleanStonesManager>();
        person = GameObject.FindGameObjectWithTag("Player").GetComponent<vThirdPersonController>();
	}//start

    void OnTriggerEnter(Collider other)
    {
        if (other.transform.root.tag == "DragStone")
        {
            stoneManager.IncreaseStonePos();
            // Untagging keeps the same stone from being counted again by another goal.
            other.transform.root.tag = "Untagged";
            other.transform.root.GetComponent<HideColliders>().Hide();
            if (!isLastDes)
            {
                Invoke("ShowNextObjective", 0.5f);
            }

            this.gameObject.SetActive(false);
        }//if drag stone root 
    }//trigger entered

    void ShowNextObjective()
    {
        PlayerPrefs.SetInt("ShowArrow", 0);
        Time.timeScale = 0f;
        objText.text = objT ;
        person.DragNull();
        diaObj.SetActive(true);
    }//method
}//main class
