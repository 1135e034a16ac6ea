/*
 * Gives a spawned fish a single impulse of 5 toward world back or forward, chosen by check, 0.1
 * seconds after it starts, then destroys it 3 seconds later.
 */
using UnityEngine;

public class FishDel : MonoBehaviour {
    public bool check;
	void Start () {
        Invoke("Push", 0.1f);	
	}//start

    void Push()
    {
        if (check)
        {
            this.GetComponent<Rigidbody>().AddForce(Vector3.back * 5f, ForceMode.Impulse);
        }//if
        else
        {
            this.GetComponent<Rigidbody>().AddForce(Vector3.forward * 5f, ForceMode.Impulse);
        }//else
        Destroy(this.gameObject, 3f);
    }//method
}//main class
