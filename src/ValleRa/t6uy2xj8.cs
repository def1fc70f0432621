/*
 * Wraps AdMob banners as a k4y7ia48 provider tagged "admb" and reports load results to ssp43133.
 * The constructor subscribes to the SDK and raises the static qaj2km59, which d7hys317 checks
 * before it hooks the AdMob interstitial events. fo97mv70 clears both and destroys any banner.
 */
namespace ValleRa
{
	using Heyzap;
	using Prime31;
	using UnityEngine;

	public class t6uy2xj8 : k4y7ia48
	{
	    #region Main Functions

		// Publisher ID from Admob 
        private const string BannerAdUnitId = "YOUR_ADMOB_BANNER_AD_UNIT_ID";
		private const AdMobAdPlacement BannerPlacement = AdMobAdPlacement.BottomCenter;
		
		private AdMobAndroidAd bannerSize = AdMobAndroidAd.Medium_Rectangle;
		
		private const AdMobAndroidAd DefaultBannerSize = AdMobAndroidAd.Medium_Rectangle;
		
		public t6uy2xj8 ()
		{
			u35tzy52 = "admb";

			AdMobAndroidManager.failedToReceiveAdEvent += OnFailedToReceiveAd;
			AdMobAndroidManager.receivedAdEvent += OnReceivedAd;
			AdMobAndroidManager.presentingScreenEvent += OnPresentingScreen;
			AdMobAndroidManager.dismissingScreenEvent += OnDismissingScreen;

			iek0l5wx = true;
			qaj2km59 = true;
			u7dd9269 = 2;
			
			// Screens narrower than 1024 pixels fall back from the medium rectangle to the
			// standard banner size.
			if (UnityEngine.Screen.width < 1024) {
				bannerSize = AdMobAndroidAd.Banner;	
			}
		}

		public static bool qaj2km59 = false;

		public override void fo97mv70 ()
		{
			iek0l5wx = false;
			qaj2km59 = false;
			AdMobAndroidManager.failedToReceiveAdEvent -= OnFailedToReceiveAd;
			AdMobAndroidManager.receivedAdEvent -= OnReceivedAd;
			AdMobAndroidManager.presentingScreenEvent -= OnPresentingScreen;
			AdMobAndroidManager.dismissingScreenEvent -= OnDismissingScreen;
			sie12oqh ();
			
		}

		public override void a7wa7p60 ()
		{
			// f8d89w47 tracks whether a banner exists, so repeated calls create only one, and
			// sie12oqh destroys only a live one.
			if (!f8d89w47 && !h6o01erh ())
			{
				AdMobAndroid.createBanner (BannerAdUnitId, bannerSize,BannerPlacement);
				f8d89w47 = true;
			}
		}

		public override void sie12oqh ()
		{
			if (f8d89w47) {
				f8d89w47 = false;
				AdMobAndroid.destroyBanner ();
			}
		}
		
		public override float k3e786tk ()
		{
			// 90 is returned unchanged when the platform reports no dpi.
			float h = 90f;
			if (UnityEngine.Screen.dpi > 0f)
			{
				float m = 50f;
				// Example: a screen 1920 px high at 320 dpi gives 960 normalized units, which is
				// above 720, so m is 90. Back at 320 dpi that is 180 px, and times 1.14 it gives
				// about 205.
				float g = UnityEngine.Screen.height * 160f / UnityEngine.Screen.dpi; // convert our current dpi to a normalized dpi of 160
				if (g > 720f)
				{
					m = 90f;	
				}
				h = m * UnityEngine.Screen.dpi / 160f; // convert height to a normalized dpi and return it
				h *= 1.14f;
			}
			return h;
		}

		public override bool u42pcd35 ()
		{
			return true;
		}

		private void OnFailedToReceiveAd (string error)
		{
			ssp43133.i517va91 (u35tzy52);
		}
		
		private void OnReceivedAd ()
		{
			ssp43133.el6d7xxi (u35tzy52);
		}

		private void OnPresentingScreen ()
		{
			ssp43133.el6d7xxi (u35tzy52);
		}

		private void OnDismissingScreen ()
		{
			ssp43133.el6d7xxi (u35tzy52);
		}
		
		#endregion
	}

}
