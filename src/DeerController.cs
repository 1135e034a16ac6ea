using UnityEngine;

/// <summary>
/// Deer that plays a death animation at zero health and shows a one-time objective dialog when the
/// player first comes within range.
/// </summary>
public class DeerController : MonoBehaviour {
    private Animator anim;
    private int health;
    private Transform player;
    private bool dead;
    private bool stuck;
    public int distance;
    public GameObject objective;
    public UnityEngine.UI.Text objText;
    void Start () {
        this.anim = this.GetComponent<Animator>();
        stuck = dead = false;
        player = GameObject.FindGameObjectWithTag("Player").transform;
        health = 100;
    }

    void Update () {
        // The dead flag makes the death sequence run once; health starts at 100 and drops 10 per
        // hit, so ten hits reach 0.
        if (health < 1 && !dead)
        {
            dead = true;
            this.anim.SetTrigger("death");
            Time.timeScale = 0.5f;
            // Invoke still fires under timeScale 0.5, taking about one real second to untag the
            // deer.
            Invoke("Untag", 0.5f);
        }//if

        if (Vector3.Distance(this.transform.position, player.position) < distance && !stuck)
        {
            stuck = true;
            this.anim.SetBool("stuck", true);
            Invoke("ShowObjective", 1f);
        }//if 
    }

    void Untag()
    {
        this.gameObject.tag = "Untagged";
    }//method

    public void ReduceHealth()
    {
        health -= 10;
    }//reduce health

    void ShowObjective()
    {
        objText.text = "It seems like one deer's horns are stuck in the tree branches" ;
        objective.SetActive(true);
        // Pausing time here leaves the game frozen until the dialog restores timeScale.
        Time.timeScale = 0f;
    }
}//main class
