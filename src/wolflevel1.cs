using UnityEngine;

public class wolflevel1 : MonoBehaviour {

	public GameObject wolf1;


	// Use this for initialization
	void Start () {
		wolf1.SetActive(false);
	
	}
	
	// Update is called once per frame
	void Update () {

		// Reveal the wolf after the briefing and remove this trigger.
		if(!GamePlay.missionStatement){
			wolf1.SetActive(true);
			Destroy (gameObject);
		}

	
	}
}
