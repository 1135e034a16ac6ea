/*
 * Switches the controller assets on two Animators: the swim and idle methods set the first
 * Animator, and swimm and idle also give the second its raft or stick controller.
 */
using UnityEngine;

public class anim : MonoBehaviour
{
    public RuntimeAnimatorController swim, idlee, raftng, idlestck;
    public Animator animm, anim2;
    // Use this for initialization
    void Start()
    {

    }
    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Pairs the swim controller on animm with the rafting controller on anim2.
    /// </summary>
    public void swimm()
    {
        animm.runtimeAnimatorController = swim;
        anim2.runtimeAnimatorController = raftng;

    }
    public void swimm2()
    {
        animm.runtimeAnimatorController = swim;
    }
    public void idle()
    {
        animm.runtimeAnimatorController = idlee;
        anim2.runtimeAnimatorController = idlestck;
    }
    public void idle2()
    {
        animm.runtimeAnimatorController = idlee;
    }
    public void idle22()
    {
    }
}
