/*
 * Checks animal behaviour by playing scenes through the Play base's commands. After each step it
 * reads object positions, whether animal scripts are enabled, the clip each Animation names as
 * playing, and static flags of the game's scripts.
 */
using UnityEngine;
using Xunit;

public class AnimalTests : Play {
	[Fact]
	public void Patrolling_wolves_walk_their_waypoints_and_attack_two_seconds_after_a_shot() {
		Start(5, Briefing, "wait 4");
		Assert.InRange(Object("Wolf1").transform.position.z, 12.5f, 21f);
		// The waits bracket the delay. At 1.9 s after the shot both scripts must be off, and at
		// 2.1 s the attack must be on.
		Run(TurnRight, Shoot, "wait 1.9");
		Assert.False(Object("Wolf1").GetComponent<PatrolBehavior>().enabled);
		Assert.False(Object("Wolf1").GetComponent<Animal_attack>().enabled);
		Run("wait 0.2");
		Assert.True(Object("Wolf1").GetComponent<Animal_attack>().enabled);
	}

	[Fact]
	public void A_wolf_entering_the_zone_sets_the_pack_on_and_the_sheep_runs_for_safety() {
		// At 3 s the flag must still be false and at 4 s it must be true. The wolf's attack then
		// switches on within the next 1.1 s, and four seconds later the sheep, off patrol, must be
		// between x 21 and 30.
		Start(3, Briefing, "wait 3");
		Assert.False(activate_wolf.attack);
		Run("wait 1");
		Assert.True(activate_wolf.attack);
		Assert.False(Object("Sheep").GetComponent<PatrolBehavior>().enabled);
		Assert.False(Object("Wolf1").GetComponent<Animal_attack>().enabled);
		Run("wait 1.1");
		Assert.True(Object("Wolf1").GetComponent<Animal_attack>().enabled);
		Run("wait 4");
		Assert.InRange(Object("Sheep").transform.position.x, 21, 30);
	}

	[Fact]
	public void The_lion_wakes_after_the_briefing_chases_and_its_attack_draws_blood() {
		Start(11, "wait 0.5");
		Assert.False(Object("Lion").GetComponent<Attack_Lion>().enabled);
		// Precision 1 compares to one decimal place, so half a second in and without the briefing
		// the lion must still be at z -25.
		Assert.Equal(-25, Object("Lion").transform.position.z, 1);
		Run(Briefing, "wait 1");
		Assert.Equal("moveAnim", Object("Lion").GetComponent<Animation>().playing);
		Assert.False(Attack_Lion.isDrawBloodTexture);
		Run("wait 2");
		Assert.Equal("attackAnim", Object("Lion").GetComponent<Animation>().playing);
		Assert.True(Attack_Lion.isDrawBloodTexture);
		Run("wait 2");
		Assert.True(Drew("huntfail"));
	}

	[Fact]
	public void The_stag_runs_on_a_shot_or_on_the_lion_alert() {
		Start(4, Briefing, "wait 1.5");
		Assert.Equal("default_anim", Object("Stag").GetComponent<Animation>().playing);
		Run(Shoot, "wait 1.5");
		Assert.Equal("run", Object("Stag").GetComponent<Animation>().playing);
		// The refuge is moved √2 ≈ 1.41 units from the running stag, and the stag must reach it
		// and show idle within 0.5 s.
		Object("StagRefuge").transform.position = Object("Stag").transform.position + new Vector3(-1, 0, 1);
		Run("wait 0.5");
		Assert.Equal("idle", Object("Stag").GetComponent<Animation>().playing);
		// The second run plays scene 11 with its lion and no shot. The alert flag must be false at
		// 0.5 s and true, with the stag running, by 2 s.
		Start(11, Briefing, "wait 0.5");
		Assert.False(Lion_Alert.touched);
		Run("wait 1.5");
		Assert.True(Lion_Alert.touched);
		Assert.Equal("run", Object("Stag").GetComponent<Animation>().playing);
	}

	[Fact]
	public void Ragdoll_looks_at_the_animal_itself_when_no_object_is_given() {
		Start(2, Briefing, "wait 0.1");
		// LootAtObject must be the very Wolf1 object, not a copy or another object.
		Assert.Same(Object("Wolf1"), Object("Wolf1").GetComponent<AS_RagdollReplace>().LootAtObject);
	}
}
