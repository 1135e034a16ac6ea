/*
 * Passes its message to the canvas UIScript's ShowMessage each time a collider whose root is
 * tagged Player enters the trigger.
 */
using UnityEngine;

public class ShowMessage : MonoBehaviour {
    public string message;
    UIScript canvasScript;

    void Start()
    {
        canvasScript = GameObject.FindGameObjectWithTag("Canvas").GetComponent<UIScript>();
    }//Start

    void OnTriggerEnter(Collider other)
    {
        if (other.transform.root.tag == "Player")
        {
            canvasScript.ShowMessage(message);
        }
    }//trigger
}//main class
