/*
 * Plays the menu scenes and checks their buttons: the sound toggles and their saved settings, the
 * links and help page, and the quit dialog. It also covers the mission map, the scrolling level
 * list, the loading bar, the camera rig kept across loads and the ad test buttons. Effects are
 * read from AudioListener.volume, PlayerPrefs, Application.loadedLevel, the recorded GUI draws and
 * the console text.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Play {
	[Fact]
	public void Menu_toggles_sound_opens_links_and_help_and_plays() {
		Start(0, "click 0.03 0.05", "click 0.95 0.05");
		// The two corner clicks must leave volume at 0, with both settings stored as the string
		// False.
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal("False", PlayerPrefs.GetString("MusicOn"));
		Assert.Equal("False", PlayerPrefs.GetString("SoundOn"));
		Run("click 0.5 0.95", "click 0.2 0.95", "click 0.8 0.05", "wait 0.1");
		// Assert.Contains on strings matches a substring, so only the start of each link is
		// checked.
		Assert.Contains("Open URL: https://play.google.com/store/apps/developer", Printed);
		Assert.Contains("Open URL: http://www.facebook.com/sharer.php", Printed);
		Assert.True(Drew("helpimage"));
		Run("key Space", "wait 0.1");
		Assert.False(Drew("helpimage"));
		Run("click 0.03 0.05", "click 0.75 0.95");
		// Turning sound back on restores volume 1. Play loads scene 1 and logs the activity
		// indicator style.
		Assert.Equal(1, AudioListener.volume);
		Assert.Equal(1, Application.loadedLevel);
		Assert.Contains("Activity indicator: InversedSmall", Printed);
		Start(0);
		PlayerPrefs.SetString("MusicOn", "False");   // saved by an earlier run of the app
		// The setting is written after scene 0 has loaded, and volume is checked 0.1 s later.
		Run("wait 0.1");
		Assert.Equal(0, AudioListener.volume);
	}

	[Fact]
	public void Escape_asks_before_quitting() {
		Start(0, "key Escape", "wait 0.1");
		// Escape replaces the menu with the quit dialog. A click at the centre closes it without
		// quitting, and a click at 0.3 across quits through Application.Quit, which sets
		// PlayerLoop.quit.
		Assert.True(Drew("texQuit"));
		Assert.False(Drew("play"));
		Run("click 0.5 0.5", "wait 0.1");
		Assert.True(Drew("play"));
		Assert.False(PlayerLoop.quit);
		Run("key Escape", "click 0.3 0.5");
		Assert.True(PlayerLoop.quit);
	}

	[Fact]
	public void Map_opens_the_first_mission_and_locks_the_rest() {
		Start(1, "wait 0.1");
		// Eight missions must be drawn with the locked style. The click at 0.05 0.95 returns to
		// scene 0, and the first mission, reached again through Play, loads scene 2.
		Assert.Equal(8, GUI.drawn.Count(d => d.style == "locked"));
		Run("click 0.05 0.95");
		Assert.Equal(0, Application.loadedLevel);
		Run("click 0.75 0.95", "click 0.06 0.15");
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void Level_list_scrolls_with_a_drag_and_loads_the_scene_after_the_number() {
		Start(12, "touch 0.5 0.5 -0.5 0", "wait 0.1");
		// After a drag of half the width to the left, Level 6 must sit at 0.7 of Screen.width, to
		// one decimal place, and clicking it loads scene 7.
		Assert.Equal(0.7f * Screen.width, GUI.drawn.Single(d => d.text == "Level 6").rect.x, 1);
		Run("click 0.75 0.55");
		Assert.Equal(7, Application.loadedLevel);
	}

	[Fact]
	public void Loading_screen_fills_its_bar_then_loads_the_map() {
		Start(13, "click 0.8 0.95", "wait 0.04");
		// 0.04 s after the click the bar must be 0.29 × width × 0.25 wide (92.8 px at a width of
		// 1280), with the scene still 13. Within 0.2 s more, the map, scene 1, is loaded.
		Assert.Equal(0.29f * Screen.width * 0.25f, GUI.drawn.Single(d => d.text == "progressBar").rect.width, 1);
		Assert.Equal(13, Application.loadedLevel);
		Run("wait 0.2");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void Camera_rig_survives_loads_and_takes_its_pose_on_each() {
		Start(0, "wait 0.1");
		GameObject rig = Object("CameraRig");
		rig.transform.position = Vector3.zero;
		Run("click 0.75 0.95");
		Assert.Same(rig, Object("CameraRig"));
		// The rig, moved to the origin, must be the same object after the load and be put back at
		// (0, 1.6, -10), compared within the stub's 1e-5 tolerance, pitched 10 degrees.
		Assert.True(new Vector3(0, 1.6f, -10) == rig.transform.position);
		Assert.Equal(10, rig.transform.eulerAngles.x, 2);
	}

	[Fact]
	public void Ad_test_buttons_call_the_ad_plugin() {
		Start(14, "wait 0.1", "click 0.15 0.5", "click 0.29 0.5", "click 0.43 0.5", "click 0.57 0.5", "click 0.71 0.5", "click 0.85 0.5");
		// Six clicks along y 0.5, from 0.15 to 0.85 in steps of 0.14, must leave these seven ad
		// calls in this order as one block of the console text.
		Assert.Contains("Ad: AdmobVNTIS.showBanner()\nAd: AdmobVNTIS.hideBanner()\nAd: AdmobVNTIS.setMargins(0.3, 0.3)\n"
			+ "Ad: AdmobVNTIS.setMargins(0.1, 0)\nAd: AdmobVNTIS.setRules(ALIGN_PARENT_BOTTOM, 1)\n"
			+ "Ad: AdmobVNTIS.setRules(ALIGN_PARENT_LEFT CENTER_VERTICAL, 2)\nAd: AdmobVNTIS_Interstitial.showInterstitial()", Printed);
		Assert.Equal("384 216", Object("clickToShowBanner").GetComponent<GUIText>().text);
	}
}
