/*
 * Finds the AdmobVNTIS component by object name in Start and passes margins of 0.3 and 0.3 to
 * setMargins on each click of this object.
 */
using UnityEngine;

public class clickToShowMargin : MonoBehaviour {
	private AdmobVNTIS managerScript;
	
	// Use this for initialization
	void Start () {
		managerScript = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown() {
		managerScript.setMargins(0.3f, 0.3f);
	}
}
