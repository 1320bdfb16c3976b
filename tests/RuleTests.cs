/*
 * Tests drive scripted play through Start and Run step sequences, then check the timer, the drawn
 * GUI styles, the saved PlayerPrefs keys and the loaded level against the game's rules.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RuleTests : Play {
	[Fact]
	public void A_kill_just_before_time_runs_out_still_wins() {
		Start(2, Briefing, "wait 89.8", Shoot, "wait 1.2");
		Assert.Equal(0, timerClass.myTimer);
		Assert.True(Drew("huntcomp"));
		Assert.False(Drew("huntfail"));
	}

	[Fact]
	public void Each_level_won_saves_the_key_that_opens_the_next_mission_on_the_map() {
		Start(2);
		string[] keys = { "level1", "Mission1", "Mission2", "Mission3", "Mission4", "Mission5", "Mission6", "Mission7" };
		for (int level = 2; level <= 10; level++) {
			Run(Briefing);
			for (int wolf = 0; wolf < GamePlay.hunt_num; wolf++) Run(Shoot);
			Run("wait 1.2");
			Assert.True(Drew("huntcomp"));
			// After winning level L, exactly the first L-1 keys, in order, must read 1; for
			// example, level 2 sets only "level1".
			Assert.Equal(keys.Take(level - 1), keys.Where(k => PlayerPrefs.GetInt(k) == 1));
			Run(Next);
		}
		Run(Briefing, "wait 0.1");
		Assert.Equal(11, Application.loadedLevel);
		Run(Pause, "click 0.1 0.96", "click 0.75 0.95", "wait 0.1");
		Assert.Equal(1, Application.loadedLevel);
		Assert.False(Drew("locked"));
		Assert.Equal(9, GUI.drawn.Count(d => d.style.StartsWith("mission")));
	}

	[Fact]
	public void The_kill_count_starts_over_when_the_level_loads_again() {
		Start(2, Briefing, Shoot, "wait 1.2", "click 0.5 0.95");
		Assert.Equal(2, Application.loadedLevel);
		// The static counter must be back at zero after the reload, or the next wait would show a
		// completion without any kill.
		Assert.Equal(0, Hit_Body.has_been_hunted);
		Run(Briefing, "wait 1.2");
		Assert.False(Drew("huntcomp"));
	}
}
