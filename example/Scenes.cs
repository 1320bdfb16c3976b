// The host's part: each scene in the build, set up as the Unity editor would (objects, components,
// Inspector fields). Textures and clips are blank placeholders named after their fields; each skin
// names its custom styles after their roles.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Examples;
using TouchControlsKit;
using TouchControlsKit.GuiTexture;
using TouchControlsKit.SpriteRender;
using TouchControlsKit.Ugui;

public static class Scenes {
	public static readonly Action[] All = {
		Menu, Map, () => Level(2), () => Level(3), () => Level(4), () => Level(5), () => Level(6), () => Level(7),
		() => Level(8), () => Level(9), () => Level(10), () => Level(11), LevelList, Loading, AdButtons
	};

	// GamePlay.want_to_hunt by build index.
	static readonly int[] wanted = { 0, 0, 1, 2, 3, 1, 2, 3, 1, 2, 1, 4 };

	static GameObject Make(string name, float x, float y, float z, Transform parent = null, string tag = "Untagged") {
		GameObject go = new GameObject(name) { tag = tag };
		go.transform.parent = parent;
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	/// <summary>Adds a component and gives each of its empty Texture and AnimationClip fields a placeholder named after the field.</summary>
	static T Add<T>(GameObject go) where T : Component, new() {
		T c = go.AddComponent<T>();
		foreach (FieldInfo f in typeof(T).GetFields().Where(f => f.GetValue(c) == null)) {
			if (typeof(Texture).IsAssignableFrom(f.FieldType) || f.FieldType == typeof(AnimationClip)) {
				UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(f.FieldType);
				asset.name = f.Name;
				f.SetValue(c, asset);
			}
		}
		return c;
	}

	static GUISkin Skin(params string[] styles) {
		return new GUISkin { customStyles = styles.Select(s => new GUIStyle { name = s }).ToArray() };
	}

	static CapsuleCollider Body(GameObject go, float radius, float y) {
		CapsuleCollider c = go.AddComponent<CapsuleCollider>();
		c.radius = radius;
		c.center = new Vector3(0, y, 0);
		return c;
	}

	static GameObject Trigger(string name, float x, float z, float radius) {
		GameObject go = Make(name, x, 0, z);
		Body(go, radius, 0).isTrigger = true;
		return go;
	}

	static void Menu() {
		GameObject menu = Make("Menu", 0, 0, 0);
		A a = Add<A>(menu);
		a.music = menu.AddComponent<AudioSource>();
		a.guiSkin = Skin("-", "play", "store", "share", "yes", "no", "music", "help", "-", "-", "music off", "sound", "sound off");
		cam_pos rig = Add<cam_pos>(Make("CameraRig", 0, 0, 0));
		rig.CamNextLocation = new Vector3(0, 1.6f, -10);
		rig.CamNextRotation = Quaternion.Euler(10, 0, 0);
	}

	static void Map() {
		Add<level_Selection>(Make("Map", 0, 0, 0)).guiSkin = Skin("mission1", "mission2", "mission3", "mission4", "mission5", "mission6",
			"mission9", "mission7", "mission8", "back", "locked");
	}

	static void LevelList() {
		Add<scrollscreen>(Make("LevelList", 0, 0, 0));
	}

	static void Loading() {
		Add<test>(Make("Loading", 0, 0, 0)).guiSkin = Skin("-", "-", "-", "-", "-", "-", "load");
	}

	/// <summary>The six ad test buttons in a row across the middle of the screen, at 0.15 to 0.85 of its width.</summary>
	static void AdButtons() {
		Make("Main Camera", 0, 0, 0, null, "MainCamera").AddComponent<Camera>();
		Make("AdmobVNTISObject", 0, 0, 0).AddComponent<AdmobVNTIS>();
		Make("AdmobVNTISInterstitialObject", 0, 0, 0).AddComponent<AdmobVNTIS_Interstitial>();
		AdButton<clickToShowBanner>(0).AddComponent<GUIText>();
		AdButton<clickToHideBanner>(1);
		AdButton<clickToShowMargin>(2);
		AdButton<clickToShowMarginAndThenAlign>(3);
		AdButton<clickToShowRules>(4);
		AdButton<clicktoloadinterstitial>(5);
	}

	/// <summary>A collider at the i-th place of the row, 10 units in front of the camera, with the button's script.</summary>
	static GameObject AdButton<T>(int i) where T : Component, new() {
		float halfWidth = 10 * Mathf.Tan(30 * Mathf.Deg2Rad) * Screen.width / Screen.height;
		GameObject button = Make(typeof(T).Name, (0.15f + 0.14f * i - 0.5f) * 2 * halfWidth, 0, 10);
		Body(button, 1, 0);
		button.AddComponent<T>();
		return button;
	}

	/// <summary>
	/// A level: the touch zones, the player at the origin facing +z, the wolves ahead of it on that line,
	/// the ad object and the Destination trigger; then what the level's wolves do.
	/// </summary>
	static void Level(int n) {
		// The touch manager runs first, as the kit's script execution order sets it, so a touch is read the frame it lands.
		GameObject kit = Make("TouchManager", 0, 0, 0);
		if (n == 3) kit.AddComponent<TouchManagerSpriteRenderer>();
		else if (n == 4) kit.AddComponent<TouchManagerUgui>();
		else kit.AddComponent<TouchManagerGuiTexture>();
		Zone(kit, "Joystick", ControllerType.Joystick, new Rect(0, 0, 0.3f, 0.6f));
		Zone(kit, "Touchpad", ControllerType.Touchpad, new Rect(0.3f, 0, 0.4f, 0.8f));
		GameObject shoot = Zone(kit, "Shoot", ControllerType.Button, new Rect(0.75f, 0.1f, 0.25f, 0.5f));
		if (n == 3) {
			shoot.AddComponent<SpriteRenderer>();
			shoot.AddComponent<TouchzoneResizeEvents>();
		}
		GameObject reveal = Make("WolfReveal", 0, 0, 0);
		GameObject player = Make("Player", 0, 1, 0, null, "Player");
		player.AddComponent<CharacterController>().radius = 0.75f;
		player.AddComponent<AudioSource>();
		GamePlay play = Add<GamePlay>(player);
		play.want_to_hunt = wanted[n];
		play.guiSkin = Skin("pause", "resume", "retry", "menu", "next", "text", "start");
		timerClass timer = Add<timerClass>(player);
		timer.guiskin = play.guiSkin;
		timer.timer = 90;
		player.AddComponent<FPSController>();
		player.AddComponent<FPSInputController>();
		player.AddComponent<GunHanddle>();
		player.AddComponent<FirstPersonExample>();
		GameObject eye = Make("Main Camera", 0, 0.6f, 0, player.transform, "MainCamera");
		eye.AddComponent<Camera>();
		eye.AddComponent<TouchInput>();
		Make("AdmobMIRETRAInterstitialObject", 0, 0, 0).AddComponent<AdmobMIRETRA_Interstitial>();

		Transform destination = Trigger("Destination", 0, 60, 3).transform;
		destination.gameObject.AddComponent<Destination_check>();

		GameObject[] wolves = Enumerable.Range(0, wanted[n]).Select(i => Wolf("Wolf" + (i + 1), 12 + 4 * i, player.transform)).ToArray();
		if (n == 2 || n == 8) {
			// The wolf stands beyond the attack's reach and, alarmed, runs for the Destination.
			wolves[0].transform.position = new Vector3(0, 0, 35);
			AI_Deer deer = Add<AI_Deer>(wolves[0]);
			deer.animal = wolves[0].transform;
			deer.destination = destination;
		} else if (n == 3 || n == 6 || n == 9) {
			foreach (GameObject wolf in wolves) {
				Activation activation = Add<Activation>(wolf);
				activation.animal_attack = wolf.GetComponent<Animal_attack>();
				activation.wolf = wolf;
				activation.pbehavior = Patrol(wolf, 16);
			}
			Trigger("ActivateWolf", 0, 31, 1.5f).AddComponent<activate_wolf>();
			GameObject sheep = Protected("Sheep", 12, 12);
			sheep_run run = Add<sheep_run>(sheep);
			run.patrolling = Patrol(sheep, 8);
			run.target_for_security = Make("SheepShelter", 30, 0, 30);
			run.model = sheep;
		} else {
			foreach (GameObject wolf in wolves) {
				ActivationDistance alarm = Add<ActivationDistance>(wolf);
				alarm.animal = wolf.transform;
				alarm.animal_attack = wolf.GetComponent<Animal_attack>();
				alarm.patrolling = Patrol(wolf, 10);
			}
		}
		if (n == 4 || n == 7 || n == 11) {
			GameObject stag = Protected("Stag", -15, 15);
			AI_Stag ai = Add<AI_Stag>(stag);
			ai.animal = stag.transform;
			ai.destination = Make("StagRefuge", -40, 0, 40).transform;
			Trigger("LionAlert", 0, -15, 3).AddComponent<Lion_Alert>();
		}
		if (n == 11) {
			GameObject lion = Animal("Lion", 0, -25);
			Attack_Lion attack = Add<Attack_Lion>(lion);
			Hunter(attack, player.transform);
			lion.AddComponent<Activate_Lion>().animal = attack;
		}

		if (wolves.Length == 1 || wolves.Length == 4) reveal.AddComponent<wolflevel1>().wolf1 = wolves[wolves.Length - 1];
		if (wolves.Length == 2) {
			wolf_active2 two = reveal.AddComponent<wolf_active2>();
			two.wolf1 = wolves[0];
			two.wolf2 = wolves[1];
		}
		if (wolves.Length >= 3) {
			wolf_Active three = reveal.AddComponent<wolf_Active>();
			three.wolf1 = wolves[0];
			three.wolf2 = wolves[1];
			three.wolf3 = wolves[2];
		}
	}

	static GameObject Zone(GameObject kit, string name, ControllerType type, Rect area) {
		GameObject go = Make(name, 0, 0, 0, kit.transform);
		TouchZone zone = go.AddComponent<TouchZone>();
		zone.type = type;
		zone.area = area;
		return go;
	}

	/// <summary>An animal on the ground: its body collider tagged body, Animation and NavMeshAgent.</summary>
	static GameObject Animal(string name, float x, float z) {
		GameObject animal = Make(name, x, 0, z, null, "body");
		animal.AddComponent<Animation>();
		animal.AddComponent<NavMeshAgent>();
		Body(animal, 1, 1);
		return animal;
	}

	static GameObject Protected(string name, float x, float z) {
		GameObject animal = Animal(name, x, z);
		animal.AddComponent<Hit_Body>().isProtected = true;
		return animal;
	}

	static GameObject Wolf(string name, float z, Transform player) {
		GameObject wolf = Animal(name, 0, z);
		wolf.AddComponent<Hit_Body>();
		wolf.AddComponent<AS_RagdollReplace>();
		Hunter(Add<Animal_attack>(wolf), player);
		return wolf;
	}

	/// <summary>The attack, aimed at the player.</summary>
	static void Hunter(Attack_Lion attack, Transform player) {
		attack.gameObject.AddComponent<Rigidbody>();
		attack.player = attack.playerForDist = player;
		attack.animalForDist = attack.model = attack.transform;
		attack.raypos = Make("raypos", 0, 1, 1, attack.transform).transform;
	}

	/// <summary>Patrols from where the animal stands to a point further along its bearing from the player, and back.</summary>
	static PatrolBehavior Patrol(GameObject animal, float length) {
		Vector3 start = animal.transform.position, end = start + start.normalized * length;
		PatrolBehavior patrol = animal.AddComponent<PatrolBehavior>();
		patrol.waypoints = new[] { Make(animal.name + "Start", start.x, 0, start.z).transform, Make(animal.name + "End", end.x, 0, end.z).transform };
		return patrol;
	}
}
