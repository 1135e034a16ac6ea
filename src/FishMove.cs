/*
 * Spawns fish on a repeating timer. Update counts timeDelay down by frame time, and once it drops
 * below zero it resets it to insTime, spawns a fish pushed upward by a force of 400 and plays a
 * splash at this position.
 */
using UnityEngine;

public class FishMove : MonoBehaviour {
    public GameObject fish;
    float timeDelay;
    public float insTime;
    public GameObject splash;
    ParticleSystem p;
    GameObject newFish;
    GameObject newSplash;
	void Start () {
        // The first fish comes about one second after Start, whatever insTime is.
        timeDelay = 1f;
	}//start
	
	void Update () {
        timeDelay -= Time.deltaTime;
        if (timeDelay < 0f)
        {
            timeDelay = insTime;
             newFish = GameObject.Instantiate(fish, this.transform.position, this.transform.localRotation);
             newFish.GetComponent<Rigidbody>().AddForce(Vector3.up * 400f);
             newSplash = GameObject.Instantiate(splash, this.transform.position, this.transform.rotation);
             newSplash.GetComponent<ParticleSystem>().Play();
        }//if
	}//update
}//main class
