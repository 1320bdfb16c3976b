/*
 * Plays the level scenes and checks the rules of a hunt: the briefing that holds play, the
 * countdown and its text, and the kill count. It also covers the success and failure screens,
 * pause and resume, the interstitial count, and the touch controls and their layout after a screen
 * change. Results are read from the frame's recorded GUI draws through Drew, from components on
 * the Player object, from static fields of the game's scripts and from Application.loadedLevel.
 */
using Examples;
using TouchControlsKit.SpriteRender;
using UnityEngine;
using Xunit;

public class LevelTests : Play {
	[Fact]
	public void Briefing_holds_play_until_its_button() {
		Start(2, "wait 0.5");
		Assert.True(Drew("Hunt one wolf"));
		Assert.False(Object("Wolf1").activeSelf);
		Assert.False(Player<FPSInputController>().enabled);
		Assert.Equal(90, timerClass.myTimer);
		Run(Briefing, "wait 0.1");
		Assert.True(Object("Wolf1").activeSelf);
		Assert.True(Player<FPSInputController>().enabled);
		Assert.True(Player<FirstPersonExample>().enabled);
	}

	[Fact]
	public void Timer_counts_down_and_shows_minutes_seconds_and_the_count() {
		Start(2);
		Player<timerClass>().timer = 65.5f;
		// With the timer at 65.5, the 1 s wait under the briefing plus 0.1 s of play must read
		// 01:05. That holds only if the briefing held the count: 65.4 reads 01:05, whereas a
		// running count would be at 64.4 and read 01:04.
		Run("wait 1", Briefing, "wait 0.1");
		Assert.Equal("01:05", timerClass.textTime);
		Assert.True(Drew("01:05") && Drew("0") && Drew("/1"));
		// After 5.5 s more the timer is at 59.9 and must read 00:59, so seconds are cut down, not
		// rounded up to 01:00.
		Run("wait 5.5");
		Assert.Equal("00:59", timerClass.textTime);
	}

	[Fact]
	public void A_shot_kills_the_wolf_in_the_line_of_fire_and_counts_once() {
		Start(2, Briefing, Shoot);
		Assert.True(FPSInputController.attack);
		Assert.Equal(1, Hit_Body.has_been_hunted);
		// A second shot must not raise the count, and Object returns null once no object named
		// Wolf1 is left in PlayerLoop.objects.
		Run(Shoot);
		Assert.Equal(1, Hit_Body.has_been_hunted);
		Assert.Null(Object("Wolf1"));
	}

	[Fact]
	public void Meeting_the_target_shows_success_a_second_later_and_saves_the_key() {
		Start(2, Briefing, Shoot, "wait 0.9");
		// The success screen must not be up 0.9 s after the shot but must be by 1.1 s.
		Assert.False(Drew("huntcomp"));
		Run("wait 0.2");
		Assert.True(Drew("huntcomp") && Drew("retry") && Drew("menu"));
		Assert.Equal(1, PlayerPrefs.GetInt("level1"));
		Run(Next);
		Assert.Equal(3, Application.loadedLevel);
		Start(11, Briefing, Shoot, Shoot, Shoot, Shoot, "wait 1.1");   // four wolves, revealed by two scripts on one object
		Assert.True(Drew("huntcomp"));
	}

	[Fact]
	public void Time_out_short_of_the_target_fails_and_the_timer_stops_at_zero() {
		// 90 is the start value checked in the briefing test. At 89.9 s no failure shows and at
		// 90.1 s it does, with the timer held at 0.
		Start(2, Briefing, "wait 89.9");
		Assert.False(Drew("huntfail"));
		Run("wait 0.2");
		Assert.True(Drew("huntfail"));
		Assert.Equal(0, timerClass.myTimer);
		Assert.Equal("00:00", timerClass.textTime);
		// This click on the failure screen reloads scene 2.
		Run("click 0.7 0.95");
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void The_fleeing_wolf_reaching_the_destination_fails() {
		// In scene 8 the shot must leave the count at 0 and set the wolf running. 6.5 s later it
		// must have reached the destination and failed the hunt.
		Start(8, Briefing, TurnRight, Shoot, "wait 1.1");
		Assert.Equal(0, Hit_Body.has_been_hunted);
		Assert.Equal("run", Object("Wolf1").GetComponent<Animation>().playing);
		Run("wait 6.5");
		Assert.True(Destination_check.touched);
		Assert.True(Drew("huntfail"));
		Start(8, Briefing, TurnRight, Shoot, "wait 1.1");
		Transform clearing = new GameObject("Clearing").transform;
		clearing.position = Object("Wolf1").transform.position + new Vector3(0, 0, 1);
		// The wolf's destination is pointed at a new object one unit ahead on z, so it must arrive
		// and go idle within 0.5 s.
		Object("Wolf1").GetComponent<AI_Deer>().destination = clearing;
		Run("wait 0.5");
		Assert.Equal("idle", Object("Wolf1").GetComponent<Animation>().playing);
	}

	[Fact]
	public void Shooting_a_protected_animal_fails() {
		Start(3, Briefing, TurnRight, Shoot);
		// The shot sets hunt_ho_gaya and fails the hunt, and unlike a shot wolf the sheep stays in
		// the scene.
		Assert.True(Hit_Body.hunt_ho_gaya);
		Assert.True(Drew("huntfail"));
		Assert.NotNull(Object("Sheep"));
	}

	[Fact]
	public void An_attack_shows_blood_then_fails() {
		Start(5, Briefing, TurnRight, Shoot);
		// Waits in 0.1 s steps, at most 100 of them (10 s), until the attacking animal sets its
		// blood flag.
		for (int i = 0; i < 100 && !Animal_attack.isDrawBloodTexture; i++) Run("wait 0.1");
		// Blood must be drawn 0.6 s after the flag with no failure yet. By 1.7 s the failure must
		// show with GamePlay.attckedfailed set, and the click then loads scene 0.
		Run("wait 0.6");
		Assert.True(Drew("BloodTexture"));
		Assert.False(Drew("huntfail"));
		Run("wait 1.1");
		Assert.True(GamePlay.attckedfailed && Drew("huntfail"));
		Run("click 0.25 0.95");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void Pause_freezes_play_and_resume_switches_every_part_back_on() {
		Start(5, Briefing, Pause);
		Assert.True(Drew("pauseDialogue"));
		Assert.Equal(0, Time.timeScale);
		// Pause sets timeScale to 0 and switches off the gun, the controller and the timer. Resume
		// must restore all of them plus the two input scripts.
		Assert.False(Player<GunHanddle>().enabled || Player<FPSController>().enabled || Player<timerClass>().enabled);
		Run(Resume);
		Assert.Equal(1, Time.timeScale);
		Assert.True(Player<GunHanddle>().enabled && Player<FPSController>().enabled && Player<FPSInputController>().enabled
			&& Player<FirstPersonExample>().enabled && Player<timerClass>().enabled);
		Run(Shoot);
		Assert.Equal(1, Hit_Body.has_been_hunted);
		// Escape opens the same pause dialog. Retry from it reloads the level with the count back
		// at 0 and the briefing up again.
		Run("key Escape");
		Assert.True(Drew("pauseDialogue"));
		Run(Retry, "wait 0.1");
		Assert.Equal(0, Hit_Body.has_been_hunted);
		Assert.True(GamePlay.missionStatement);
	}

	[Fact]
	public void One_interstitial_a_level_load() {
		Start(2, Briefing, Pause, Resume, "key Escape", Resume, "wait 89.9");
		// Times counts occurrences in the console text. Two pauses, two resumes and the failure
		// screen of one load must give only one interstitial. The reload by the failure screen's
		// click, followed by one more pause, must give the second.
		Assert.Equal(1, Times("showInterstitial"));
		Run("wait 0.2", "click 0.7 0.95", Briefing, Pause);
		Assert.Equal(2, Times("showInterstitial"));
	}

	[Fact]
	public void Joystick_walks_and_touchpad_turns_with_the_pitch_held_to_60_degrees() {
		Start(5, Briefing, "touch 0.15 0.5", "wait 0.1");
		// A touch at 0.15 of the width, held for 0.1 s, must move the player between 0.1 and 0.2
		// units forward on z.
		Assert.InRange(Object("Player").transform.position.z, 0.1f, 0.2f);
		Run(TurnRight);
		// TurnRight drags 0.18 of the width to the right and must turn the player 45 degrees,
		// checked to one decimal place.
		Assert.Equal(45, Object("Player").transform.eulerAngles.y, 1);
		Run("touch 0.5 0.6 0 -0.3");
		// A drag of -0.3 in y must pitch the camera to -60 degrees, which eulerAngles reports as
		// 300 (-60 + 360).
		Assert.Equal(300, Object("Main Camera").transform.localEulerAngles.x, 1);
	}

	[Fact]
	public void Each_touch_manager_lays_its_zones_out_again_for_a_new_screen() {
		foreach (int level in new[] { 2, 3, 4 }) {
			// In each of scenes 2, 3 and 4 the screen changes to 640 by 360 before the shot, so
			// the shot must still land on the new layout.
			Start(level, Briefing, "screen 640 360", Shoot);
			Assert.Equal(1, Hit_Body.has_been_hunted);
		}
		// After the loop scene 4 is the one loaded, and its Shoot object carries no
		// TouchzoneResizeEvents component.
		Assert.Null(Object("Shoot").GetComponent<TouchzoneResizeEvents>());
	}
}
