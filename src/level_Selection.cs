/*
 * Draws a full-screen mission map with immediate-mode GUI. Each mission slot is a button when its
 * PlayerPrefs flag equals 1, or a locked marker in custom style 10 otherwise. Update re-reads the
 * flags every frame for OnGUI to use, so a flag saved elsewhere appears on the next frame. Buttons
 * load scenes by build index: the top-left button loads 2, the missions load 3 through 10, and the
 * bottom-left button loads 0.
 */
using UnityEngine;

public class level_Selection : MonoBehaviour {

	public GUISkin guiSkin;

	public Texture Background ;	

	/// <summary>
	/// Each field is the unlock flag for one map slot. missionN reads the key saved for the
	/// previous mission (mission1 reads level1), and only the value 1 counts as unlocked.
	/// </summary>
	int mission1,mission2,mission3,mission4,mission5,mission6,mission7,mission8;

	void Start () {




	}
	
	// Update is called once per frame
	void Update () {

		// GetInt returns 0 for a missing key, so on a fresh install every mission slot is locked.
		mission1=	PlayerPrefs.GetInt("level1");
		mission2=	PlayerPrefs.GetInt("Mission1");
		mission3=	PlayerPrefs.GetInt("Mission2");
		mission4=	PlayerPrefs.GetInt("Mission3");
		mission5=	PlayerPrefs.GetInt("Mission4");
		mission6=	PlayerPrefs.GetInt("Mission5");
		mission7=	PlayerPrefs.GetInt("Mission6");
		mission8=	PlayerPrefs.GetInt("Mission7");

		
	}
	
	void OnGUI ( ) {


		GUI.DrawTexture (new Rect(0,0, Screen.width , Screen.height),Background );

		// Rects are fractions of the screen, so the layout scales with resolution. On a 1920x1080
		// screen this button sits at (76.8, 108) and is 96 by 124.2 pixels.
		if(GUI.Button(new Rect(Screen.width*0.04f,Screen.height*0.1f,Screen.width*0.05f,Screen.height*0.115f),  string.Empty,guiSkin.customStyles[0] )){		
			
			Application.LoadLevel(2);
		}

		// The button and its locked label share one rect, so unlocking swaps the image in place.
		if(mission1==1)
		{
			if(GUI.Button(new Rect(Screen.width*0.11f,Screen.height*0.5f,Screen.width*0.05f,Screen.height*0.115f),  string.Empty,guiSkin.customStyles[1] )){		
				
				
				Application.LoadLevel(3);
			}
		}
		else
		{
			GUI.Label(new Rect(Screen.width*0.11f,Screen.height*0.5f,Screen.width*0.05f,Screen.height*0.115f),  string.Empty,guiSkin.customStyles[10] );
			
		}
		
		if(mission2==1)
		{
			if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.685f,Screen.width*0.05f,Screen.height*0.115f),  string.Empty,guiSkin.customStyles[2] )){		
				

				Application.LoadLevel(4);
			}
		}
		else
		{
			GUI.Label(new Rect(Screen.width*0.295f,Screen.height*0.685f,Screen.width*0.05f,Screen.height*0.115f),  string.Empty,guiSkin.customStyles[10] );
			
		}
		
		if(mission3==1)
		{
			if(GUI.Button(new Rect(Screen.width*0.385f,Screen.height*0.335f,Screen.width*0.05f,Screen.height*0.115f),  string.Empty,guiSkin.customStyles[3] )){		
				
				
				Application.LoadLevel(5);
			}
		}
		else
		{
			GUI.Label(new Rect(Screen.width*0.385f,Screen.height*0.335f,Screen.width*0.05f,Screen.height*0.115f),  string.Empty,guiSkin.customStyles[10] );
			
		}
		
		if(mission4==1)
		{
			if(GUI.Button(new Rect(Screen.width*0.6f,Screen.height*0.185f,Screen.width*0.05f,Screen.height*0.115f),  string.Empty,guiSkin.customStyles[4] )){		
				
				Application.LoadLevel(6);
			}
		}
		else
		{
			GUI.Label(new Rect(Screen.width*0.6f,Screen.height*0.185f,Screen.width*0.05f,Screen.height*0.115f),  string.Empty,guiSkin.customStyles[10] );
			
		}
		
		if(mission5==1)
		{
			if(GUI.Button(new Rect(Screen.width*0.655f,Screen.height*0.735f,Screen.width*0.05f,Screen.height*0.115f),  string.Empty,guiSkin.customStyles[5] )){		
				
				
				Application.LoadLevel(7);
			}
		}
		else
		{
			GUI.Label(new Rect(Screen.width*0.655f,Screen.height*0.735f,Screen.width*0.05f,Screen.height*0.115f),  string.Empty,guiSkin.customStyles[10] );
			
		}

		if(mission6==1)
		{
			// Style indices don't follow slot order here: this slot uses style 7, and the mission8
			// slot uses style 6.
			if(GUI.Button(new Rect(Screen.width*0.865f,Screen.height*0.125f,Screen.width*0.05f,Screen.height*0.115f),  string.Empty,guiSkin.customStyles[7] )){		
				
			
				Application.LoadLevel(8);
			}
		}
		else
		{
			GUI.Label(new Rect(Screen.width*0.865f,Screen.height*0.125f,Screen.width*0.05f,Screen.height*0.115f),  string.Empty,guiSkin.customStyles[10] );
			
		}

		if(mission7==1)
		{
			if(GUI.Button(new Rect(Screen.width*0.92f,Screen.height*0.725f,Screen.width*0.05f,Screen.height*0.115f),  string.Empty,guiSkin.customStyles[8] )){		
				
				
				Application.LoadLevel(9);
			}
		}
		else
		{
			GUI.Label(new Rect(Screen.width*0.92f,Screen.height*0.725f,Screen.width*0.05f,Screen.height*0.115f),  string.Empty,guiSkin.customStyles[10] );
			
		}

		if(mission8==1)
		{
			if(GUI.Button(new Rect(Screen.width*0.7f,Screen.height*0.5f,Screen.width*0.05f,Screen.height*0.115f),  string.Empty,guiSkin.customStyles[6] )){		
				
				Application.LoadLevel(10);
			}
		}
		else
		{
			GUI.Label(new Rect(Screen.width*0.7f,Screen.height*0.5f,Screen.width*0.05f,Screen.height*0.115f),  string.Empty,guiSkin.customStyles[10] );
			
		}
		// A strip 15% wide and 8% tall, starting 90% of the way down the screen, returns to scene
		// 0.
		if(GUI.Button(new Rect(0,Screen.height*0.9f,Screen.width*0.15f,Screen.height*0.08f),  string.Empty,guiSkin.customStyles[9] )){		
	 
			Application.LoadLevel(0);
		}

	}
}
