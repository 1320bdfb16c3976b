/*
 * Runs a countdown from the Inspector timer value and draws it beside a hunt counter. Start copies
 * timer into the static myTimer; Update counts down while GamePlay.missionStatement is false,
 * splits the time into minutes and seconds, and clamps it at zero. OnGUI formats these into the
 * static textTime and draws the frame, time and hunted/total labels.
 */
using UnityEngine;

[RequireComponent (typeof (AudioSource))]

public class timerClass : MonoBehaviour {

	public GUISkin guiskin;

	/// <summary>
	/// Static, so every script reads and writes one shared countdown.
	/// </summary>
	public static float myTimer;

	public float timer = 0;
	public Texture timerframedeer ;

	public static string textTime;


	private int minutes;
	private int seconds;

	private bool isInMyTimer;

	void Start(){
		minutes = 0;
		seconds = 0;
		myTimer = timer;

		}
	void Update(){
		if(!GamePlay.missionStatement){
			myTimer -= Time.deltaTime;
			isInMyTimer = true;
			// The cast runs before division, e.g. 125.7 becomes 125, giving 2 minutes and 5
			// seconds.
			minutes = (int)myTimer /60;
			seconds = (int)myTimer % 60;
		}
		if (myTimer <= 0) {
			myTimer = 0;
		}

		}
	void OnGUI(){

		textTime = minutes.ToString ("00") + ":" + seconds.ToString("00");
		// Until the countdown starts, only an empty styled label is drawn.
		if(!isInMyTimer){
			GUI.Label (new Rect(Screen.width * 0.0f, Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * 0.06f), string.Empty, guiskin.customStyles[5]);
		}

		if (isInMyTimer) {
			GUI.Label (new Rect(Screen.width * 0.0f, Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * 0.06f),string.Empty ,guiskin.customStyles[5]);
			GUI.DrawTexture(new Rect (Screen.width * 0.745f,Screen.height * 0.07f, Screen.width * 0.25f, Screen.height * 0.06f),timerframedeer);
			GUI.Label (new Rect(Screen.width * 0.8f, Screen.height * 0.08f, Screen.width * 0f, Screen.height * 0.0f), textTime,guiskin.customStyles[5]);
			GUI.Label (new Rect(Screen.width * 0.935f, Screen.height * 0.08f, Screen.width * 0.0f, Screen.height * 0.0f), string.Empty +  Hit_Body.has_been_hunted, guiskin.customStyles[5]);

			GUI.Label (new Rect(Screen.width * 0.95f, Screen.height * 0.08f, Screen.width * 0f, Screen.height * 0f),"/" +  GamePlay.hunt_num, guiskin.customStyles[5]);

		}


	}
	}
