/*
 * Amazon interstitial provider on the same Amazon ads instance as the banner; it is enabled only
 * when AmazonBannerState has already set sAmazonAdLoadingEnabled. It creates one interstitial ad
 * object on the first Load and reuses it afterwards. Loaded, failed and dismissed events for that
 * ad are forwarded to AdManager.
 */
using com.amazon.mas.cpt.ads;

namespace ValleRa
{
	public class AmazonInterstitialState : InterstitialState
	{
		private bool m_Enabled;
		private IAmazonMobileAds m_AmazonAds;
		private Ad m_InterstitialAd;
		
		public AmazonInterstitialState()
		{
			m_ProviderName = "amzf";
			if (AmazonBannerState.sAmazonAdLoadingEnabled)
			{
				m_AmazonAds = AmazonMobileAdsImpl.Instance;
				if (m_AmazonAds != null)
				{
					m_AmazonAds.AddAdLoadedListener(AmazonAdLoaded);
					m_AmazonAds.AddAdFailedToLoadListener(AmazonAdFailedToLoad);
					m_AmazonAds.AddAdDismissedListener(AmazonAdDismissed);
					m_Enabled = true;
				}
			}
		}
		
		public override void CleanUp()
		{
			if (m_Enabled)
			{
				m_Enabled = false;
			}
			m_AmazonAds = null;
			m_InterstitialAd = null;
		}
		
		public override void Show()
		{
			ResetLoadState();
			try
			{
				AdShown shown = m_AmazonAds.ShowInterstitialAd();
				// When the ad cannot be shown, a close is reported at once so AdManager doesn't
				// keep waiting for a close that won't come.
				if (!shown.BooleanValue)
				{
					AdManager.ReceivedAdOpened(true, m_ProviderName);
				}
			}
			catch
			{
			}
		}
		
		public override void Load()
		{
			if (m_Enabled && !m_Loading && !m_Loaded)
			{
				try
				{
					if (m_InterstitialAd == null)
					{
						m_InterstitialAd = m_AmazonAds.CreateInterstitialAd();
					}
					if (m_InterstitialAd != null)
					{
						m_Loading = true;
						LoadingStarted started = m_AmazonAds.LoadInterstitialAd();
						// A refused start clears m_Loading, which makes AdManager move to the next
						// provider.
						if (!started.BooleanValue)
						{
							m_Loading = false;
						}
					}
				}
				catch (System.Exception)
				{
					m_Loading = false;
				}
			}
		}
		
		public override bool IsReady()
		{
			if (m_Enabled && base.IsReady())
			{
				IsReady ready = m_AmazonAds.IsInterstitialAdReady();
				return ready.BooleanValue;
			}
			return false;
		}
		
		private void AmazonAdFailedToLoad(Ad ad)
		{
			if (IsMyAd(ad))
			{
				AdManager.ReceivedAdError(m_ProviderName);
			}
		}
		
		private void AmazonAdLoaded(Ad ad)
		{
			if (IsMyAd(ad))
			{
				AdManager.ReceivedAdLoaded(m_ProviderName);
			}
		}
		
		private void AmazonAdDismissed(Ad ad)
		{
			if (IsMyAd(ad))
			{
				AdManager.ReceivedAdOpened(true, m_ProviderName);
			}
		}
		
		private bool IsMyAd(Ad ad)
		{
			// Events for other ads, such as the banner's, are ignored; before the first Load
			// nothing matches.
			if (m_AmazonAds != null && m_InterstitialAd != null)
			{
				AdPair thePair = new AdPair();
				thePair.AdOne = ad;
				thePair.AdTwo = m_InterstitialAd;
				IsEqual result = m_AmazonAds.AreAdsEqual(thePair);
				return result.BooleanValue;
			}
			return false;
		}
	}
}
