/*
 * Switches a sheep from patrolling to running: Start enables patrolling and caches the
 * NavMeshAgent, and once activate_wolf.attack is set, each frame stops patrolling and steers
 * toward target_for_security.
 */
using UnityEngine;

public class sheep_run: MonoBehaviour {

	public PatrolBehavior patrolling ;
	private NavMeshAgent agent;
	public GameObject target_for_security;
	public GameObject model;
	public AnimationClip run;

	// Use this for initialization
	void Start () {
	
		patrolling.enabled = true;

		agent = GetComponent<NavMeshAgent>();


	
	}
	
	// Update is called once per frame
	void Update () {


		float flockdistance= Vector3.Distance (target_for_security.transform.position, model.transform.position);

		

		if(activate_wolf.attack){


			patrolling.enabled = false;

			agent.SetDestination(target_for_security.transform.position);

			// Only the wrap mode changes here; this line does not start the clip.
			model.animation[run.name].wrapMode = WrapMode.Loop;

		}
	
	}
}
