/*
 * Draws a button that loads scene index 1 asynchronously, then shows a progress bar filled from
 * that load's progress.
 */
using UnityEngine;

public class test : MonoBehaviour {
	private float progress;
	public Texture2D progressBar;
	public Texture bar;
	public GUISkin guiSkin;
	public bool level;
	
	AsyncOperation asyn;
	void OnGUI(){

		GUI.skin = guiSkin;
		// Reads asyn, which only the button assigns, so level should start false.
		if (level) {
			progress = asyn.progress;
			GUI.DrawTexture (new Rect (Screen.width * 0.65f, Screen.height * 0.485f, Screen.width * 0.3f, Screen.height * 0.07f), bar);
			// The fill width scales with clamped progress, e.g. progress 0.5 gives 0.29 × 0.5 =
			// 0.145 of screen width inside the 0.3-wide frame.
			GUI.DrawTexture (new Rect (Screen.width * 0.655f, Screen.height * 0.5f, Screen.width * 0.29f * Mathf.Clamp01 (progress), Screen.height * 0.06f), progressBar);
		}

		// Styled with custom style index 6 and no label text.
		if(GUI.Button(new Rect(Screen.width * 0.76f, Screen.height * 0.905f, Screen.width * 0.175f, Screen.height * 0.08f), string.Empty, guiSkin.customStyles[6])){

			asyn = Application.LoadLevelAsync(1);
			level = true;
		}
			
			
	}
}
