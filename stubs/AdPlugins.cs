// Stand-ins for the AdMob plugins (AdmobMIRETRA_Interstitial, AdmobVNTIS_Interstitial, AdmobVNTIS):
// plain MonoBehaviours that print each call with its arguments. No ad is loaded or shown.
using System.Linq;
using UnityEngine;

public class AdmobMIRETRA_Interstitial : MonoBehaviour {
	public void showInterstitial() { print("Ad: AdmobMIRETRA_Interstitial.showInterstitial()"); }
}

public class AdmobVNTIS_Interstitial : MonoBehaviour {
	public void showInterstitial() { print("Ad: AdmobVNTIS_Interstitial.showInterstitial()"); }
}

public class AdmobVNTIS : MonoBehaviour {
	public enum Rules { ALIGN_PARENT_LEFT, ALIGN_PARENT_BOTTOM, CENTER_VERTICAL }

	public void showBanner() { print("Ad: AdmobVNTIS.showBanner()"); }
	public void hideBanner() { print("Ad: AdmobVNTIS.hideBanner()"); }
	public void setMargins(float left, float top) { print("Ad: AdmobVNTIS.setMargins(" + left + ", " + top + ")"); }
	public void setRules(Rules[] rules, int count) { print("Ad: AdmobVNTIS.setRules(" + string.Join(" ", rules.Select(r => r.ToString())) + ", " + count + ")"); }
}
