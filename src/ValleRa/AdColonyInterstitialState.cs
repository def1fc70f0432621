/*
 * AdColony interstitial provider: it holds a shared AdColonyManager reference through a static
 * flag, treats loading as instant, and counts as ready only while AdColony reports a video for the
 * primary zone.
 */
namespace ValleRa
{
	public class AdColonyInterstitialState : InterstitialState
	{
		private const string AdColonyZoneId = AdColonyManager.ZoneIdPrimary;
		
		private static bool sInitialized = false;
		
		public AdColonyInterstitialState()
		{
			m_ProviderName = "adcl";
			if (AdColonyManager.Acquire() && !sInitialized)
			{
				sInitialized = true;
			}
		}
		
		public override void CleanUp()
		{
			if (sInitialized)
			{
				AdColonyManager.Release();
			}
			sInitialized = false;
		}
		
		public override void Show()
		{
			try
			{
				ResetLoadState();
				AdColonyManager.SetRewardMode(1);
				AdColony.ShowVideoAd(AdColonyZoneId);
			}
			catch
			{
			}
		}
		
		public override void Load()
		{
			if (sInitialized && !m_Loading && !m_Loaded)
			{
				m_Loading = true;
				// No request is sent here; the state is marked loaded at once, so readiness rests
				// on IsVideoAvailable.
				OnLoaded();
			}
		}
		
		public override bool IsReady()
		{
			return sInitialized && base.IsReady() && AdColony.IsVideoAvailable(AdColonyZoneId);
		}
		
		public override bool WaitsForClose()
		{
			return false;
		}
	}
}
