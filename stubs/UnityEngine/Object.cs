// Stand-in for the Unity engine's object model: objects, game objects, components, behaviours and
// transforms, with only what the scripts use. A destroyed object compares equal to null, as in the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static bool operator == (Object a, Object b) {
			bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals (a, b);
		}

		public static bool operator != (Object a, Object b) { return !(a == b); }

		public static implicit operator bool (Object o) { return o != null; }

		public override bool Equals (object o) { return ReferenceEquals (this, o); }

		public override int GetHashCode () { return base.GetHashCode (); }

		public override string ToString () { return name + " (" + GetType ().FullName + ")"; }

		public static void Destroy (Object obj) {
			if (obj != null)
				Engine.doomed.Add (obj);
		}

		public static void DestroyObject (Object obj) { Destroy (obj); }

		/// <summary>
		/// A component argument throws here, where Unity keeps the component's object. Only a
		/// root's flag counts, because Engine.Load checks the root.
		/// </summary>
		public static void DontDestroyOnLoad (Object target) { ((GameObject)target).kept = true; }

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject clone = Engine.Clone ((GameObject)original);
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			foreach (Component c in clone.GetComponentsInChildren<Component> ())
				Engine.Awaken (c);
			return clone;
		}

		public static T FindObjectOfType<T> () where T : Object {
			return Engine.live.SelectMany (g => g.components).OfType<T> ().FirstOrDefault ();
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component> ();
		internal bool kept;
		public string tag = "Untagged";
		public Transform transform { get; }

		public GameObject (string name) {
			this.name = name;
			// Every object gets a RectTransform here; Unity gives a new GameObject a plain
			// Transform.
			transform = Attach (new RectTransform ());
			Engine.live.Add (this);
		}

		internal T Attach<T> (T component) where T : Component {
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T AddComponent<T> () where T : Component, new () {
			T component = Attach (new T ());
			Engine.Awaken (component);
			return component;
		}

		public T GetComponent<T> () { return components.OfType<T> ().FirstOrDefault (); }

		public T GetComponentInChildren<T> () { return GetComponentsInChildren<T> ().FirstOrDefault (); }

		public T[] GetComponentsInChildren<T> () {
			return Hierarchy ().SelectMany (g => g.components.OfType<T> ()).ToArray ();
		}

		public T GetComponentInParent<T> () {
			for (Transform t = transform; t != null; t = t.parent)
				if (t.gameObject.GetComponent<T> () != null)
					return t.gameObject.GetComponent<T> ();
			return default (T);
		}

		// This object first, then its children depth first, in order.
		internal IEnumerable<GameObject> Hierarchy () {
			return new[] { this }.Concat (transform.children.SelectMany (c => c.gameObject.Hierarchy ()));
		}

		/// <summary>
		/// Matches names exactly. Unity's Find also accepts "/" paths.
		/// </summary>
		public static GameObject Find (string name) { return Engine.live.FirstOrDefault (g => g.name == name); }

		public static GameObject[] FindGameObjectsWithTag (string tag) { return Engine.live.Where (g => g.tag == tag).ToArray (); }
	}

	public class Component : Object {
		public GameObject gameObject;

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
		public T GetComponentInChildren<T> () { return gameObject.GetComponentInChildren<T> (); }
		public T[] GetComponentsInChildren<T> () { return gameObject.GetComponentsInChildren<T> (); }
		public T GetComponentInParent<T> () { return gameObject.GetComponentInParent<T> (); }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public Coroutine StartCoroutine (IEnumerator routine) { return Engine.Run (this, routine); }

		public void StopAllCoroutines () {
			foreach (Coroutine c in Engine.routines.Where (c => c.owner == this))
				c.done = true;
		}
	}

	public class Transform : Component {
		internal Transform parent;
		internal readonly List<Transform> children = new List<Transform> ();
		public Vector3 localPosition;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 position {
			// Offsets are simply added. Unity also applies the parent's rotation and scale.
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public int childCount { get { return children.Count; } }

		// Keeps the world position, as the engine's SetParent does by default.
		public void SetParent (Transform newParent) {
			Vector3 world = position;
			parent?.children.Remove (this);
			parent = newParent;
			newParent?.children.Add (this);
			position = world;
		}

		/// <summary>
		/// A root always gives 0, while Unity gives its order among the scene's roots.
		/// </summary>
		public int GetSiblingIndex () { return parent == null ? 0 : parent.children.IndexOf (this); }
	}

	public class RectTransform : Transform {
		public Vector2 sizeDelta, offsetMin, offsetMax, anchorMin, anchoredPosition;
	}

	public sealed class Coroutine {
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal long due, frame;
		internal bool done;
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class RequireComponent : Attribute {
		/// <summary>
		/// The type is ignored: Unity adds the required component along with the script, but this
		/// stub adds nothing.
		/// </summary>
		public RequireComponent (Type type) { }
	}
}
