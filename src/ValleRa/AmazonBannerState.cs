/*
 * Amazon floating banner at the bottom centre of the screen. The constructor sets up the shared
 * Amazon ads instance and finds a scene object named AmazonAdsRefreshTimer. Only when both exist
 * does it set the static sAmazonAdLoadingEnabled, which AmazonInterstitialState reads in its own
 * constructor, so this banner must be built first for Amazon interstitials to work. ShowAd creates
 * two banner ads, shows the first and hands both to the refresh timer. Callbacks are filtered to
 * these two ads; they report serve results to EventTrigger and dismiss or collapse events to
 * BannerInteraction.
 */
using UnityEngine;

using com.amazon.mas.cpt.ads;

namespace ValleRa
{
	public class AmazonBannerState : BannerState
	{
		private const string AmazonAppKey = "YOUR_AMAZON_APP_KEY";
		
		private IAmazonMobileAds m_AmazonAdControlInterface = null;
		
		private Ad m_AmazonAdA = null;
		private Ad m_AmazonAdB = null;
		
		private GameObject m_RefreshTimerGameObject = null;
		
		private AmazonAdsRefreshTimer m_RefreshTimer;
		private bool m_NotifiedServerThisReq = false;
		
		public AmazonBannerState() : base()
		{
			m_ProviderName = "amzb";
			sAmazonAdLoadingEnabled = false;
			
			try
			{
				m_AmazonAdControlInterface = AmazonMobileAdsImpl.Instance;
				
				if (m_AmazonAdControlInterface != null)
				{
					ApplicationKey akey = new ApplicationKey();
					akey.StringValue = AmazonAppKey;
					m_AmazonAdControlInterface.SetApplicationKey(akey);
					// shouldEnable (false) turns logging and testing off; geolocation gets its own
					// true value.
					ShouldEnable shouldEnable = new ShouldEnable();
					shouldEnable.BooleanValue = false;
					ShouldEnable shouldEnableGeo = new ShouldEnable();
					shouldEnableGeo.BooleanValue = true;
					m_AmazonAdControlInterface.EnableGeoLocation(shouldEnableGeo);
					m_AmazonAdControlInterface.EnableLogging(shouldEnable);
					m_AmazonAdControlInterface.EnableTesting(shouldEnable);
					
					m_AmazonAdControlInterface.AddAdLoadedListener(AmazonAdLoaded);
					m_AmazonAdControlInterface.AddAdFailedToLoadListener(AmazonAdFailedToLoad);
					m_AmazonAdControlInterface.AddAdDismissedListener(AmazonAdDismissed);
					m_AmazonAdControlInterface.AddAdCollapsedListener(AmazonAdCollapsed);
				}
			}
			catch (System.Exception)
			{
				m_AmazonAdControlInterface = null;					
			}
			
			if (m_AmazonAdControlInterface != null)
			{
				//Find the game object that handles the ad refresh requests.
				m_RefreshTimerGameObject = GameObject.Find("AmazonAdsRefreshTimer");
				if (m_RefreshTimerGameObject != null)
				{
					m_RefreshTimer = (AmazonAdsRefreshTimer) m_RefreshTimerGameObject.GetComponent("AmazonAdsRefreshTimer");
					if (m_RefreshTimer != null)
					{
						//make sure this object is not a child of something that may get destroyed
						m_RefreshTimerGameObject.transform.parent = null;
						
						// DontDestroyOnLoad keeps the timer alive across scene loads; CleanUp
						// destroys it explicitly.
						GameObject.DontDestroyOnLoad(m_RefreshTimerGameObject);
					}
				}
				
				if (m_RefreshTimer != null)
				{
					m_RefreshTimer.SetAdService(m_AmazonAdControlInterface);
					m_HasInstance = true;
					sAmazonAdLoadingEnabled = true;
				}
			}
		}
		
		public static bool sAmazonAdLoadingEnabled = false;
		
		public override void CleanUp()
		{
			sAmazonAdLoadingEnabled = false;
			
			if (m_RefreshTimer != null)
			{
				m_RefreshTimer.StopRefresh();
				m_RefreshTimer = null;
			}
			
			HideAd();
			
			m_AmazonAdControlInterface = null;
			m_AmazonAdA = null;
			m_AmazonAdB = null;
			
			if (m_RefreshTimerGameObject != null)
			{
				GameObject.Destroy(m_RefreshTimerGameObject);
				m_RefreshTimerGameObject = null;
			}
		}
		
		public override void ShowAd()
		{
			if (!m_Visible && sAmazonAdLoadingEnabled)
			{
				try
				{
					// Cleared on each show so AmazonAdFailedToLoad can tell a failure before any
					// success, which is reported as a serve error, from a failure after one.
					m_NotifiedServerThisReq = false;
					
					Placement placement = new Placement(); //bottom of screen, centered.
					placement.Dock = Dock.BOTTOM;
					placement.HorizontalAlign = HorizontalAlign.CENTER;
					placement.AdFit = AdFit.FIT_AD_SIZE;
					
					// Both ad objects are created once and reused on later shows; only the first
					// is loaded and shown here.
					if (m_AmazonAdA == null)
					{
						m_AmazonAdA = m_AmazonAdControlInterface.CreateFloatingBannerAd(placement);
					}
					
					if (m_AmazonAdB == null)
					{
						m_AmazonAdB = m_AmazonAdControlInterface.CreateFloatingBannerAd(placement);
					}
					
					if (m_AmazonAdA != null)
					{
						// Visibility is set only when the first ad exists; any exception resets
						// it, so the next ShowAd tries again.
						m_Visible = true;
						m_AmazonAdControlInterface.LoadAndShowFloatingBannerAd(m_AmazonAdA);
						
						if (m_RefreshTimer != null)
						{
							m_RefreshTimer.SetAds(m_AmazonAdA, m_AmazonAdB);
						}
					}
				}
				catch
				{
					m_Visible = false;
				}
			}
		}
		
		public override void HideAd()
		{
			if (m_Visible)
			{
				m_Visible = false;
				
				if (m_RefreshTimer != null)
				{
					m_RefreshTimer.AmazonAdIsHiding();
				}
				if (m_AmazonAdA != null)
				{
					CloseAmazonAd(m_AmazonAdA);
				}
				if (m_AmazonAdB != null)
				{
					CloseAmazonAd(m_AmazonAdB);
				}
			}
		}
		
		public override bool CanProvideBannerAd()
		{
			return sAmazonAdLoadingEnabled && (base.CanProvideBannerAd());
		}
		
		public override float GetBannerHeight()
		{
			// Height in pixels: 50 dp on phones and 90 dp otherwise, scaled by dpi/160; with no
			// dpi reported it is 90. Example: a width of 1080 at 320 dpi is 540 dp, under 600, so
			// 50 dp gives 100 pixels; a width of 2048 at 264 dpi is about 1241 dp and 7.8 inches,
			// so 90 dp gives about 148.5 pixels.
			float tBannerHeight = 90; //tablet
			if (UnityEngine.Screen.dpi > 0.0f)
			{
				float tThisScreenDP = 90;
				float tPixelPhoneWidth = Screen.width * 160 / Screen.dpi;
				
				if (tPixelPhoneWidth < 600)
				{
					tThisScreenDP = 50;
				}
				else
				{
					float tPhoneInchesAcrossLandscape = Screen.width / Screen.dpi;
					
					// Screens at least 600 dp wide still count as phones when they are 5 inches
					// across or less.
					if (tPhoneInchesAcrossLandscape <= 5.0)
					{
						tThisScreenDP = 50;
					}
				}
				tBannerHeight = tThisScreenDP * (Screen.dpi / 160.0f);
			}
			
			return tBannerHeight;
		}
		
		public override bool SupportsResize()
		{
			return true;
		}
		
		private void CloseAmazonAd(Ad theAd)
		{
			try
			{
				if (theAd != null && m_AmazonAdControlInterface != null)
				{
					m_AmazonAdControlInterface.CloseFloatingBannerAd(theAd);
				}
			}
			catch {}
		}
		
		
		private void AmazonAdLoaded(Ad ad)
		{
			if (IsMyFreakingAd(ad))
			{
				m_NotifiedServerThisReq = true;
				
				EventTrigger.BannerServedSuccessful(m_ProviderName);
				
				// An ad that finishes loading after HideAd is closed straight away.
				if (!m_Visible)
				{
					CloseAmazonAd(ad);
				}
			}
		}
		
		private void AmazonAdFailedToLoad(Ad ad)
		{
			if (IsMyFreakingAd(ad))
			{
				if (!m_NotifiedServerThisReq)
				{
					EventTrigger.BannerServeError(m_ProviderName);
				}
				else if (m_RefreshTimer != null)
				{
					//Some sort of a failure, request a new ad
					m_RefreshTimer.AmazonAdIsHiding();
				}
			}
		}
		private void AmazonAdDismissed(Ad ad)
		{
			if (IsMyFreakingAd(ad))
			{
				BannerInteraction.OnDismissed();
			}
		}
		private void AmazonAdCollapsed(Ad ad)
		{
			if (IsMyFreakingAd(ad))
			{
				BannerInteraction.OnCollapsed();
			}
		}
		
		private bool IsMyFreakingAd(Ad ad)
		{
			if (m_AmazonAdControlInterface != null)
			{
				// Events are matched with AreAdsEqual against this banner's two ads, so events for
				// other ads on the shared instance, such as the interstitial, are ignored.
				AdPair thePair = new AdPair();
				thePair.AdOne = ad;
				
				if (m_AmazonAdA != null)
				{
					thePair.AdTwo = m_AmazonAdA;
					IsEqual result = m_AmazonAdControlInterface.AreAdsEqual(thePair);
					if (result.BooleanValue)
					{
						return true;
					}
				}
				if (m_AmazonAdB != null)
				{
					thePair.AdTwo = m_AmazonAdB;
					IsEqual result = m_AmazonAdControlInterface.AreAdsEqual(thePair);
					if (result.BooleanValue)
					{
						return true;
					}
				}
			}
			return false;
		}
	}
}
