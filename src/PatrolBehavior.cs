using UnityEngine;

/// <summary>
/// Walks the NavMeshAgent from waypoint to waypoint, round and round.
/// </summary>
public class PatrolBehavior : MonoBehaviour {

	public Transform[] waypoints;
	private NavMeshAgent agent;
	private int next;

	void Start () {
		agent = GetComponent<NavMeshAgent> ();
	}

	void Update () {
		if (Vector3.Distance (transform.position, waypoints[next].position) < 0.5f)
			next = (next + 1) % waypoints.Length;
		agent.SetDestination (waypoints[next].position);
	}
}
