// Stand-in for the Unity engine: only the members the project calls and those its host needs.
// Nothing is drawn; GUI prints what it would show.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class MonoBehaviour {
		// Calls a private method by name, as Unity calls Start and OnGUI.
		public void SendMessage(string methodName) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class GameObject {
		public bool activeSelf = true;
		public void SetActive(bool value) { activeSelf = value; }
	}

	public class GUIStyle { public string name; }

	public class GUISkin { public GUIStyle[] customStyles; }

	public record struct Rect(float x, float y, float width, float height);

	public static class GUI {
		public static GUISkin skin;
		// The host's tap for this frame; the first button it lands in takes it.
		public static (float x, float y)? tap;

		public static void Box(Rect position, string text, GUIStyle style) {
			Console.WriteLine($"box {style.name} {position}");
		}

		public static bool Button(Rect position, string text, GUIStyle style) {
			bool hit = tap is (float x, float y) && x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
			if (hit) tap = null;
			Console.WriteLine($"button {style.name} {position}{(hit ? " tapped" : "")}");
			return hit;
		}
	}

	public static class Time { public static float timeScale = 1; }

	public static class AudioListener { public static bool pause; }

	public static class Screen { public const int width = 1080, height = 1920; }

	public static class Application {
		public static int loadedLevel;
		public static string loadedLevelName;
		// The level asked for; the host loads it after the frame.
		public static int? requested;

		public static void LoadLevel(int index) {
			Console.WriteLine($"LoadLevel({index})");
			requested = index;
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new();
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
	}
}
