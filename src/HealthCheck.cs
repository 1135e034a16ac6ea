/*
 * Once the AI controller's health drops below 1, untags the object and destroys it 3.5 seconds
 * later; the dead flag keeps this to a single run.
 */
using UnityEngine;

public class HealthCheck : MonoBehaviour {
    Invector.v_AIController controller;
    bool dead;
	void Start () {
        dead = false;
        controller = GetComponent<Invector.v_AIController>();

	}//start

	void Update () {
        if (controller.currentHealth < 1 && !dead) {
            this.tag = "Untagged";
            Destroy(this.gameObject, 3.5f);

            dead = true;
        }//if
    }//update
}//main class
