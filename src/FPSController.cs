using UnityEngine;

/// <summary>
/// Moves the player's CharacterController by the direction FPSInputController hands it.
/// </summary>
public class FPSController : MonoBehaviour {

	public float speed = 6f;
	public Vector3 inputMoveDirection;
	private CharacterController controller;

	void Start () {
		controller = GetComponent<CharacterController> ();
	}

	void Update () {
		controller.Move (inputMoveDirection * speed * Time.deltaTime);
	}
}
