// Stand-in for Unity's engine (UnityEngine), plain and not Unity's code: time, screen, input, saved
// preferences, the application and the immediate-mode GUI, whose draws are recorded for the host.
using System.Collections.Generic;

namespace UnityEngine {
	public static class Time {
		public static float deltaTime, time;
		public static float timeScale = 1;
		public static float fixedDeltaTime = 0.02f;
		public static int frameCount;
	}

	public static class Screen {
		public static int width = 1280, height = 720;
	}

	public enum KeyCode { None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32 }
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	/// <summary>A finger, in pixels from the screen's bottom left.</summary>
	public struct Touch {
		public Vector2 position, deltaPosition;
		public TouchPhase phase;
	}

	/// <summary>Set by the host for one frame: a key down, the touches, a click (a release, so anyKey stays false).</summary>
	public static class Input {
		public static Touch[] touches = new Touch[0];
		public static int touchCount { get { return touches.Length; } }
		public static bool anyKey, mouseClick;
		public static KeyCode keyDown;
		public static Vector3 mousePosition;
		public static bool GetKeyDown(KeyCode key) { return key != KeyCode.None && key == keyDown; }
		internal static void Clear() { touches = new Touch[0]; anyKey = mouseClick = false; keyDown = KeyCode.None; }
	}

	/// <summary>Kept in memory for the run.</summary>
	public static class PlayerPrefs {
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public static string GetString(string key) { return values.TryGetValue(key, out object v) && v is string s ? s : ""; }
		public static int GetInt(string key) { return values.TryGetValue(key, out object v) && v is int i ? i : 0; }
		public static void SetString(string key, string value) { values[key] = value; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void Save() { }
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public static class Application {
		public static int loadedLevel;
		public static bool isPlaying { get { return true; } }
		public static void LoadLevel(int index) { PlayerLoop.nextLevel = index; }
		public static AsyncOperation LoadLevelAsync(int index) { return PlayerLoop.loading = new AsyncOperation { level = index }; }
		public static void OpenURL(string url) { Debug.Log("Open URL: " + url); }
		public static void Quit() { Debug.Log("Quit"); PlayerLoop.quit = true; }
	}

	public class AsyncOperation {
		internal int level;
		public float progress;
	}

	public enum AndroidActivityIndicatorStyle { DontShow = -1, Large = 0, InversedLarge = 1, Small = 2, InversedSmall = 3 }

	public static class Handheld {
		static AndroidActivityIndicatorStyle style;
		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle s) { style = s; }
		public static void StartActivityIndicator() { Debug.Log("Activity indicator: " + style); }
	}

	public class Texture : Object { }
	public class Texture2D : Texture { }

	public class GUIStyle {
		public string name = "";
		public static GUIStyle none { get { return new GUIStyle { name = "none" }; } }
	}

	public class GUISkin : Object {
		public GUIStyle[] customStyles;
	}

	public class GUIText : Behaviour {
		public string text = "";
	}

	/// <summary>One draw of the frame: texture, label or button, its rect in pixels, its text or texture, its style.</summary>
	public class Drawn {
		public string kind, text, style;
		public Rect rect;
	}

	/// <summary>
	/// Immediate-mode GUI. Each frame's draws are recorded in drawn. A button is pressed when the
	/// frame's click lands on it, the first such button using the click up.
	/// </summary>
	public static class GUI {
		public static GUISkin skin;
		public static readonly List<Drawn> drawn = new List<Drawn>();
		static Vector2 offset;
		static bool clickUsed;

		internal static void Begin() { drawn.Clear(); offset = new Vector2(0, 0); clickUsed = false; }

		static Rect Draw(string kind, Rect r, string text, GUIStyle style) {
			r = new Rect(r.x + offset.x, r.y + offset.y, r.width, r.height);
			drawn.Add(new Drawn { kind = kind, rect = r, text = text, style = style == null ? "" : style.name });
			return r;
		}

		static bool Press(Rect r) {
			if (!Input.mouseClick || clickUsed || !r.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y))) return false;
			return clickUsed = true;
		}

		public static void DrawTexture(Rect position, Texture image) { Draw("texture", position, image == null ? "" : image.name, null); }
		public static void Label(Rect position, string text, GUIStyle style) { Draw("label", position, text, style); }
		public static bool Button(Rect position, string text, GUIStyle style) { return Press(Draw("button", position, text, style)); }
		public static bool Button(Rect position, Texture image, GUIStyle style) { return Press(Draw("button", position, image == null ? "" : image.name, style)); }
		public static bool Button(Rect position, string text) { return Button(position, text, null); }

		/// <summary>Controls until EndScrollView move by the scroll position, which is kept within the content.</summary>
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, GUIStyle horizontal, GUIStyle vertical) {
			scrollPosition.x = Mathf.Clamp(scrollPosition.x, 0, Mathf.Max(0, viewRect.width - position.width));
			scrollPosition.y = Mathf.Clamp(scrollPosition.y, 0, Mathf.Max(0, viewRect.height - position.height));
			offset = new Vector2(position.x - scrollPosition.x, position.y - scrollPosition.y);
			return scrollPosition;
		}
		public static void EndScrollView() { offset = new Vector2(0, 0); }
	}
}
