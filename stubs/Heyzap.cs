// Stand-in for the Heyzap ad service (Heyzap): no ad network here; a fetch loads one pretend
// interstitial, and showing it prints a line and uses it up.
using System;

namespace Heyzap
{
	public static class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 0;

		public static void Start(string publisherId, int options) { }
	}

	public static class HZInterstitialAd
	{
		static bool loaded;

		public static void Fetch() => loaded = true;
		public static bool IsAvailable() => loaded;

		public static void Show()
		{
			if (!loaded) return;
			loaded = false;
			Console.WriteLine("Interstitial ad shown");
		}
	}
}
