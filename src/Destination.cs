/*
 * Watches the player's distance to this point each frame and runs a one-time arrival sequence.
 * Start caches the player, the fish group, the joystick and the canvas, and hides player2. Update
 * hides the fish inside 25 units. Inside 23 units it disables the joystick, shows the fade panel,
 * deactivates the player and starts SwapPlayer.
 */
using UnityEngine;
using System.Collections;

public class Destination : MonoBehaviour {
    private Transform player;
    private bool fishesHidden;
    private bool arrived;
    private GameObject fishes ,joystick ;
    public GameObject player2;
    public GameObject fadePanel;
    private Canvas uiCanvas;

	void Start () {
	    player =  GameObject.FindGameObjectWithTag("Player").transform;
        fishes = GameObject.FindGameObjectWithTag("Fishes");
        joystick = GameObject.Find("New joystick");
        uiCanvas = GameObject.FindGameObjectWithTag("Canvas").GetComponent<Canvas>();
        player2.SetActive(false);
        fishesHidden = false;
        arrived = false;
	}
	

	void Update () {

        if (Vector3.Distance(this.transform.position, player.position) < 25f && !fishesHidden)
        {
            fishesHidden = true;
            fishes.SetActive(false);
        }//if
        // Runs once because arrived latches; 23 is inside the 25 radius above, so the fish are
        // already hidden by then.
        if (Vector3.Distance(player.position, this.transform.position) < 23f && !arrived)
        {
            arrived = true;
            joystick.SetActive(false);
            fadePanel.SetActive(true);
            GameObject.FindWithTag("Player").SetActive(false);
            StartCoroutine(SwapPlayer());
        }//if
	}//update

    IEnumerator SwapPlayer()
    {
        Debug.Log("acsdc");
        // The short wait lets the fade panel appear before the main camera is switched off and
        // player2 is activated; success is reported two seconds after that.
        yield return new WaitForSeconds(0.2f);
        Camera.main.gameObject.SetActive(false);
        player2.SetActive(true);
        yield return new WaitForSeconds(2f);
        uiCanvas.GetComponent<UIScript>().Dia_Success();
    }//method
}//main class
