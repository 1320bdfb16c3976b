using UnityEngine;

public class wolf_Active : MonoBehaviour {

	public GameObject wolf1;
	public GameObject wolf2;
	public GameObject wolf3;

	// Use this for initialization
	void Start () {
		wolf1.SetActive(false);
		wolf2.SetActive(false);
		wolf3.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {

		// Once the briefing ends, reveal the wolves and remove this object so the check runs only
		// once.
		if(!GamePlay.missionStatement){
		wolf1.SetActive(true);
		wolf2.SetActive(true);
		wolf3.SetActive(true);
			Destroy (gameObject);
		}

	
	}
}
