/*
 * AppLovin interstitial provider that holds the AppLovinManager through a static flag and counts
 * as ready only once AppLovin reports a preloaded interstitial; its load and show callbacks arrive
 * through EventCallback_AppLovin.
 */
namespace ValleRa
{
	public class AppLovinInterstitialState : InterstitialState
	{
		public static bool sInitialized = false;
		
		public AppLovinInterstitialState()
		{
			m_ProviderName = "alvf";
			if (AppLovinManager.Acquire())
			{
				sInitialized = true;
			}
		}
		
		public override void CleanUp()
		{
			if (sInitialized)
			{
				AppLovinManager.Release();
			}
			sInitialized = false;
		}
		
		public override void Show()
		{
			ResetLoadState();
			try
			{
				AppLovin.ShowInterstitial();
			}
			catch
			{
			}
		}
		
		public override void Load()
		{
			if (sInitialized && !m_Loading && !m_Loaded)
			{
				try
				{
					m_Loading = true;
					AppLovin.PreloadInterstitial();
				}
				catch (System.Exception)
				{
					// Clearing m_Loading after a throw makes AdManager skip to the next provider.
					m_Loading = false;
				}
			}
		}
		
		public override bool IsReady()
		{
			return sInitialized && base.IsReady() && AppLovin.HasPreloadedInterstitial();
		}
	}
}
