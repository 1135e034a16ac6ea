/*
 * Has empty Start and Update methods, so attaching it adds no behavior.
 */
using UnityEngine;

public class LionHealth : MonoBehaviour {
	void Start () {
	
	}

	void Update () {
	
	}
}
