/*
 * Runs the in-level HUD and mission flow for a hunting scene, drawing with the immediate-mode GUI
 * on every OnGUI pass: a mission briefing, the objective text, a pause menu, and a fail or success
 * results screen, with text chosen by the loaded scene index. Start resets static flags shared
 * with other scripts and caches the player's controller, gun, timer and input components from the
 * same GameObject. OnGUI then turns those components off to freeze play and back on to resume it.
 * Update copies the hunted count from Hit_Body, and OnGUI compares that count with want_to_hunt
 * and timerClass.myTimer to pick failure or, after a one-second Invoke, success.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using Examples;

public class GamePlay : MonoBehaviour 
{
    /// <summary>
    /// Found by object name in Start. If no object "AdmobMIRETRAInterstitialObject" exists in the
    /// scene, GameObject.Find returns null and Start throws, so every level scene needs that
    /// object.
    /// </summary>
    AdmobMIRETRA_Interstitial interstitial; 
    public Texture pauseDialogue, bg, results, huntcomp, huntfail, missionDialogue, wolf_tex, message, downbar, upbar;
    /// <summary>
    /// These static flags keep their values across scene loads, which is why Start resets each of
    /// them. isHideCrossOver and isRedarShowing are set true whenever this class freezes play for
    /// pause or results.
    /// </summary>
    public static bool isHideCrossOver;
    public static bool clear;
    public static bool isRedarShowing;
    bool isPause;
    /// <summary>
    /// True while the briefing panel is up; Start sets it, and only the briefing button in OnGUI
    /// clears it.
    /// </summary>
    public static bool missionStatement;
    /// <summary>
    /// Decides whether the pause button is drawn. OnGUI rewrites it during each pass, so its value
    /// depends on which blocks ran earlier in that same pass.
    /// </summary>
    bool Pause_button=true;
    /// <summary>
    /// Horizontal position of the results banner as a fraction of screen width, eased from 0.1
    /// toward 0.5 while a results screen shows.
    /// </summary>
    float bg_move=0.1f;
    public GUISkin guiSkin;
    bool fail;
    FPSController fcontroller;
    FPSInputController fpinputcontroller;
    FirstPersonExample fpexample;
    
    GunHanddle gunhandle;
	timerClass timer;
    /// <summary>
    /// Static copy of want_to_hunt made in Start and drawn as the "/target" part of the briefing
    /// counter.
    /// </summary>
    public static int hunt_num;
    /// <summary>
    /// Number of kills this scene needs; set per scene in the Inspector and compared with
    /// enemycount for both failure and success.
    /// </summary>
    public int want_to_hunt;
    
    
    /// <summary>
    /// Refreshed every frame in Update from Hit_Body.has_been_hunted; the win and fail checks read
    /// this copy.
    /// </summary>
    public int enemycount = 0;
    
	public Texture BloodTexture;
    /// <summary>
    /// Set by blood() after a 0.5 s delay; once true, the full-screen blood overlay draws each
    /// pass, and nothing in this class clears it.
    /// </summary>
    private bool bloodshow=false;
    /// <summary>
    /// Set by Health(), or possibly by other scripts since it is public static; when true it forces
    /// the fail screen. Start clears it because it survives scene loads.
    /// </summary>
    public static bool attckedfailed=false;
    
    bool amountcheck = true;
    bool indicate;
    public int  m1, m2, m3, m4, m5, m6, m7, m8, m9;
    float movetexture = 0.2f;
    int count;
    
    /// <summary>
    /// Shared by the pause, fail and success paths, so the interstitial shows only for whichever of
    /// them runs first. A scene load makes a new instance, which resets it to true.
    /// </summary>
    bool AdDisplay=true;
    // Use this for initialization
    void Start()
    {
        interstitial = (AdmobMIRETRA_Interstitial)GameObject.Find("AdmobMIRETRAInterstitialObject").GetComponent("AdmobMIRETRA_Interstitial");
        
        // Clears the attack flags that start the blood-then-fail chain in OnGUI, so a value left
        // over from the previous scene cannot fail this one at once.
        Attack_Lion.isDrawBloodTexture=false;
        Animal_attack.isDrawBloodTexture = false;
        // Time.timeScale is global and the pause and results paths set it to 0, so a reload or
        // next-level load would otherwise begin frozen.
        Time.timeScale = 1;
        attckedfailed = false;
        hunt_num=want_to_hunt;
        missionStatement = true;
        clear = false;
        isHideCrossOver = false;
        isRedarShowing = false;
        // Restores volume, since pause and results mute the global listener and that setting also
        // carries into the next scene.
        AudioListener.volume = 1.0f;
        // All five components must sit on this same GameObject. OnGUI enables and disables them
        // with no null checks, so a missing one throws there.
        fpinputcontroller = this.gameObject.GetComponent<FPSInputController>();
        fcontroller = this.gameObject.GetComponent<FPSController>();
        gunhandle = this.gameObject.GetComponent<GunHanddle>();
        timer = this.gameObject.GetComponent<timerClass>();
        fpexample =this.gameObject.GetComponent<FirstPersonExample>();
    }
    
    
    // Update is called once per frame
    void Update()
    {
        // Reads the shared kill counter once per frame, so enemycount may trail
        // Hit_Body.has_been_hunted by up to a frame in OnGUI.
        enemycount = Hit_Body.has_been_hunted;
    }
    void OnGUI()
    {
		// Starts the damage chain: blood() runs 0.5 s later and shows the overlay, then Health()
		// runs 1 s after that and sets attckedfailed, which brings up the fail screen. Invoke is
		// scheduled again on each pass while a flag stays true.
		if (Animal_attack.isDrawBloodTexture==true || Attack_Lion.isDrawBloodTexture==true)
		{
            Invoke("blood", 0.5f);
        }
        if (bloodshow == true)
            
        {
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), BloodTexture);
            Invoke("Health", 1.0f);
        }
        // Briefing mode: movement and look input stay off and the pause button is hidden until the
        // player presses the briefing button.
        if (missionStatement == true)
        {
            Pause_button = false;
            fpinputcontroller.enabled = false;
            fpexample.enabled = false;
            GUI.DrawTexture(new Rect(Screen.width * 0, Screen.height * 0.895f, Screen.width * 1f, Screen.height * 0.108F), missionDialogue);
            GUI.DrawTexture(new Rect(Screen.width * 0.76f, Screen.height * 0.070f, Screen.width * 0.23f, Screen.height * 0.060F), wolf_tex);
            GUI.DrawTexture(new Rect(Screen.width * 0.715f, Screen.height * 0.006f, Screen.width * 0.275f, Screen.height * 0.060f), message);
            // customStyles[6] supplies the button's look; the empty string means the style's
            // texture is the only visual. Clearing missionStatement lets the next pass re-enable
            // input.
            if (GUI.Button(new Rect(Screen.width * 0.76f, Screen.height * 0.905f, Screen.width * 0.175f, Screen.height * 0.08f), string.Empty, guiSkin.customStyles[6]))
			{
				missionStatement = false;
			}
            // Scene indices 2 to 10 each get their own objective text; any other index shows only
            // the panel textures, with no labels.
            if (Application.loadedLevel == 2)
            {
                GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * 0.955f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt one wolf", guiSkin.customStyles[5]);
                // Timer text comes from timerClass.textTime. Labels with zero width and height
                // rely on the style for visible text.
                GUI.Label(new Rect(Screen.width * 0.81f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), timerClass.textTime, guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt one wolf", guiSkin.customStyles[5]);
                // The target appears as "/N" at 0.95 of screen width, and the kill count is drawn
                // just to its left at 0.94, so the two read as "count/N".
                GUI.Label(new Rect(Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "/" + hunt_num, guiSkin.customStyles[5]);
                
                GUI.Label(new Rect(Screen.width * 0.94f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "" + Hit_Body.has_been_hunted, guiSkin.customStyles[5]);
            }        
            if (Application.loadedLevel == 3)
            {
                GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * 0.955f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt two wolves", guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.81f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), timerClass.textTime, guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt two wolves", guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "/" + hunt_num, guiSkin.customStyles[5]);
               
                GUI.Label(new Rect(Screen.width * 0.94f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "" + Hit_Body.has_been_hunted, guiSkin.customStyles[5]);
            }
            if (Application.loadedLevel == 4)
            {
                GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * 0.955f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt three wolves", guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.81f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), timerClass.textTime, guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt three wolves", guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "/" + hunt_num, guiSkin.customStyles[5]);
              
                GUI.Label(new Rect(Screen.width * 0.94f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "" + Hit_Body.has_been_hunted, guiSkin.customStyles[5]);
            }
            if (Application.loadedLevel == 5)
            {
                GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * 0.955f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt one wolf ", guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.81f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), timerClass.textTime, guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt one wollf", guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "/" + hunt_num, guiSkin.customStyles[5]);
                
                // On this scene the count sits at 0.935 instead of 0.94, slightly further left of
                // the "/N" label.
                GUI.Label(new Rect(Screen.width * 0.935f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "" + Hit_Body.has_been_hunted, guiSkin.customStyles[5]);
            }
            if (Application.loadedLevel == 6)
            {
                GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * 0.955f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt two Wolves", guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.81f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), timerClass.textTime, guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt two Wolves", guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "/" + hunt_num, guiSkin.customStyles[5]);
                
                GUI.Label(new Rect(Screen.width * 0.94f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "" + Hit_Body.has_been_hunted, guiSkin.customStyles[5]);
                
            }
            if (Application.loadedLevel == 7)
            {
                GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * 0.955f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt three wolves", guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.81f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), timerClass.textTime, guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt three wolves", guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "/" + hunt_num, guiSkin.customStyles[5]);
                
                GUI.Label(new Rect(Screen.width * 0.94f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "" + Hit_Body.has_been_hunted, guiSkin.customStyles[5]);
            }
            if (Application.loadedLevel == 8)
            {
                GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * 0.955f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt one wolf", guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.81f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), timerClass.textTime, guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt one wolf", guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "/" + hunt_num, guiSkin.customStyles[5]);
                
                GUI.Label(new Rect(Screen.width * 0.94f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "" + Hit_Body.has_been_hunted, guiSkin.customStyles[5]);
            }
            if (Application.loadedLevel == 9)
            {
                GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * 0.955f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt two wolves", guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.81f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), timerClass.textTime, guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt two wolves", guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "/" + hunt_num, guiSkin.customStyles[5]);
                
                GUI.Label(new Rect(Screen.width * 0.94f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "" + Hit_Body.has_been_hunted, guiSkin.customStyles[5]);
            }
            if(Application.loadedLevel==10)
            {
                GUI.Label(new Rect(Screen.width * 0.05f, Screen.height * 0.955f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt one wolf", guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.81f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), timerClass.textTime, guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt one wolf", guiSkin.customStyles[5]);
                GUI.Label(new Rect(Screen.width * 0.95f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "/" + hunt_num, guiSkin.customStyles[5]);

                // This scene shows enemycount, the copy taken in Update, while the other scenes
                // read Hit_Body.has_been_hunted directly.
                GUI.Label(new Rect(Screen.width * 0.94f, Screen.height * 0.080f, Screen.width * 0, Screen.height * 0), "" + enemycount, guiSkin.customStyles[5]);
            }
        }
        if (missionStatement == false)
		{
			// Normal play HUD. Because this is skipped while paused, the pause menu's disabled
			// input is not switched back on here.
			if ( !isPause)
			{ 
                
				GUI.DrawTexture(new Rect(Screen.width * 0.715f, Screen.height * 0.006f, Screen.width * 0.275f, Screen.height * 0.06f), message);
                if (Application.loadedLevel == 2)
                {
                    GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt one Wolf", guiSkin.customStyles[5]);
                }
                if (Application.loadedLevel == 3)
				{
                    GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt two wolves", guiSkin.customStyles[5]);
                }
                if (Application.loadedLevel == 4)
                {
                    GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt three wolves", guiSkin.customStyles[5]);
                }
                if (Application.loadedLevel == 5)
                {
                    GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt one Wolf", guiSkin.customStyles[5]);
                }
                if(Application.loadedLevel==6)
                {
                    GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt two Wolves", guiSkin.customStyles[5]);
                }
                if (Application.loadedLevel == 7)
                {
                    GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt three wolves", guiSkin.customStyles[5]);
                }
                if (Application.loadedLevel == 8)
                {
                    GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt one wolf ", guiSkin.customStyles[5]);
                }
                if (Application.loadedLevel == 9)
                {
                    GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt two wolves", guiSkin.customStyles[5]);
                 }
                if(Application.loadedLevel==10)
                {
                    GUI.Label(new Rect(Screen.width * 0.75f, Screen.height * 0.015f, Screen.width * 0, Screen.height * 0), "Hunt one wolf", guiSkin.customStyles[5]);
                }

                  // Runs on every unpaused pass and turns input back on each time. The fail and
                  // success blocks below run later in the same pass and switch it off again, so
                  // their shutdowns win on a results screen.
                  Pause_button = true;
                  fpinputcontroller.enabled = true;
                  fpexample.enabled = true;
			}
			// && binds tighter than ||, so this reads (count short AND timer at or below 0) OR the
			// destination was touched. For example, with 1 of 2 kills and myTimer at -0.1 it
			// fails; with 2 of 2 at 0 it does not; touching the destination fails regardless of
			// kills.
			if (enemycount != want_to_hunt && timerClass.myTimer <= 0 || Destination_check.touched == true)
			{
					fail = true;
			}
			// Hit_Body.hunt_ho_gaya also forces this screen. Once fail is set nothing here clears
			// it, so the screen stays until a scene loads.
			if (fail == true || attckedfailed == true || Hit_Body.hunt_ho_gaya==true)
			{
				// Play freezes from here on. The freeze steps and drawing repeat every pass, which
				// is harmless because each step only sets a value.
				Time.timeScale = 0;
				Pause_button = false;
				  if (AdDisplay == true)
                {
                    interstitial.showInterstitial();
                    AdDisplay = false;
                }
                    
				AudioListener.volume = 0;
				fcontroller.enabled = false;
				fpinputcontroller.enabled = false;
				fpexample.enabled = false;
				gunhandle.enabled = false;
				isRedarShowing = true;
				timer.enabled = false;
				isHideCrossOver = true;
                    
                    GUI.DrawTexture(new Rect(Screen.width * 0, Screen.height * 0, Screen.width * 1f, Screen.height * 0.08f), upbar);
				GUI.DrawTexture(new Rect(Screen.width * 0, Screen.height * 0.9f, Screen.width * 1f, Screen.height * 0.1f), downbar);
				
                // Time.fixedDeltaTime does not scale with timeScale, so the banner still slides
                // while play is frozen. With a step of 0.02, t is 0.1: bg_move goes 0.1, 0.14,
                // 0.176 and so on toward 0.5. OnGUI can run several times per frame, and each pass
                // advances it.
                bg_move = Mathf.Lerp(bg_move, 0.5f, Time.fixedDeltaTime * 5.0f);
				GUI.DrawTexture(new Rect(Screen.width * bg_move, Screen.height * 0.45f, Screen.width * 0.45f, Screen.height * 0.1f), huntfail);
				// Retry reloads the current scene index; customStyles[3] below is the button that
				// loads scene 0.
				if (GUI.Button(new Rect(Screen.width * 0.6f, Screen.height * 0.9f, Screen.width * 0.175f, Screen.height * 0.08f), string.Empty, guiSkin.customStyles[2]))
				{
					Application.LoadLevel(Application.loadedLevel);
				}
				if (GUI.Button(new Rect(Screen.width * 0.2f, Screen.height * 0.9f, Screen.width * 0.175f, Screen.height * 0.08f), string.Empty, guiSkin.customStyles[3]))
				{
					Application.LoadLevel(0);
				}
			}
			// Success needs the exact kill count with myTimer not below 0. clear is set only after
			// the one-second Invoke of Delay, so the final kill stays in play for a moment. Invoke
			// repeats on each pass while the condition holds.
			if (enemycount == want_to_hunt && timerClass.myTimer >= 0)
			{
               
                   Invoke("Delay", 1.0f);
			}
			// Stores a completion flag for the scene just cleared: index 2 writes "level1", and
			// indices 3 to 9 write "Mission1" to "Mission7". Index 10 writes no key.
			if (clear == true)
			{
                if (Application.loadedLevel == 2)
                {
                    PlayerPrefs.SetInt("level1", 1);
                }
                
				if (Application.loadedLevel == 3)
				{
					PlayerPrefs.SetInt("Mission1", 1);
				}

				if (Application.loadedLevel == 4)
				{
					PlayerPrefs.SetInt("Mission2", 1);
				}

				if (Application.loadedLevel == 5)
				{
					PlayerPrefs.SetInt("Mission3", 1);
				}
                if (Application.loadedLevel == 6)
                {
                    PlayerPrefs.SetInt("Mission4", 1);
                }

                if (Application.loadedLevel == 7)
				{
					PlayerPrefs.SetInt("Mission5", 1);
				}
				if (Application.loadedLevel == 8)
				{

                    PlayerPrefs.SetInt("Mission6", 1);
                }
				if (Application.loadedLevel == 9)
				{

                    PlayerPrefs.SetInt("Mission7", 1);
                }
                // The success screen freezes the game the same way the fail screen does, with its
                // own banner and button layout.
                Time.timeScale = 0;
				timer.enabled = false;
				if (AdDisplay == true)
                {
					interstitial.showInterstitial();
					AdDisplay = false;
				}
				Pause_button = false;
				AudioListener.volume = 0;
				fcontroller.enabled = false;
				fpinputcontroller.enabled = false;
				fpexample.enabled = false;
				gunhandle.enabled = false;
				isRedarShowing = true;
				timer.enabled = false;
				isHideCrossOver = true;
				GUI.DrawTexture(new Rect(Screen.width * 0, Screen.height * 0, Screen.width * 1f, Screen.height * 0.08f), upbar);
				GUI.DrawTexture(new Rect(Screen.width * 0, Screen.height * 0.9f, Screen.width * 1f, Screen.height * 0.1f), downbar);
				// Uses the same easing as the fail banner but a separate draw rectangle.
				bg_move = Mathf.Lerp(bg_move, 0.5f, Time.fixedDeltaTime * 5.0f);
				GUI.DrawTexture(new Rect(Screen.width * bg_move, Screen.height * 0.5f, Screen.width * 0.45f, Screen.height * 0.15f), huntcomp);

				if (GUI.Button(new Rect(Screen.width * 0.425f, Screen.height * 0.915f, Screen.width * 0.175f, Screen.height * 0.08f), string.Empty, guiSkin.customStyles[2]))
				{
					Application.LoadLevel(Application.loadedLevel);
				}
				if (GUI.Button(new Rect(Screen.width * 0.05f, Screen.height * 0.915f, Screen.width * 0.1755f, Screen.height * 0.08f), string.Empty, guiSkin.customStyles[3]))
				{
					Application.LoadLevel(0);
				}
				// Next loads the scene at the current index plus one, so the build order must
				// place each level's successor right after it.
				if (GUI.Button(new Rect(Screen.width * 0.8f, Screen.height * 0.915f, Screen.width * 0.175f, Screen.height * 0.08f), string.Empty, guiSkin.customStyles[4]))
				{
					Application.LoadLevel(Application.loadedLevel+1);
				}
			}
			// Pause_button is false during the briefing and on both results screens, so pausing is
			// only offered during normal play.
			if (Pause_button)
			{
				// Escape triggers the same pause as the button. On Android the back key reports as
				// Escape in Unity.
				if (GUI.Button(new Rect(Screen.width * 0f, Screen.height * 0f, Screen.width * 0.08f, Screen.height * 0.1f), string.Empty, guiSkin.customStyles[0]) || (Input.GetKeyDown(KeyCode.Escape)))
				{
					Pause_button = false;
					isPause = true;
					AudioListener.volume = 0;
					fcontroller.enabled = false;
					fpinputcontroller.enabled = false;
					fpexample.enabled = false;
					gunhandle.enabled = false;
					isRedarShowing = true;
					timer.enabled = false;
					
				}
			}
			// Paused state: timeScale is forced to 0 on every pass, and the ad flag is shared, so
			// an ad shown here suppresses the one on a later results screen in the same load.
			if (isPause)
			{
				Time.timeScale = 0;
				GUI.DrawTexture(new Rect(Screen.width * 0f, Screen.height * 0.08f, Screen.width, Screen.height * 0.85F), pauseDialogue);
				if (AdDisplay == true)
                {
                    interstitial.showInterstitial();
                    AdDisplay = false;
                }

					GUI.DrawTexture(new Rect(Screen.width * 0, Screen.height * 0, Screen.width * 1f, Screen.height * 0.08f), upbar);
				GUI.DrawTexture(new Rect(Screen.width * 0, Screen.height * 0.925f, Screen.width * 1f, Screen.height * 0.08f), downbar);
				  GUI.DrawTexture(new Rect(Screen.width * 0.715f, Screen.height * 0.006f, Screen.width * 0.275f, Screen.height * 0.06f), message);
                   
                    if (Application.loadedLevel == 2)
                    {
                        GUI.Label(new Rect(Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt one wolf", guiSkin.customStyles[5]);
                    }
                    if (Application.loadedLevel == 3)
                    {
                        GUI.Label(new Rect(Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt two wolves", guiSkin.customStyles[5]);
                    }
                    if (Application.loadedLevel == 4)
                    {
                        GUI.Label(new Rect(Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt three wolves", guiSkin.customStyles[5]);
                    }
                    if (Application.loadedLevel == 5)
                    {
                        GUI.Label(new Rect(Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt one wolf", guiSkin.customStyles[5]);
                    }
                    if (Application.loadedLevel == 6)
                    {
                        GUI.Label(new Rect(Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt two Wolves", guiSkin.customStyles[5]);
                    }
                    if (Application.loadedLevel == 7)
				{
                        GUI.Label(new Rect(Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt three wolves", guiSkin.customStyles[5]);
                    }
                    if (Application.loadedLevel == 8)
				{
                        GUI.Label(new Rect(Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt one wolf", guiSkin.customStyles[5]);
                    }
                    if (Application.loadedLevel == 9)
                    {
                        GUI.Label(new Rect(Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt two wolves", guiSkin.customStyles[5]);
                     }
                    if (Application.loadedLevel == 10)
                    {
                        GUI.Label(new Rect(Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt one wolf", guiSkin.customStyles[5]);
                    }
                    // Only the pause panel has text for scene index 11; the briefing and play HUD
                    // show no label for that scene.
                    if (Application.loadedLevel == 11)
                    {
                        GUI.Label(new Rect(Screen.width * 0.2f, Screen.height * 0.675f, Screen.width * 0.5f, Screen.height * 0.5f), "Hunt 4 Wolves by Headshot", guiSkin.customStyles[5]);
                    }
                   

                    // Resume undoes each step done when pausing, including timeScale and volume.
                    // If either one were left out, play would stay frozen or silent.
                    if (GUI.Button(new Rect(Screen.width * 0.800f, Screen.height * 0.927f, Screen.width * 0.175f, Screen.height * 0.08f), string.Empty, guiSkin.customStyles[1]))
				   {
					Time.timeScale = 1;
					isPause = false;
					Pause_button = true;
					AudioListener.volume = 1;
					fcontroller.enabled = true;
					fpinputcontroller.enabled = true;
					fpexample.enabled = true;
					gunhandle.enabled = true;
					isRedarShowing = false;
					timer.enabled = true;
				  }
				  // Restart and menu from pause use the same scene loads as the results screens;
				  // Start then restores timeScale and volume.
				  if (GUI.Button(new Rect(Screen.width * 0.425f, Screen.height * 0.927f, Screen.width * 0.175f, Screen.height * 0.08f), string.Empty, guiSkin.customStyles[2]))
				  {
					Application.LoadLevel(Application.loadedLevel);
				  }
				  if (GUI.Button(new Rect(Screen.width * 0.05f, Screen.height * 0.927f, Screen.width * 0.175f, Screen.height * 0.08f), string.Empty, guiSkin.customStyles[3]))
				  {
					Application.LoadLevel(0);
				  }
			}
		}
	}
    /// <summary>
    /// Called by name through Invoke in OnGUI, so renaming it breaks the win path without any
    /// compile error. The same applies to blood and Health.
    /// </summary>
    void Delay()
    {
        clear = true;
    }
    void Hide_Indicate()
	{
		indicate = false;
	}
    /// <summary>
    /// Second step of the damage chain; it turns on the full-screen blood overlay.
    /// </summary>
    void blood()
    {
        bloodshow = true;
    }
    /// <summary>
    /// Last step of the damage chain; setting attckedfailed makes the next OnGUI pass show the fail
    /// screen.
    /// </summary>
    void Health()
    {
        attckedfailed = true;
    }
    void scorecounter()
    {
        
    }
    /// <summary>
    /// Coroutine that starts the large handheld activity indicator and then yields a zero-second
    /// wait, which resumes no sooner than the next frame.
    /// </summary>
    IEnumerator Load()
    {


        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
        Handheld.StartActivityIndicator();
        yield return new WaitForSeconds(0.0f);
    }
}
