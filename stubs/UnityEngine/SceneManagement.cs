// Stand-in for the engine's build settings: the scene table that the host fills, the build index
// being the position in the list. Engine.Load builds a scene from it; Application.LoadLevel looks it up.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement {

	public static class BuildSettings {
		public static readonly List<(string name, Action build)> scenes = new List<(string, Action)> ();
	}
}
