namespace ValleRa
{
	using UnityEngine;
	using Prime31;
	
	public class d7hys317 : j6lh97na
	{
	    #region Main Functions
		
		// Publisher ID from Admob 
		private const string InterstitialAdUnitId = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";		
		
		private bool listening = false;
		// Use this for initialization
		public d7hys317 ()
		{
			z5j0t0hy = "admf";
			
			// Handlers are attached only when the AdMob banner class has already been constructed
			// and set the shared flag; otherwise this class never requests or shows an ad.
			if (t6uy2xj8.qaj2km59)
			{
				// Fired when the interstital is dismissed
            	AdMobAndroidManager.interstitialDismissingScreenEvent += OnInterstitialDismissed;

            	// Fired when the interstital fails to load
            	AdMobAndroidManager.interstitialFailedToReceiveAdEvent += OnInterstitialFailed;

            	// Fired before the interstital launches another application (think Marker)
            	AdMobAndroidManager.interstitialLeavingApplicationEvent += OnInterstitialLeavingApplication;
	
				// This will fire when your interstital shows
				AdMobAndroidManager.interstitialPresentingScreenEvent += OnInterstitialPresenting;
				
				// This event will fire when your interstital loads and is ready to display
            	AdMobAndroidManager.interstitialReceivedAdEvent += OnInterstitialReceived;
				
				listening = true;
			}
			
		}
		
		/// <summary>
		/// Detaches handlers once; later calls do nothing.
		/// </summary>
		public override void gq6rc31y ()
		{
			if (listening) 
			{
				listening = false;

            	AdMobAndroidManager.interstitialDismissingScreenEvent -= OnInterstitialDismissed;

            	AdMobAndroidManager.interstitialFailedToReceiveAdEvent -= OnInterstitialFailed;

            	AdMobAndroidManager.interstitialLeavingApplicationEvent -= OnInterstitialLeavingApplication;

        		AdMobAndroidManager.interstitialPresentingScreenEvent -= OnInterstitialPresenting;

            	AdMobAndroidManager.interstitialReceivedAdEvent -= OnInterstitialReceived;			
			}
		}
		
		public override void sdcx76s5 ()
		{
			zmsa9qws (); 
			AdMobAndroid.displayInterstital ();
		}
		
		public override void hvm9wul6 ()
		{
			// One request at a time, and none while rtd3l0bx is set.
			if (listening && !k42m79en && !rtd3l0bx)
			{
				AdMobAndroid.requestInterstital (InterstitialAdUnitId);						
				k42m79en = true;
			}
		}

		/// <summary>
		/// Needs both the network's own ready check and rtd3l0bx.
		/// </summary>
		public override bool xn961w29 ()
		{
			return (listening && rtd3l0bx && AdMobAndroid.isInterstitalReady ());
		}		
		
		private void OnInterstitialDismissed()
		{
			f25818jr.oudv5223 (true, z5j0t0hy);
		}
		
		private void OnInterstitialFailed(string error)
		{
			f25818jr.o88owj01 (z5j0t0hy);
		}
		
		/// <summary>
		/// Leaving the app is treated like a dismissal.
		/// </summary>
		private void OnInterstitialLeavingApplication()
		{
			f25818jr.oudv5223 (true, z5j0t0hy);	
		}
		
		private void OnInterstitialPresenting()
		{
			f25818jr.oudv5223 (false, z5j0t0hy);
		}
		
		private void OnInterstitialReceived()
		{
			f25818jr.s331j079 (z5j0t0hy);
		}

		#endregion
		
	}
}
