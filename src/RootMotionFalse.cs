using UnityEngine;

public class RootMotionFalse : MonoBehaviour {
    private Animator anim;

    void Start()
    {
        this.anim = this.GetComponent<Animator>();
        // Root motion is left on for three seconds, then turned off for script-driven movement.
        Invoke("Method", 3f);
    }//start

    void Method()
    {
        this.anim.applyRootMotion = false;
    }
}
