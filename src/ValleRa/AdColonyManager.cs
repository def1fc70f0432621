/*
 * Reference-counted setup of the AdColony SDK, plus routing of its two video callbacks to
 * AdManager or AdColonyV4vcApi. The first successful Acquire installs both callbacks and
 * configures the SDK with both zones; later calls only add to the count, and Release clears the
 * initialized flag when the count reaches zero. Before a video plays, SetRewardMode records what
 * kind of ad it is, and each callback uses that mode to pick whom to notify, then resets it.
 */
using UnityEngine;

namespace ValleRa
{
	public class AdColonyManager
	{
		public const string AdColonyId = "adcl";
		private const string COLONY_OPTIONS = "version:1.0,store:google";
		private const string APP_ID = "YOUR_ADCOLONY_APP_ID";
		public const string ZoneIdPrimary = "YOUR_ADCOLONY_ZONE_ID_1";
		public const string ZoneIdSecondary = "YOUR_ADCOLONY_ZONE_ID_2";

		/// <summary>
		/// SetRewardMode casts a raw int to these members, so callers pass 0, 1 or 2.
		/// </summary>
		private enum AdColonyCallBackType
		{
			kNone = 0,
			kAdColonyInterstitialDelegate = 1,
			kAdColonyRewardedAdDelegate = 2
		};

		private static bool sInitialized = false;
		private static int sReferenceCount = 0;

		public static bool Acquire ()
		{
			if (!sInitialized) {
				try {
					AdColony.OnVideoFinished = AdColonyVideoEnded;
					AdColony.OnV4VCResult = AdColonyVideoRewarded;
					AdColony.Configure (COLONY_OPTIONS, APP_ID, new string[] { ZoneIdPrimary, ZoneIdSecondary });
					sInitialized = true;
				} catch {
					sInitialized = false;
				}
			}
			// Only an Acquire that ends initialized adds to the count.
			if (sInitialized) {
				++sReferenceCount;
			}
			return sInitialized;
		}

		public static void Release ()
		{
			--sReferenceCount;
			if (sReferenceCount == 0) {
				sInitialized = false;
			}
		}

		#region Internal

		private static AdColonyCallBackType sAdColonyCallBackType = AdColonyCallBackType.kNone;

		public static void SetRewardMode (int adColonyCallBackType)
		{
			sAdColonyCallBackType = (AdColonyCallBackType)adColonyCallBackType;
		}

		private static void AdColonyVideoEnded (bool completedShown)
		{
			// In kNone mode neither branch runs, so a video callback with no mode set notifies
			// nobody.
			switch (sAdColonyCallBackType) {
			case AdColonyCallBackType.kAdColonyInterstitialDelegate:
				AdManager.ReceivedAdOpened (true, AdColonyId);
				sAdColonyCallBackType = AdColonyCallBackType.kNone;
				break;
			case AdColonyCallBackType.kAdColonyRewardedAdDelegate:
				AdColonyV4vcApi.ShowStatus (true, AdColonyId);
				// A completed rewarded video is finished in AdColonyVideoRewarded
				if (!completedShown) {
					sAdColonyCallBackType = AdColonyCallBackType.kNone;
				}
				break;
			}
		}

		private static void AdColonyVideoRewarded (bool success, string name, int amount)
		{
			switch (sAdColonyCallBackType) {
			case AdColonyCallBackType.kAdColonyRewardedAdDelegate:
				if (success) {
					AdColonyV4vcApi.GrantReward (AdColonyId);
				}
				AdColonyV4vcApi.ShowStatus (true, AdColonyId);
				break;
			}
			// The mode is reset whatever it was, so a second reward callback without a new
			// SetRewardMode grants nothing.
			sAdColonyCallBackType = AdColonyCallBackType.kNone;
		}

		#endregion
	}
}
