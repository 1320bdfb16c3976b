using UnityEngine;

/// <summary>
/// On an animal's body collider. A rifle hit on a wolf counts one kill and removes the animal; a hit
/// on a protected animal (the sheep or the stag) fails the level through hunt_ho_gaya.
/// </summary>
public class Hit_Body : MonoBehaviour {

	public static int has_been_hunted;
	public static bool hunt_ho_gaya;
	public bool isProtected;

	// Cleared as the level loads: the wolves are hidden before their Start could run, and a count
	// left from the last level would win the next at once.
	void Awake () {
		has_been_hunted = 0;
		hunt_ho_gaya = false;
	}

	public void TakeShot () {
		if (isProtected) {
			hunt_ho_gaya = true;
			return;
		}
		has_been_hunted++;
		Destroy (transform.root.gameObject);
	}
}
