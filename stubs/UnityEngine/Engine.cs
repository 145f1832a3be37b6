// Stand-in for the Unity player loop: the host side that the engine keeps to itself. It loads the
// scenes of the build settings, runs frames on a simulated clock (Awake, Start, Update, coroutines,
// then destruction and scene changes at the end of the frame), delivers taps and resets between tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Advertisements;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace UnityEngine {

	public static class Engine {
		public const int FrameMilliseconds = 20;
		internal static readonly List<GameObject> live = new List<GameObject> ();
		internal static readonly List<Object> doomed = new List<Object> ();
		internal static readonly List<Coroutine> routines = new List<Coroutine> ();
		static readonly List<Component> sleeping = new List<Component> ();
		static bool loading;
		internal static int pendingLevel = -1, loadedLevel = -1;
		internal static long now, frame;
		public static bool quit;

		// The loaded scene's objects and the kept ones, in the order they were made.
		public static IReadOnlyList<GameObject> Objects { get { return live; } }

		// Keeps a built object out of the scene as a prefab: only its clones wake and run.
		public static GameObject Prefab (GameObject prefab) {
			foreach (GameObject g in prefab.Hierarchy ())
				live.Remove (g);
			return prefab;
		}

		public static void Load (int index) {
			pendingLevel = -1;
			foreach (GameObject g in live.ToList ())
				if (!Root (g).kept)
					Kill (g);
			loadedLevel = index;
			loading = true;
			BuildSettings.scenes [index].build ();
			loading = false;
			foreach (Component c in sleeping.ToList ())
				if (live.Contains (c.gameObject))
					Call (c, "Awake");
			sleeping.Clear ();
		}

		public static void Frame () {
			frame++;
			now += FrameMilliseconds;
			List<MonoBehaviour> behaviours = live.SelectMany (g => g.components).OfType<MonoBehaviour> ().ToList ();
			foreach (MonoBehaviour b in behaviours.Where (b => b.enabled && !b.started)) {
				b.started = true;
				Call (b, "Start");
			}
			foreach (MonoBehaviour b in behaviours.Where (b => b.enabled && b.started && !b.destroyed))
				Call (b, "Update");
			foreach (Coroutine c in routines.ToList ())
				if (!c.done && !c.owner.destroyed && c.frame < frame && c.due <= now)
					Step (c);
			routines.RemoveAll (c => c.done || c.owner.destroyed);
			DestroyDoomed ();
			if (pendingLevel >= 0) {
				Load (pendingLevel);
				DestroyDoomed ();
			}
		}

		public static void Wait (float seconds) {
			for (long end = now + (long)(seconds * 1000); now < end && !quit;)
				Frame ();
		}

		// A tap reaches the Button only when it is enabled and interactable and the object's own Image,
		// if any, is shown.
		public static bool Tap (string name) {
			GameObject target = GameObject.Find (name);
			Button button = target == null ? null : target.GetComponent<Button> ();
			Image image = button == null ? null : target.GetComponent<Image> ();
			if (button == null || !button.enabled || !button.interactable || image != null && !image.enabled)
				return false;
			button.onClick.Invoke ();
			return true;
		}

		public static void Reset () {
			foreach (GameObject g in live.ToList ())
				Kill (g);
			doomed.Clear ();
			routines.Clear ();
			pendingLevel = loadedLevel = -1;
			now = frame = 0;
			quit = false;
			PlayerPrefs.DeleteAll ();
			Social.localUser.authenticated = false;
			Social.Active = null;
			Social.scores.Clear ();
			Advertisement.MakeReady (null);
		}

		internal static Coroutine Run (MonoBehaviour owner, IEnumerator routine) {
			Coroutine c = new Coroutine { owner = owner, routine = routine };
			Step (c);
			if (!c.done)
				routines.Add (c);
			return c;
		}

		static void Step (Coroutine c) {
			if (!c.routine.MoveNext ()) {
				c.done = true;
				return;
			}
			c.frame = frame;
			WaitForSeconds wait = c.routine.Current as WaitForSeconds;
			c.due = now + (wait == null ? 0 : (long)Math.Round (wait.seconds * 1000));
		}

		internal static void Awaken (Component c) {
			if (loading)
				sleeping.Add (c);
			else if (live.Contains (c.gameObject))
				Call (c, "Awake");
		}

		static void Call (Component c, string method) {
			c.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
				?.Invoke (c, BindingFlags.DoNotWrapExceptions, null, null, null);
		}

		static GameObject Root (GameObject g) {
			Transform t = g.transform;
			while (t.parent != null)
				t = t.parent;
			return t.gameObject;
		}

		static void DestroyDoomed () {
			foreach (Object obj in doomed.ToList ()) {
				if (obj is GameObject g) {
					g.transform.SetParent (null);
					foreach (GameObject part in g.Hierarchy ().ToList ())
						Kill (part);
				} else if (obj is Component c) {
					c.gameObject.components.Remove (c);
					c.destroyed = true;
				}
			}
			doomed.Clear ();
		}

		static void Kill (GameObject g) {
			live.Remove (g);
			g.destroyed = true;
			foreach (Component c in g.components)
				c.destroyed = true;
		}

		// Clones a prefab's hierarchy: components are made anew and their public fields copied, with
		// references into the hierarchy pointed at the copies.
		internal static GameObject Clone (GameObject original) {
			Dictionary<Object, Object> map = new Dictionary<Object, Object> ();
			GameObject root = Copy (original, null, map);
			foreach (KeyValuePair<Object, Object> pair in map.Where (p => p.Key is Component))
				foreach (FieldInfo field in pair.Key.GetType ().GetFields (BindingFlags.Instance | BindingFlags.Public))
					if (field.Name != "gameObject")
						field.SetValue (pair.Value, Remap (field.GetValue (pair.Key), map));
			root.name = original.name + "(Clone)";
			return root;
		}

		static GameObject Copy (GameObject source, Transform parent, Dictionary<Object, Object> map) {
			GameObject copy = new GameObject (source.name) { tag = source.tag };
			map [source] = copy;
			map [source.transform] = copy.transform;
			copy.transform.parent = parent;
			parent?.children.Add (copy.transform);
			foreach (Component c in source.components.Skip (1))
				map [c] = copy.Attach ((Component)Activator.CreateInstance (c.GetType (), true));
			foreach (Transform child in source.transform.children)
				Copy (child.gameObject, copy.transform, map);
			return copy;
		}

		internal static object Remap (object value, Dictionary<Object, Object> map) {
			if (value is UnityEvent e)
				return e.Clone (map);
			return value is Object o && map.ContainsKey (o) ? map [o] : value;
		}
	}
}
