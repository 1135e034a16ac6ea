/*
 * Drives a chasing enemy through a NavMeshAgent and an Animator. Within distance of the player it
 * runs toward them, and it can show a one-time warning that pauses the game. Within attackDistance
 * it stops, faces the player and attacks. When health, cut by 7 per ReduceHealth call, drops below
 * 1, it plays the death trigger, untags itself and disables this script and the agent.
 */
using UnityEngine;
using Invector.CharacterController;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LionControlle : MonoBehaviour {
    private bool healthCheck;
    private bool animCheck;
    /// <summary>
    /// animCheck blocks the attack branch and animCheck2 blocks the chase branch; both are set only
    /// on death.
    /// </summary>
    private bool animCheck2;
    public int doDamage;
    public bool showObj;
    public GameObject objDia;
    public Text objT;

    Animator anim;
    GameObject player;
    Vector3 playerPosition;
    public Transform position;
    public string walkORrun;
    /// <summary>
    /// True while chasing. The attack branch clears it to stop the agent, and the chase branch sets
    /// it again while the player is within distance.
    /// </summary>
    private bool caniWalk;
    public int distance;
    public float attackDistance = 2.0f;
    private UIScript uiScript;

    private NavMeshAgent nav;

    public int health;

	// Use this for initialization
	void Start () {
        this.anim = this.GetComponent<Animator>();
        nav = this.GetComponent<NavMeshAgent>();
        player = GameObject.FindGameObjectWithTag("Player");
        uiScript = GameObject.FindGameObjectWithTag("Canvas").GetComponent<UIScript>();
        healthCheck = caniWalk = false;
        animCheck2 = animCheck = false;
    }//start
	
	// Update is called once per frame
	void Update () {
        playerPosition = player.transform.position;
        if (Vector3.Distance(playerPosition, this.transform.position) < distance && !caniWalk && !animCheck2)
        {
            // showObj is cleared so the warning is scheduled only once.
            if(showObj)
            {
                showObj = false;
                Invoke("ShowWarning", 1f);
            }//if showObj
            this.anim.SetBool("run", true);
            this.anim.SetBool("attack", false);
            caniWalk = true;
        }//if
        if (caniWalk)
        {
            nav.Resume();
            nav.SetDestination(player.transform.position);
        }//if

        //check distance attack false true
        if (Vector3.Distance(playerPosition, this.transform.position) < attackDistance && !animCheck)
        {
            this.anim.SetBool("run", false);
            this.anim.SetBool("attack", true);
            this.transform.LookAt(player.transform.position);
            nav.Stop();
            caniWalk = false;
        }//if

        //lion has health and dead
        if (health < 1 && !healthCheck)
        {
            // Both flags latch on death, so neither the chase nor the attack branch can move the
            // dead crocodile.
            animCheck = true;
            animCheck2 = true;
            caniWalk = false;
            healthCheck = true;
            this.anim.SetBool("run", false);
            this.anim.SetBool("attack", false);
            this.anim.SetTrigger("dead");
            this.gameObject.tag = "Untagged";
            // Disabling this script stops Update from running at all, so nothing above can
            // reactivate the dead enemy.
            this.enabled = false;
            nav.enabled = false;
        }//if
	}//update

    void GameWin()
    {
        this.gameObject.tag = "Untagged";
    }//method

    void ShowWarning()
    {
        // Invoke delays use scaled time, so the one-second wait runs before this pause; the game
        // stays paused until something else restores timeScale.
        Time.timeScale = 0f;
        objT.text = "Oops ! Dangerous crocodile is behind you. Kill crocodile with your axe." ;
        objDia.SetActive(true);
    }//method

    void Method()
    {
        uiScript.Dia_Failed();
    }
    
    public void ReduceHealth()
    {
        health -= 7;
    }//method

    /// <summary>
    /// Damage applies only when the player has a vThirdPersonMotor; otherwise the call does
    /// nothing.
    /// </summary>
    public void ReducePlayerHealth()
    {
        if (player.GetComponent<Invector.vThirdPersonMotor>() != null)
        player.GetComponent<Invector.vThirdPersonMotor>().currentHealth -= doDamage;
    }//reduce health
}//main class
