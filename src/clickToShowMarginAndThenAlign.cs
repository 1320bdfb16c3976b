/*
 * Finds the AdmobVNTIS component by object name in Start; each click on this object sets margins
 * of 0.1 and 0.0, then passes one alignment rule.
 */
using UnityEngine;

public class clickToShowMarginAndThenAlign : MonoBehaviour {
	private AdmobVNTIS managerScript;
	
	// Use this for initialization
	void Start () {
		managerScript = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown() {
		managerScript.setMargins(0.1f, 0.0f);
		AdmobVNTIS.Rules[] rules = new AdmobVNTIS.Rules[1];
		rules[0] = AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM;
		// The count passed matches the array length of one.
		managerScript.setRules(rules, 1);
			
	}
}
