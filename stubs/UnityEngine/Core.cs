// Stand-in for the Unity engine's value types and services that the scripts call: vectors, colours,
// maths, random numbers, the log, the application, PlayerPrefs (in memory, each key keeping its
// type), Resources (placeholder art under the output's Resources folder) and the plain components.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine.SceneManagement;

namespace UnityEngine {

	public record struct Vector2 (float x, float y) {
		public static Vector2 operator + (Vector2 a, Vector2 b) { return new Vector2 (a.x + b.x, a.y + b.y); }
		public static Vector2 operator - (Vector2 a, Vector2 b) { return new Vector2 (a.x - b.x, a.y - b.y); }
	}

	/// <summary>
	/// Record equality here is exact, field by field, whereas Unity's Vector3 == treats nearly
	/// equal vectors as equal.
	/// </summary>
	public record struct Vector3 (float x, float y, float z) {
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
	}

	public record struct Quaternion (float x, float y, float z, float w) {
		public static Quaternion identity { get { return new Quaternion (0, 0, 0, 1); } }
	}

	public record struct Color (float r, float g, float b, float a) {
		public static Color white { get { return new Color (1, 1, 1, 1); } }
		public static Color red { get { return new Color (1, 0, 0, 1); } }
		public static Color green { get { return new Color (0, 1, 0, 1); } }
		public static Color blue { get { return new Color (0, 0, 1, 1); } }
		public static Color yellow { get { return new Color (1, 0.92f, 0.016f, 1); } }
	}

	public static class Mathf {
		public static float Abs (float f) { return Math.Abs (f); }
		public static float Clamp01 (float value) { return Math.Clamp (value, 0f, 1f); }
	}

	public static class Random {
		static readonly System.Random source = new System.Random ();

		// The top is left out, as in the engine's int overload.
		public static int Range (int min, int max) { return source.Next (min, max); }
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine (message); }
		public static void LogWarning (object message) { Console.WriteLine ("Warning: " + message); }
		public static void LogError (object message) { Console.WriteLine ("Error: " + message); }
	}

	public static class Application {
		public static int loadedLevel { get { return Engine.loadedLevel; } }
		public static string loadedLevelName { get { return BuildSettings.scenes [Engine.loadedLevel].name; } }

		// Takes effect at the end of the frame; an unknown scene changes nothing.
		public static void LoadLevel (int index) {
			if (index >= 0 && index < BuildSettings.scenes.Count)
				Engine.pendingLevel = index;
			else
				Debug.LogError ("Scene " + index + " is not in the build settings");
		}

		public static void LoadLevel (string name) {
			int index = BuildSettings.scenes.FindIndex (s => s.name == name);
			if (index >= 0)
				LoadLevel (index);
			else
				Debug.LogError ("Scene '" + name + "' is not in the build settings");
		}

		public static void Quit () { Engine.quit = true; }

		// No browser here: the address is printed.
		public static void OpenURL (string url) { Console.WriteLine (url); }
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string, object> prefs = new Dictionary<string, object> ();

		public static bool HasKey (string key) { return prefs.ContainsKey (key); }
		public static int GetInt (string key) { return prefs.TryGetValue (key, out object v) && v is int i ? i : 0; }
		public static string GetString (string key) { return prefs.TryGetValue (key, out object v) && v is string s ? s : ""; }
		public static void SetInt (string key, int value) { prefs [key] = value; }
		public static void SetString (string key, string value) { prefs [key] = value; }
		public static void DeleteAll () { prefs.Clear (); }
	}

	public static class Resources {
		public static T Load<T> (string path) where T : Object { return Load (path, typeof (T)) as T; }

		/// <summary>
		/// Only a Sprite is ever returned, and only when a matching .png exists. Unity's
		/// Resources.Load returns any asset type.
		/// </summary>
		public static Object Load (string path, Type type) {
			bool found = File.Exists (Path.Combine (AppContext.BaseDirectory, "Resources", path + ".png"));
			return found && type == typeof (Sprite) ? new Sprite { name = Path.GetFileName (path) } : null;
		}
	}

	public class Sprite : Object { }

	public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera }

	public class Canvas : Behaviour {
		public RenderMode renderMode;
	}

	public class AudioSource : Behaviour {
		public bool isPlaying;

		/// <summary>
		/// Nothing here clears isPlaying, whereas in Unity it turns false once the clip ends.
		/// </summary>
		public void Play () { isPlaying = true; }
	}
}
