// Stand-in for the engine's uGUI (UnityEngine.UI) and its events: Image, Text, Button, ScrollRect.
// CrossFadeAlpha sets the shown alpha at once, clamped to 0..1; there is no renderer.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Events {

	public delegate void UnityAction ();

	public class UnityEvent {
		readonly List<UnityAction> listeners = new List<UnityAction> ();
		readonly List<(Object target, string method, object[] arguments)> persistent = new List<(Object, string, object[])> ();

		public void AddListener (UnityAction call) { listeners.Add (call); }

		// Host side: a call set in the editor's On Click list, which a clone keeps.
		public void AddPersistentListener (Object target, string method, params object[] arguments) {
			persistent.Add ((target, method, arguments));
		}

		public void Invoke () {
			foreach (var call in persistent.Where (p => p.target != null).ToList ())
				call.target.GetType ().GetMethod (call.method).Invoke (call.target, call.arguments);
			foreach (UnityAction call in listeners.ToList ())
				call ();
		}

		internal UnityEvent Clone (Dictionary<Object, Object> map) {
			UnityEvent copy = new UnityEvent ();
			foreach (var call in persistent)
				copy.persistent.Add (((Object)Engine.Remap (call.target, map), call.method, call.arguments));
			return copy;
		}
	}
}

namespace UnityEngine.UI {

	using UnityEngine.Events;

	public class Graphic : Behaviour {
		public Color color = Color.white;
		public float shownAlpha = 1;

		public RectTransform rectTransform { get { return (RectTransform)transform; } }

		public void CrossFadeAlpha (float alpha, float duration, bool ignoreTimeScale) { shownAlpha = Mathf.Clamp01 (alpha); }
	}

	public class Image : Graphic {
		public Sprite sprite;
		public float fillAmount = 1;
	}

	public class Text : Graphic {
		public string text = "";
		public int fontSize = 14;
	}

	public class Button : Behaviour {
		public bool interactable = true;
		public UnityEvent onClick = new UnityEvent ();
	}

	public class ScrollRect : Behaviour {
		public RectTransform content;
		public float verticalNormalizedPosition;
	}
}
