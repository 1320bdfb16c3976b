using UnityEngine;

/// <summary>
/// A trigger on the lion's way: anything entering it raises touched, which sends the stag running.
/// </summary>
public class Lion_Alert : MonoBehaviour {

	public static bool touched;

	void Start () {
		touched = false;
	}

	void OnTriggerEnter (Collider other) {
		touched = true;
	}
}
