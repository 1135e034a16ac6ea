/*
 * Starts the plane-crash sequence with two timed steps. At 7 seconds this object's Animator is
 * disabled and the three seats become non-kinematic, so physics drops them. One second later the
 * camera's SmoothFollow is enabled and the plane's own Animator starts.
 */
using UnityEngine;

public class charactersPlane : MonoBehaviour
{
    public GameObject cam;
    public GameObject plane;
    public GameObject seat1;
    public GameObject seat2;
    public GameObject seat3;
    // Use this for initialization
    void Start()
    {
        Invoke("DropSeats", 7.0f);
        Invoke("FollowPlane", 8.0f);
    }

    // Update is called once per frame
    void Update()
    {

    }
    void DropSeats()
    {
        // A running Animator keeps moving the transforms it controls, so it is disabled before
        // physics takes over the seats.
        gameObject.GetComponent<Animator>().enabled = false;

        seat1.GetComponent<Rigidbody>().isKinematic = false;
        seat2.GetComponent<Rigidbody>().isKinematic = false;
        seat3.GetComponent<Rigidbody>().isKinematic = false;
    }

    void FollowPlane()
    {
        cam.GetComponent<SmoothFollow>().enabled = true;

        gameObject.GetComponent<Animator>().enabled = false;
        plane.GetComponent<Animator>().enabled = true;
    }
}
