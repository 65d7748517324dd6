// Stand-in for Unity Ads: there is no ad network here, so an ad is ready only after an
// Initialize in test mode, as the real service's test ads are.
namespace UnityEngine.Advertisements {

	public static class Advertisement {
		public static string gameId;
		public static bool testMode;
		/// <summary>The zone of the last ad shown.</summary>
		public static string shown;

		public static void Initialize(string appId, bool test)
		{
			gameId = appId;
			testMode = test;
		}

		public static bool isReady(string zoneId)
		{
			return testMode;
		}

		public static void Show(string zoneId, object options)
		{
			shown = zoneId;
		}
	}
}
