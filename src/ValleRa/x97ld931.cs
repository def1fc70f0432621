/*
 * Wraps the EasyAmazonAdsManager banner as a k4y7ia48 provider tagged "amzb". Nothing is set up
 * unless a scene object with that name exists. Its Init is answered by OnInit, which swaps the
 * init handlers for banner handlers and raises the static z3b10egp that both a7wa7p60 and o8aeht7h
 * wait for. Banner load results go to ssp43133, and expand or collapse goes to ohtw5a85.
 */
namespace ValleRa
{
	using UnityEngine;

	public class x97ld931 : k4y7ia48
	{
	    #region Main Functions

		private const string AppKey = "YOUR_AMAZON_APP_KEY";
		
		private GameObject managerObject;
		
		public static bool z3b10egp = false;

		// Use this for initialization	
		public x97ld931 ()
		{
			u35tzy52 = "amzb";
			z3b10egp = false;
			managerObject = GameObject.Find ("EasyAmazonAdsManager");
			if (managerObject != null)
			{
				// The object is kept across scene loads so the manager outlives the scene it was
				// found in.
				UnityEngine.Object.DontDestroyOnLoad (managerObject);
				EasyAmazonAdsManager.bannerTimeout = 30;
				EasyAmazonAdsManager.bannerLoadRetries = 0;
				EasyAmazonAdsManager.onInit += OnInit;
				EasyAmazonAdsManager.onFailedToInit += OnFailedToInit;
				EasyAmazonAdsManager.isGeolocationEnabled = false;
				AmazonBannerSize bannerSize = AmazonBannerSize.W320xH50;
				EasyAmazonAdsManager.Init (AppKey, bannerSize, AmazonBannerPlacement.AnchorBottomLeft);			
			}
		}
		
		public override void fo97mv70 ()
		{
			iek0l5wx = false;
			if (z3b10egp)
			{
				z3b10egp = false;
				EasyAmazonAdsManager.onBannerLoaded -= OnBannerLoaded;
				EasyAmazonAdsManager.onBannerFailedToLoad -= OnBannerFailedToLoad;
				EasyAmazonAdsManager.onBannerExpanded -= OnBannerExpanded;
				EasyAmazonAdsManager.onBannerCollapsed -= OnBannerCollapsed;				
			}	
			sie12oqh ();
			managerObject = null;
		}

		public override void a7wa7p60 ()
		{
			if (!f8d89w47 && z3b10egp && !o4j843xn)
			{
				// bannerTimeout is zeroed on hide and on a load or init failure, so it is restored
				// to 30 before each show.
				if (EasyAmazonAdsManager.bannerTimeout <= 0)
				{
					EasyAmazonAdsManager.bannerTimeout = 30;
				}
				EasyAmazonAdsManager.ShowBanner (AmazonScreenOrientation.All);
				f8d89w47 = true;
			}
		}
		
		public override void sie12oqh ()
		{
			if (f8d89w47)
			{
				f8d89w47 = false;
				EasyAmazonAdsManager.bannerTimeout = 0;
				EasyAmazonAdsManager.HideBanner ();
			}
		}
		
		public override bool l1f6818v ()
		{
			// The base answer is forced to false until init succeeds.
			return z3b10egp && base.l1f6818v ();
		}
		
		public override float k3e786tk ()
		{
			// Scales 50 linearly with width against 1024: a screen 2048 px wide gives 100, and one
			// 800 px wide gives 39.0625.
			return (50f * UnityEngine.Screen.width / 1024);
		}

		public override bool u42pcd35 ()
		{
			return true;
		}

		private void RemoveInitHandlers ()
		{
			EasyAmazonAdsManager.onInit -= OnInit;
			EasyAmazonAdsManager.onFailedToInit -= OnFailedToInit;
		}

		private void AddBannerHandlers ()
		{
			// The guard prevents subscribing twice and does nothing when no manager object was
			// found.
			if (managerObject != null && !z3b10egp)
			{
				EasyAmazonAdsManager.onBannerLoaded += OnBannerLoaded;
				EasyAmazonAdsManager.onBannerFailedToLoad += OnBannerFailedToLoad;
				EasyAmazonAdsManager.onBannerExpanded += OnBannerExpanded;
				EasyAmazonAdsManager.onBannerCollapsed += OnBannerCollapsed;
				z3b10egp = true;
			}			
		}
		
		private void OnInit (string message)
		{
			RemoveInitHandlers ();
			AddBannerHandlers ();
			iek0l5wx = true;
		}

		private void OnFailedToInit (string error)
		{
			// On init failure z3b10egp stays false, so a7wa7p60 never shows a banner and o8aeht7h
			// never subscribes.
			EasyAmazonAdsManager.bannerTimeout = 0;
			RemoveInitHandlers ();
		}
		
		private void OnBannerLoaded (AmazonAdProperties properties)
		{
			ssp43133.el6d7xxi (u35tzy52);
		}
		
		private void OnBannerFailedToLoad (string error, string details)
		{
			EasyAmazonAdsManager.bannerTimeout = 0;
			ssp43133.i517va91 (u35tzy52);
		}
		
		private void OnBannerExpanded ()
		{
			ohtw5a85.v0773mf4 ();
		}
		
		private void OnBannerCollapsed ()
		{
			ohtw5a85.oti56962 ();
		}
		
		#endregion
	}
}
