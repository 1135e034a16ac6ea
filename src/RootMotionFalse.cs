/*
 * Turns off the Animator's root motion three seconds after Start, so animation moves the object
 * only during that window.
 */
using UnityEngine;

public class RootMotionFalse : MonoBehaviour {
    private Animator anim;

    void Start()
    {
        this.anim = this.GetComponent<Animator>();
        Invoke("RootMotionOff", 3f);
    }//start

    void RootMotionOff()
    {
        this.anim.applyRootMotion = false;
    }
}
