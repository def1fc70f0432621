/*
 * Unity component that reloads an Amazon floating banner every 30 seconds from a coroutine,
 * alternating between two ads when both are set. SetAdService must come first, since SetAds does
 * nothing while no service is set. Passing a non-null first ad starts the loop, and passing null
 * as the first ad stops it.
 */
using System.Collections;
using com.amazon.mas.cpt.ads;
using UnityEngine;

namespace ValleRa
{
	public class AmazonAdsRefreshTimer : MonoBehaviour
	{
		bool watchingLoop;
		Coroutine refreshLoop;
		IAmazonMobileAds iAmazonMobileAds;
		bool showAd2;
		Ad ad1;
		Ad ad2;

		public AmazonAdsRefreshTimer ()
		{
			ad1 = null;
			ad2 = null;
			watchingLoop = false;
		}

		public void SetAdService (IAmazonMobileAds adsObject)
		{
			iAmazonMobileAds = adsObject;
		}

		public void ResetState ()
		{
			iAmazonMobileAds = null;
			ad1 = null;
			ad2 = null;
			watchingLoop = false;
		}

		IEnumerator CoreMethod ()
		{
			while (watchingLoop) {
				yield return new WaitForSeconds (30f);
				// The flag is checked again after the wait, so a stop during the wait ends the
				// loop without another reload.
				if (watchingLoop && ad1 != null) {
					if (showAd2 && ad2 != null) {
						iAmazonMobileAds.LoadAndShowFloatingBannerAd (ad2);
						showAd2 = false;
					} else {
						iAmazonMobileAds.LoadAndShowFloatingBannerAd (ad1);
						showAd2 = (ad2 != null);
					}
				}
			}
		}

		public void SetAds (Ad firstAd, Ad secondAd)
		{
			if (iAmazonMobileAds != null) {
				if (firstAd != null) {
					if (!watchingLoop) {
						watchingLoop = true;
						// A coroutine from an earlier run that is still waiting is stopped, so
						// only one loop reloads.
						if (refreshLoop != null) {
							StopCoroutine (refreshLoop);
						}
						refreshLoop = StartCoroutine (CoreMethod ());
					}
				} else {
					watchingLoop = false;
				}
				ad1 = firstAd;
				ad2 = secondAd;
				// With both ads set, the first reload shows the second ad, then the two alternate;
				// with only the first ad, it repeats.
				showAd2 = (ad2 != null);
			}
		}

		public void StopRefresh ()
		{
			watchingLoop = false;
			ad1 = null;
			ad2 = null;
		}

		/// <summary>
		/// The banner is hidden: the refresh loop stops at its next wake-up. Unlike StopRefresh the
		/// ads are kept, as the banner reuses them when it is shown again.
		/// </summary>
		public void AmazonAdIsHiding ()
		{
			watchingLoop = false;
		}
	}
}
