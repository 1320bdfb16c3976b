/*
 * Keeps this object across scene loads and, after each load, moves it to CamNextLocation with
 * CamNextRotation.
 */
using UnityEngine;

public class cam_pos : MonoBehaviour {

	public Vector3 CamNextLocation;
	public Quaternion CamNextRotation;
	
	void Start ()
	{
		DontDestroyOnLoad(gameObject);
		
	}
	public void OnLevelWasLoaded() {
		transform.position = CamNextLocation;
		transform.rotation = CamNextRotation;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}
}
