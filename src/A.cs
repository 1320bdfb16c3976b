/*
 * Main menu screen drawn with immediate-mode GUI. Start normalizes the MusicOn and SoundOn
 * preference strings, and OnGUI redraws on every GUI event either the menu (title, music and sound
 * toggles, play, link and help buttons, help overlay) or, once Escape sets the static isQuit, a
 * quit dialog instead. Button images and looks come from fixed customStyles indices of guiSkin, so
 * the skin's style order must match these indices.
 */
using UnityEngine;
    public class A: MonoBehaviour
    {
	/// <summary>
	/// Static, so the value is shared by every A instance and outlives scene loads; Escape sets it
	/// and only the dialog's second button clears it.
	/// </summary>
	public static bool isQuit=false;
	public bool  sound_disable=true;
	public bool  music_disable=true;
	
		public bool menu=true;
	public AudioSource music;
	public Texture debutton,sound,demusic,music1;
	public GUISkin guiSkin;
		
		 public Texture settings;
	public Texture closeBtn,soundDialogue,Name,BG,texQuit,helpimage;
	
	public bool issetting=false,help=false,mc1=false;
	
	void Awake(){
	}
	
		// Use this for initialization
		void Start () {
	// Any stored value other than "False" is rewritten as "True", so the string checks in OnGUI
	// meet only these two values; muting uses AudioListener.volume, which silences all audio, not
	// just the music source.
	if (PlayerPrefs.GetString("MusicOn")=="False") {
			PlayerPrefs.SetString("MusicOn","False");
				PlayerPrefs.Save();
				AudioListener.volume = 0;
				}else{
			PlayerPrefs.SetString("MusicOn","True");
				PlayerPrefs.Save();
}
	// Sound only stores its flag here; no volume is changed for it.
	if (PlayerPrefs.GetString("SoundOn")=="False") {
			PlayerPrefs.SetString("SoundOn","False");
				PlayerPrefs.Save();
				}else{
			PlayerPrefs.SetString("SoundOn","True");
				PlayerPrefs.Save();
}
			
			}
		// Update is called once per frame
		void Update () {
			
				
			}


	void OnGUI()
		{
		GUI.skin = guiSkin; 
		    // OnGUI can run several times per frame, but setting the flag again is harmless.
		    if (Input.GetKeyDown(KeyCode.Escape))
		    {
				isQuit=true;
		    }
		
	if(isQuit==false){
				
								GUI.DrawTexture(new Rect(Screen.width*0.045f,Screen.height*0.465f,Screen.width*0.430f,Screen.height*0.365f),Name);
								
	if (PlayerPrefs.GetString("MusicOn")=="True"){
		
	        // Rects are fractions of the screen: on 800x480 this one is x 8, y 4.8, 48 wide, 38.4
	        // high. The stored flag picks which icon and style is drawn, and a click flips it for
	        // the next GUI pass.
	        if (GUI.Button(new Rect(Screen.width * 0.010f,Screen.height *0.010f,Screen.width*0.060f,Screen.height * 0.080f),music1,guiSkin.customStyles[6])){	
				music_disable=false;
				sound_disable=true;
				AudioListener.volume = 0;
			
				PlayerPrefs.SetString("MusicOn","False");
				}
					
		}else{
	        if (GUI.Button(new Rect(Screen.width *0.010f, Screen.height *0.010f,Screen.width*0.060f,Screen.height * 0.080f),demusic,guiSkin.customStyles[10])){	
				PlayerPrefs.SetString("MusicOn","True");
				AudioListener.volume = 1;
				music_disable=true;
				sound_disable=true;
				}
			
		}
	
	
	 if (PlayerPrefs.GetString("SoundOn")=="True"){
		
	        // At 0.925 of the width plus 0.06 wide, the right edge sits at 0.985, mirroring the
	        // music button at the left edge.
	        if (GUI.Button(new Rect(Screen.width * 0.925f,Screen.height *0.010f,Screen.width*0.060f,Screen.height * 0.080f),sound,guiSkin.customStyles[11])){	
				PlayerPrefs.SetString("SoundOn","False");
				PlayerPrefs.Save();
				sound_disable=true;
				
				}
					
		}else{
	        if (GUI.Button(new Rect(Screen.width *0.925f, Screen.height *0.010f,Screen.width*0.060f,Screen.height * 0.080f),debutton, guiSkin.customStyles[12])){	
				PlayerPrefs.SetString("SoundOn","True");
				PlayerPrefs.Save();
				
				sound_disable=true;
				}
			
		}
		
				
				
			 if (GUI.Button(new Rect(Screen.width * 0.70f, Screen.height *0.915f , Screen.width * 0.175f, Screen.height * 0.080f),string.Empty ,guiSkin.customStyles[1])){	
				
			
			// Load runs in the same click, after the level load is requested, to start the
			// handheld activity indicator.
			Application.LoadLevel(1);
			Load();
			
			}
			
			if (GUI.Button(new Rect(Screen.width * 0.400f, Screen.height *0.915f , Screen.width * 0.175f, Screen.height * 0.080f),string.Empty, guiSkin.customStyles[2])){
						Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Publisher");
			}
			
			
			if (GUI.Button(new Rect(Screen.width * 0.10f, Screen.height *0.915f , Screen.width * 0.175f, Screen.height * 0.080f), string.Empty, guiSkin.customStyles[3])){
				Application.OpenURL ("http://www.facebook.com/sharer.php?u='https://play.google.com/store/apps/details?id=com.example.sniperhunt");
			}
			
			if(GUI.Button(new Rect(Screen.width * 0.75f, Screen.height *0.010f , Screen.width * 0.175f, Screen.height * 0.080f), string.Empty, guiSkin.customStyles[7])){
			help=true;
			
			
			
}

			if(help){	
	// Drawn after the buttons so it covers them; any key or mouse button held clears help on the
	// same pass.
	GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),helpimage);
		if(Input.anyKey)
				help=false;
			   
			}		
			
			
	}
		





// Checked after the menu block, so while isQuit is true only the dialog draws.
if(isQuit==true){
						GUI.DrawTexture(new Rect(Screen.width*0.2f,Screen.height*0.3f,Screen.width*0.5f,Screen.height*0.3f),texQuit);
	  				   
					if (GUI.Button(new Rect(Screen.width * 0.25f, Screen.height * 0.475f, Screen.width * 0.15f, Screen.height * 0.08f), string.Empty, guiSkin.customStyles[4]))
					{
						Application.Quit();
					}
					if (GUI.Button(new Rect(Screen.width * 0.475f, Screen.height *0.475f, Screen.width * 0.15f, Screen.height * 0.08f), string.Empty, guiSkin.customStyles[5]))
					{
						// isQuit is true to reach here, so toggling returns to the menu.
						isQuit=!isQuit;
					}
					print("Yes button clicked");
				}



	
        
		}
	void Load()
	{	
		// The style is set before starting so the indicator shows as InversedSmall.
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.InversedSmall); 
		Handheld.StartActivityIndicator();
	}
	}
