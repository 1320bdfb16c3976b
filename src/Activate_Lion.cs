using UnityEngine;

/// <summary>
/// Keeps Attack_Lion off until the mission flag turns false.
/// </summary>
public class Activate_Lion : MonoBehaviour {


	public Attack_Lion animal;

	// Use this for initialization
	void Start () {
		animal.enabled = false;
	
	}
	
	// Update is called once per frame
	void Update () {
		if(GamePlay.missionStatement==false)
		{
			// Never disabled again here.
			animal.enabled=true;
		}
	
	}
}
