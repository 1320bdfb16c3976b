/*
 * Turns the player and tilts the main camera each frame from the horizontal and vertical axes of
 * the touch control named Touchpad. Horizontal input yaws this object's transform, and vertical
 * input adds to a stored pitch applied to the camera.
 */
using UnityEngine;
using TouchControlsKit;

namespace Examples {
	public class FirstPersonExample : MonoBehaviour {

		private Transform myTransform;
		private Transform cameraTransform;
		private CharacterController controller;
		private float rotation;
		
		void Awake() {
			myTransform = transform;
			cameraTransform = Camera.main.transform;
			controller = GetComponent<CharacterController>();
		}
		
		void Update() {			
			float camHorizontal = InputManager.GetAxis("Touchpad", "Horizontal");
			float camVertical = InputManager.GetAxis("Touchpad", "Vertical");
			PlayerRotation(camHorizontal, camVertical);
		}
		
		void PlayerRotation(float horizontal, float vertical) {
			myTransform.Rotate(0.0f, horizontal*2.5f, 0.0f);
			rotation += vertical*2.5f;
			// Pitch is clamped to ±60 degrees: 58 plus a vertical input of 0.8 (×2.5 = 2) gives
			// 60, and any further upward input stays at 60. It is negated on the X angle so that
			// positive vertical input tilts the camera up.
			rotation = Mathf.Clamp(rotation, -60.0f, 60.0f);
			cameraTransform.localEulerAngles = new Vector3(-rotation, cameraTransform.localEulerAngles.y, 0.0f);
		}
	}
}
