/*
 * Wraps the Chartboost interstitial SDK behind the j6lh97na base type, tagging every callback with
 * the id held in z5j0t0hy. The constructor hooks five static SDK events only when a scene object
 * named "Chartboost" exists, and gq6rc31y unhooks them. hvm9wul6 starts a cache request, xn961w29
 * reports readiness, and sdcx76s5 shows the ad; SDK callbacks then report loads, failures and
 * closes to f25818jr.
 */
using System;

namespace ValleRa
{
    public class ChartboostInterstitialAd : j6lh97na
    {
        private const string ChartboostObjectName = "Chartboost";
        /// <summary>
        /// True only while the five SDK handlers are attached; it gates caching, readiness and the
        /// unhooking in gq6rc31y.
        /// </summary>
        private bool isRegistered;

        public ChartboostInterstitialAd()
        {
            // Every f25818jr call below passes this id.
            z5j0t0hy = "cb5";
            try
            {
                UnityEngine.GameObject chartboostObject = UnityEngine.GameObject.Find(ChartboostObjectName);
                if (chartboostObject != null)
                {
                    // Auto caching is turned off so that ads load only when hvm9wul6 calls
                    // cacheInterstitial.
                    ChartboostSDK.Chartboost.setAutoCacheAds(false);
                    ChartboostSDK.Chartboost.didCacheInterstitial += OnInterstitialCached;
                    ChartboostSDK.Chartboost.didFailToLoadInterstitial += OnInterstitialLoadFailed;
                    ChartboostSDK.Chartboost.didDismissInterstitial += OnInterstitialDismissed;
                    ChartboostSDK.Chartboost.didCloseInterstitial += OnInterstitialClosed;
                    ChartboostSDK.Chartboost.didClickInterstitial += OnInterstitialClicked;
                    isRegistered = true;
                }
            }
            catch (Exception)
            {
                // A throw partway through can leave some handlers attached while the flag says
                // none are, so gq6rc31y will not remove them.
                isRegistered = false;
            }
        }

        public override void gq6rc31y()
        {
            if (isRegistered)
            {
                // The flag is cleared before unhooking, so a second call does nothing.
                isRegistered = false;
                ChartboostSDK.Chartboost.didCacheInterstitial -= OnInterstitialCached;
                ChartboostSDK.Chartboost.didFailToLoadInterstitial -= OnInterstitialLoadFailed;
                ChartboostSDK.Chartboost.didDismissInterstitial -= OnInterstitialDismissed;
                ChartboostSDK.Chartboost.didCloseInterstitial -= OnInterstitialClosed;
                ChartboostSDK.Chartboost.didClickInterstitial -= OnInterstitialClicked;
            }
        }


        public override void sdcx76s5()
        {
            try
            {
                // Any exception from zmsa9qws or the SDK is swallowed, so a failed show reports
                // nothing here.
                zmsa9qws();
                ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
            }
            catch { }
        }

        public override void hvm9wul6()
        {
            if (isRegistered && !k42m79en && !rtd3l0bx)
            {
                try
                {
                    // Set before the SDK call so OnInterstitialLoadFailed can tell a cache failure
                    // from other failures; it is reset if the call throws.
                    k42m79en = true;
                    ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
                }
                catch (Exception)
                {
                    k42m79en = false;
                }
            }
        }

        public override bool xn961w29()
        {
            // All three conditions must hold: handlers attached, the base check, and an
            // interstitial cached at the default location.
            return isRegistered && base.xn961w29() && ChartboostSDK.Chartboost.hasInterstitial(ChartboostSDK.CBLocation.Default);
        }

        private void OnInterstitialCached(ChartboostSDK.CBLocation location)
        {
            f25818jr.s331j079(z5j0t0hy);
        }

        private void OnInterstitialLoadFailed(ChartboostSDK.CBLocation location, ChartboostSDK.CBImpressionError error)
        {
            // A failure while a cache request is flagged reports a load failure; any other failure
            // is reported like a dismissal.
            if (k42m79en)
            {
                f25818jr.o88owj01(z5j0t0hy);
            }
            else
            {
                f25818jr.oudv5223(true, z5j0t0hy);
            }
        }

        private void OnInterstitialDismissed(ChartboostSDK.CBLocation location)
        {
            f25818jr.oudv5223(true, z5j0t0hy);
        }

        private void OnInterstitialClosed(ChartboostSDK.CBLocation location)
        {
            f25818jr.oudv5223(true, z5j0t0hy);
        }

        private void OnInterstitialClicked(ChartboostSDK.CBLocation location)
        {
            f25818jr.oudv5223(true, z5j0t0hy);
        }
    }
}
