using UnityEngine;

public class wolf_active2 : MonoBehaviour {

	public GameObject wolf1;
	public GameObject wolf2;


	// Use this for initialization
	void Start () {
		wolf1.SetActive(false);
		wolf2.SetActive(false);

	}
	
	// Update is called once per frame
	void Update () {

		// Show both wolves after the briefing, then destroy this object so it doesn't repeat.
		if(!GamePlay.missionStatement){
			wolf1.SetActive(true);
			wolf2.SetActive(true);
			Destroy (gameObject);
		}

	
	}
}
