/*
 * Finds the AdmobVNTIS component by object name in Start and calls showBanner on it each time this
 * object is clicked.
 */
using UnityEngine;

public class clickToShowBanner : MonoBehaviour {
	private AdmobVNTIS managerScript;
	
	// Use this for initialization
	void Start () {
		managerScript = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown() {
		managerScript.showBanner();
		// Shows 0.3 of each screen dimension, e.g. 1280x720 gives "384 216".
		guiText.text =  (0.3 * Screen.width) + " " + (0.3 * Screen.height);
		
	}
}
