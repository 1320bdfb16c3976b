using UnityEngine;
using TouchControlsKit;

/// <summary>
/// Turns the Joystick zone into a move direction in the player's facing for FPSController. attack
/// is raised by the rifle and read by the animals.
/// </summary>
public class FPSInputController : MonoBehaviour {

	public static bool attack;
	private FPSController motor;

	void Start () {
		attack = false;
		motor = GetComponent<FPSController> ();
	}

	void Update () {
		Vector3 direction = new Vector3 (InputManager.GetAxis ("Joystick", "Horizontal"), 0, InputManager.GetAxis ("Joystick", "Vertical"));
		motor.inputMoveDirection = transform.TransformDirection (direction);
	}
}
