/*
 * Wraps Amazon interstitials as a j6lh97na provider tagged "amzf" and forwards load, failure and
 * dismissal to f25818jr. SDK events are subscribed only after x97ld931 reports z3b10egp, so
 * hvm9wul6 does nothing until that class has finished its init. gq6rc31y removes the subscription.
 */
namespace ValleRa
{
	using UnityEngine;
	
	
	public class o8aeht7h : j6lh97na
	{
	    #region Main Functions
		private bool listening;
		private bool firstCache;
		
		// Use this for initialization
		public o8aeht7h ()
		{
			z5j0t0hy = "amzf";
			listening = false;
			firstCache = true;
		}
		
		public override void gq6rc31y ()
		{
			if (listening) 
			{
				listening = false;
				EasyAmazonAdsManager.onInterstitialFailedToLoad -= OnInterstitialFailedToLoad;
				EasyAmazonAdsManager.onInterstitialLoaded -= OnInterstitialLoaded;
				EasyAmazonAdsManager.onInterstitialDismissed -= OnInterstitialDismissed;				
			}
		}

		public override void sdcx76s5 ()
		{
			zmsa9qws ();
			EasyAmazonAdsManager.ShowInterstitial (false);
		}
		
		public override void hvm9wul6 ()
		{
			if (EnsureListening() && !k42m79en && !fu1p12lw)
			{
				// CacheInterstitial runs at most once per instance. Later qualifying calls only
				// set k42m79en and ask for no further ad.
				if (firstCache && !rtd3l0bx)
				{
					firstCache = false;
					EasyAmazonAdsManager.CacheInterstitial (false);
				}
				k42m79en = true;
			}
		}
		
		public override bool xn961w29 ()
		{
			// Adds the subscription check on top of the base readiness test.
			return (listening && base.xn961w29 ());
		}

		private bool EnsureListening ()
		{
			// Subscribes at most once. It returns false while fu1p12lw is set or while the Amazon
			// init in x97ld931 has not succeeded.
			if (!listening && !fu1p12lw && x97ld931.z3b10egp)
			{
				EasyAmazonAdsManager.onInterstitialFailedToLoad += OnInterstitialFailedToLoad;
				EasyAmazonAdsManager.onInterstitialLoaded += OnInterstitialLoaded;
				EasyAmazonAdsManager.onInterstitialDismissed += OnInterstitialDismissed;				
				listening = true;
			}
			return listening;
		}

		private void OnInterstitialFailedToLoad (string error, string details)
		{
			f25818jr.o88owj01 (z5j0t0hy);
		}
		
		private void OnInterstitialLoaded (AmazonAdProperties properties)
		{
			f25818jr.s331j079 (z5j0t0hy);
		}
		
		private void OnInterstitialDismissed ()
		{
			f25818jr.oudv5223 (true, z5j0t0hy);
		}

		#endregion		
		
	}
}
