using UnityEngine;

public class FishMove : MonoBehaviour {
    public GameObject fish;
    float timeDelay;
    public float insTime;
    public GameObject splash;
    ParticleSystem p;
    GameObject gob;
    GameObject gob2;
	void Start () {
        timeDelay = 1f;
	}//start
	
	/// <summary>
	/// Spawns a jumping fish and a splash every insTime seconds; the first one comes after one
	/// second.
	/// </summary>
	void Update () {
        timeDelay -= Time.deltaTime;
        if (timeDelay < 0f)
        {
            // With insTime at zero or below, a fish spawns every frame.
            timeDelay = insTime;
             gob = GameObject.Instantiate(fish, this.transform.position, this.transform.localRotation);
             gob.GetComponent<Rigidbody>().AddForce(Vector3.up * 400f);
             gob2 = GameObject.Instantiate(splash, this.transform.position, this.transform.rotation);
             gob2.GetComponent<ParticleSystem>().Play();
        }//if
	}//update
}//main class
