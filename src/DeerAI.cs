using UnityEngine;


public class DeerAI : MonoBehaviour {
	public Transform destination;
	private Animator anim;
	private NavMeshAgent nav;
	private bool canIRun;
	private bool playerSeen;
	private bool running;
	private Transform player;
	public int distance;

	void Start(){

		running = playerSeen = canIRun = false;
		player = GameObject.FindGameObjectWithTag ("Player").transform;
		anim = GetComponent<Animator>();
		nav = GetComponent<NavMeshAgent>();
	}
	void Update(){
		// playerSeen latches after the first trigger, so the deer starts its run once and later
		// distance changes never restart or cancel it.
		if (Vector3.Distance(transform.position, player.position) < distance && !playerSeen) {
			canIRun = true;
			playerSeen = true;
		}

		if (canIRun) {
			anim.SetBool ("run", true);
			nav.SetDestination (destination.position);
			running = true;
		}

		// canIRun is never cleared, so after arrival the next frame sets a destination and run
		// again.
		if (running && Vector3.Distance (transform.position, destination.position) < 1f) {
			nav.Stop ();
			anim.SetBool ("run", false);
			anim.SetBool ("idle", true);
		}
	}
}
