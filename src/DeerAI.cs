using UnityEngine;


public class DeerAI : MonoBehaviour {
	public Transform destination;
	private Animator anim;
	private NavMeshAgent nav;
	private bool canIRun;
	private bool check;
	private bool check2;
	private Transform player;
	public int distance;

	void Start(){

		check2 = check = canIRun = false;
		player = GameObject.FindGameObjectWithTag ("Player").transform;
		anim = GetComponent<Animator>();
		nav = GetComponent<NavMeshAgent>();
	}
	void Update(){
		// Check latches after the first trigger, so the deer starts its run once and later
		// distance changes never restart or cancel it.
		if (Vector3.Distance(transform.position, player.position) < distance && !check) {
			canIRun = true;
			check = true;
		}

		if (canIRun) {
			anim.SetBool ("run", true);
			nav.SetDestination (destination.position);
			check2 = true;
		}

		// CanIRun is never cleared, so after arrival the next frame sets a destination and run
		// again.
		if (check2 && Vector3.Distance (transform.position, destination.position) < 1f) {
			nav.Stop ();
			anim.SetBool ("run", false);
			anim.SetBool ("idle", true);
		}
	}
}
