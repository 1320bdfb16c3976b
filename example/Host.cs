// The host's part: starts a scene, steps frames at 30 a second and turns typed commands into a
// frame's input, as the Unity player and the phone would; show and where print what is there.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Host {
	public static void Start(int scene) {
		PlayerLoop.Reset();
		PlayerLoop.scenes = Scenes.All;
		PlayerLoop.Load(scene);
	}

	public static void Command(string line) {
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return;
		try {
			switch (w[0]) {
				case "wait":
					for (int i = (int)Math.Round(Number(w[1]) * 30); i > 0 && !PlayerLoop.quit; i--) Frame();
					break;
				case "click":
					Input.mousePosition = Pixels(w[1], w[2]);
					Input.mouseClick = true;
					Frame();
					break;
				case "key":
					Input.keyDown = Enum.Parse<KeyCode>(w[1], true);
					Input.anyKey = true;
					Frame();
					break;
				case "touch":
					bool drag = w.Length > 3;
					Vector2 delta = drag ? new Vector2(Number(w[3]) * Screen.width, -Number(w[4]) * Screen.height) : new Vector2(0, 0);
					Input.touches = new[] { new Touch { position = Pixels(w[1], w[2]), deltaPosition = delta, phase = drag ? TouchPhase.Moved : TouchPhase.Began } };
					Frame();
					break;
				case "screen":
					Screen.width = int.Parse(w[1]);
					Screen.height = int.Parse(w[2]);
					break;
				case "show":
					Show();
					break;
				case "where":
					Where(string.Join(" ", w.Skip(1)));
					break;
				default:
					Console.WriteLine("Error: unknown command: " + line);
					break;
			}
		} catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException) {
			Console.WriteLine("Error: " + e.Message + ": " + line);
		}
	}

	static void Frame() { PlayerLoop.Step(1 / 30f); }

	static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	/// <summary>Fractions of the screen from its top left, as pixels from its bottom left.</summary>
	static Vector2 Pixels(string x, string y) { return new Vector2(Number(x) * Screen.width, (1 - Number(y)) * Screen.height); }

	static void Show() {
		foreach (Drawn d in GUI.drawn) {
			Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1:0.000} {2:0.000} {3:0.000} {4:0.000} \"{5}\" {6}", d.kind,
				d.rect.x / Screen.width, d.rect.y / Screen.height, d.rect.width / Screen.width, d.rect.height / Screen.height, d.text, d.style).TrimEnd());
		}
		foreach (GUIText t in PlayerLoop.objects.Select(o => o.GetComponent<GUIText>()).Where(t => t != null)) Console.WriteLine("guitext " + t.name + " \"" + t.text + "\"");
	}

	static void Where(string name) {
		GameObject o = PlayerLoop.objects.FirstOrDefault(x => x.name == name);
		if (o == null) {
			Console.WriteLine("Error: no object named " + name);
			return;
		}
		Animation animation = o.GetComponent<Animation>();
		Console.WriteLine(name + " at " + o.transform.position + (o.activeInHierarchy ? " active" : " inactive")
			+ (animation == null ? "" : " playing " + (animation.playing ?? "nothing")));
	}
}
