// Stand-in for the engine's rewarded-video service (UnityEngine.Advertisements). There is no ad
// network here: no video is ready unless a test's own call to MakeReady says how the next one ends.
using System;

namespace UnityEngine.Advertisements {

	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions {
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement {
		static ShowResult? next;

		// Host side, for tests only.
		public static void MakeReady (ShowResult? outcome) { next = outcome; }

		public static bool IsReady (string zoneId) { return next != null; }

		public static void Show (string zoneId, ShowOptions options) {
			ShowResult result = next ?? ShowResult.Failed;
			next = null;
			options.resultCallback (result);
		}
	}
}
