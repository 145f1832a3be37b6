// Stand-in for the engine's Social API in front of the sign-in service: the local player signs in at
// once; a score is kept, and reported as a success, only while signed in.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms {

	public interface ISocialPlatform { }

	public class LocalUser {
		public bool authenticated;

		public void Authenticate (Action<bool> callback) {
			authenticated = true;
			callback (true);
		}
	}
}

namespace UnityEngine {

	public static class Social {
		public static ISocialPlatform Active;
		public static readonly LocalUser localUser = new LocalUser ();
		public static readonly Dictionary<string, long> scores = new Dictionary<string, long> ();

		public static void ReportScore (long score, string board, Action<bool> callback) {
			if (localUser.authenticated)
				scores [board] = score;
			callback (localUser.authenticated);
		}
	}
}
