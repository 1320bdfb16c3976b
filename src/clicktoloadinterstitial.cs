/*
 * Looks up the AdmobVNTIS_Interstitial component on the object named AdmobVNTISInterstitialObject
 * in Start and calls showInterstitial each time this object is clicked.
 */
using UnityEngine;

public class clicktoloadinterstitial : MonoBehaviour {
	private AdmobVNTIS_Interstitial interstitial;
	
	// Use this for initialization
	void Start () {
		interstitial = (AdmobVNTIS_Interstitial) GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");
	}
	
	void OnMouseDown() {
		interstitial.showInterstitial();
	}
}
