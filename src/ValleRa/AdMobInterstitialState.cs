/*
 * AdMob interstitial provider that wraps one InterstitialAd object and forwards its load, failure,
 * opening, close and leave-application events to AdManager under the provider name. A shown ad
 * object is not reused: the next Load destroys it, unhooks its handlers and builds a new one
 * before requesting. m_Enabled stays false when the first ad object could not be created, which
 * keeps Load and IsReady inert.
 */
using GoogleMobileAds.Api;

namespace ValleRa
{
	public class AdMobInterstitialState : InterstitialState
	{
		private const string AdUnitId = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
		
		private InterstitialAd m_Interstitial;
		private bool m_Enabled;
		private bool m_WasShown;
		
		public AdMobInterstitialState()
		{
			m_ProviderName = "admf";
			CreateInterstitial();
			m_WasShown = false;
			if (m_Interstitial != null)
			{
				m_Enabled = true;
			}
		}
		
		public override void CleanUp()
		{
			m_Enabled = false;
			DestroyInterstitial();
		}
		
		public override void Show()
		{
			ResetLoadState();
			try
			{
				// Set before Show, so a later Load replaces this ad object even if Show throws.
				m_WasShown = true;
				m_Interstitial.Show();
			}
			catch
			{
			}
		}
		
		public override void Load()
		{
			if (m_Enabled && !m_Loading && !m_Loaded)
			{
				if (m_WasShown)
				{
					DestroyInterstitial();
					CreateInterstitial();
				}
				if (m_Interstitial != null)
				{
					try
					{
						// Set before LoadAd so that AdManager, which checks m_Loading right after
						// Load returns, sees the request as started; an exception clears it, and
						// AdManager then moves to the next provider.
						m_Loading = true;
						AdRequest request = new AdRequest.Builder().Build();
						m_Interstitial.LoadAd(request);
					}
					catch (System.Exception)
					{
						m_Loading = false;
					}
				}
			}
		}
		
		public override bool IsReady()
		{
			return m_Enabled && base.IsReady() && m_Interstitial != null && m_Interstitial.IsLoaded();
		}
		
		private void CreateInterstitial()
		{
			try
			{
				m_Interstitial = new InterstitialAd(AdUnitId);
				if (m_Interstitial != null)
				{
					m_Interstitial.OnAdLoaded += HandleAdLoaded;
					m_Interstitial.OnAdFailedToLoad += HandleAdFailedToLoad;
					m_Interstitial.OnAdOpening += HandleAdOpening;
					m_Interstitial.OnAdClosed += HandleAdClosed;
					m_Interstitial.OnAdLeavingApplication += HandleAdLeavingApplication;
				}
			}
			catch (System.Exception)
			{
				m_Interstitial = null;
			}
		}
		
		private void DestroyInterstitial()
		{
			if (m_Interstitial != null)
			{
				try
				{
					// Handlers are removed before Destroy so a discarded ad object can no longer
					// report into AdManager.
					m_Interstitial.OnAdLoaded -= HandleAdLoaded;
					m_Interstitial.OnAdFailedToLoad -= HandleAdFailedToLoad;
					m_Interstitial.OnAdOpening -= HandleAdOpening;
					m_Interstitial.OnAdClosed -= HandleAdClosed;
					m_Interstitial.OnAdLeavingApplication -= HandleAdLeavingApplication;
					m_Interstitial.Destroy();
					m_Interstitial = null;
				}
				catch
				{
					m_Interstitial = null;
					m_WasShown = false;
				}
			}
			m_WasShown = false;
		}
		
		private void HandleAdLoaded(object sender, System.EventArgs args)
		{
			AdManager.ReceivedAdLoaded(m_ProviderName);
		}
		
		private void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
		{
			AdManager.ReceivedAdError(m_ProviderName);
		}
		
		private void HandleAdOpening(object sender, System.EventArgs args)
		{
			AdManager.ReceivedAdOpened(false, m_ProviderName);
		}
		
		private void HandleAdClosed(object sender, System.EventArgs args)
		{
			AdManager.ReceivedAdOpened(true, m_ProviderName);
		}
		
		private void HandleAdLeavingApplication(object sender, System.EventArgs args)
		{
			// Leaving the app counts as a close, so AdManager stops waiting for this interstitial.
			AdManager.ReceivedAdOpened(true, m_ProviderName);
		}
	}
}
