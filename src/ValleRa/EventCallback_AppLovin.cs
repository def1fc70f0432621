/*
 * Receives AppLovin event strings and maps them onto AdManager calls under the provider name alvf,
 * which matches AppLovinInterstitialState.
 */
using UnityEngine;

namespace ValleRa
{
	public class EventCallback_AppLovin : MonoBehaviour 
	{
		public const string Amazon_AppLovin_Video = "alvf";
		
		private void onAppLovinEventReceived(string ev)
		{
			//
			// Interstitials
			//
			if (StringUtil.Equal(ev, "LOADINTERFAILED", false)) {
				AdManager.ReceivedAdError(Amazon_AppLovin_Video);
			}
			else if (StringUtil.Equal(ev, "LOADEDINTER", false)) {
				AdManager.ReceivedAdLoaded(Amazon_AppLovin_Video);
			}
			else if (StringUtil.Equal(ev, "DISPLAYEDINTER", false)
				|| StringUtil.Equal(ev, "VIDEOBEGAN", false)) {
				// Display and video start count as opened; hiding, a click or a video stop count
				// as a close, which ends the interstitial in AdManager.
				AdManager.ReceivedAdOpened(false, Amazon_AppLovin_Video);
			}
			else if (StringUtil.Equal(ev, "HIDDENINTER", false) 
				|| StringUtil.Equal(ev, "CLICKED", false)
				|| StringUtil.Equal(ev, "VIDEOSTOPPED", false)) {
				AdManager.ReceivedAdOpened(true, Amazon_AppLovin_Video);
			}
		}
	}
}
