using UnityEngine;
using TouchControlsKit;

/// <summary>
/// The rifle. A tap on the Shoot zone raises the attack flag that alarms the animals and fires
/// straight ahead from the main camera; a Hit_Body in the line of fire takes the shot.
/// </summary>
public class GunHanddle : MonoBehaviour {

	void Update () {
		if (InputManager.GetButtonDown ("Shoot")) {
			FPSInputController.attack = true;
			Transform sight = Camera.main.transform;
			RaycastHit hit;
			if (Physics.Raycast (sight.position, sight.forward, out hit)) {
				Hit_Body body = hit.collider.GetComponent<Hit_Body> ();
				if (body != null)
					body.TakeShot ();
			}
		}
	}
}
