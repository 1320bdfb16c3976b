/*
 * Finds the AdmobVNTIS component by object name in Start; each click on this object passes two
 * rules, left alignment and vertical centering.
 */
using UnityEngine;

public class clickToShowRules : MonoBehaviour {
	private AdmobVNTIS managerScript;
	
	// Use this for initialization
	void Start () {
		managerScript = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown() {
		AdmobVNTIS.Rules[] rules = new AdmobVNTIS.Rules[2];
		rules[0] = AdmobVNTIS.Rules.ALIGN_PARENT_LEFT;
		rules[1] = AdmobVNTIS.Rules.CENTER_VERTICAL;
		// The count passed matches the array length of two.
		managerScript.setRules(rules, 2);
	}
}
