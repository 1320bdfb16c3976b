/*
 * Finds the AdmobVNTIS component by object name in Start and calls hideBanner on it each time this
 * object is clicked.
 */
using UnityEngine;

public class clickToHideBanner : MonoBehaviour {
	private AdmobVNTIS managerScript;
	
	// Use this for initialization
	void Start () {
		managerScript = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown() {
		managerScript.hideBanner();
	}
}
