/*
 * Shows twelve level buttons on a scrollable canvas three screens wide, drawn with immediate-mode
 * GUI and scrolled by dragging one finger. Update turns the first touch's movement into changes to
 * scrollPosition, and OnGUI passes that field into the scroll view on each GUI pass, so both
 * depend on it. Level N loads scene N+1.
 */
using UnityEngine;

public class scrollscreen : MonoBehaviour {

	private Vector2 scrollPosition;
	private Touch touch;

	void OnGUI()
	{
		
		
		// The view covers the whole screen and has invisible scrollbars. The content starts at x
		// 110 and is three screens wide, so on a 1000-pixel screen it spans x 110 to 3110.
		scrollPosition = GUI.BeginScrollView (new Rect (0 , 0,Screen.width , Screen.height ), scrollPosition,  new Rect( 110 , Screen.height*0.01f,Screen.width*3 ,Screen.height), GUIStyle.none, GUIStyle.none); 
		
		
		if (GUI.Button (new Rect (Screen.width*0.2f , Screen.height*0.2f, Screen.width*0.1f, Screen.height*0.1f), "Level 1")) {
			Application.LoadLevel(2);		
		}
		if (GUI.Button (new Rect (Screen.width*0.4f , Screen.height*0.4f, Screen.width*0.1f, Screen.height*0.1f), "Level 2")) {
			Application.LoadLevel(3);		
		}
		if (GUI.Button (new Rect (Screen.width*0.6f , Screen.height*0.6f, Screen.width*0.1f, Screen.height*0.1f), "Level 3")) {			
			Application.LoadLevel(4);		
		}
		if (GUI.Button (new Rect (Screen.width*0.8f , Screen.height*0.8f, Screen.width*0.1f, Screen.height*0.1f), "Level 4")) {			
			Application.LoadLevel(5);		
		}
		// Button x positions are multiples of Screen.width, so Level 5 (at exactly 1.0) and every
		// later button starts off-screen until scrolled into view.
		if (GUI.Button (new Rect (Screen.width*1f , Screen.height*0.7f, Screen.width*0.1f, Screen.height*0.1f), "Level 5")) {			
			Application.LoadLevel(6);		
		}
		if (GUI.Button (new Rect (Screen.width*1.2f , Screen.height*0.5f, Screen.width*0.1f, Screen.height*0.1f), "Level 6")) {			
			Application.LoadLevel(7);		
		}
		if (GUI.Button (new Rect (Screen.width*1.4f , Screen.height*0.3f, Screen.width*0.1f, Screen.height*0.1f), "Level 7")) {			
			Application.LoadLevel(8);		
		}
		if (GUI.Button (new Rect (Screen.width*1.6f , Screen.height*0.1f, Screen.width*0.1f, Screen.height*0.1f), "Level 8")) {			
			Application.LoadLevel(9);		
		}
		if (GUI.Button (new Rect (Screen.width*1.8f , Screen.height*0.2f, Screen.width*0.1f, Screen.height*0.1f), "Level 9")) {			
			Application.LoadLevel(10);		
		}
		if (GUI.Button (new Rect (Screen.width*2f , Screen.height*0.4f, Screen.width*0.1f, Screen.height*0.1f), "Level 10")) {			
			Application.LoadLevel(11);		
		}
		if (GUI.Button (new Rect (Screen.width*2.2f , Screen.height*0.6f, Screen.width*0.1f, Screen.height*0.1f), "Level 11")) {			
			Application.LoadLevel(12);		
		}
		if (GUI.Button (new Rect (Screen.width*2.4f , Screen.height*0.8f, Screen.width*0.1f, Screen.height*0.1f), "Level 12")) {			
			Application.LoadLevel(13);		
		}
		GUI.EndScrollView();
		
		
	}
	
	void Update()
	{
		// Only the first touch is read. A stationary or lifting finger leaves the scroll position
		// unchanged.
		if (Input.touchCount > 0 ) {
			touch = Input.touches [0];
			if (touch.phase == TouchPhase.Moved) {
				// Subtracting the delta moves the content with the finger: dragging left by 30
				// pixels raises scrollPosition.x by 30 and reveals buttons further right.
				scrollPosition.x -=touch.deltaPosition.x; // scroll work by drag touch
			}
		}
	}
	
}
