/*
 * Wraps a Google Mobile Ads smart banner at the bottom of the screen as one AdMediator provider.
 * The constructor creates the BannerView and subscribes five handlers, marking the provider
 * created only if creation succeeded. Load keeps one request out at a time, and every banner event
 * reports back to AdMediator: a load failure triggers failover there, and the other events all
 * count as shown. Destroy unsubscribes the handlers before destroying the view.
 */
using GoogleMobileAds.Api;
using UnityEngine;

namespace ValleRa
{
    public class AdMobBanner : AdNetworkBase
    {
        private const string mTestingUnitID = "YOUR_ADMOB_BANNER_UNIT_ID";
        private BannerView mbannerView;

        private AdSize mAdSize = AdSize.SmartBanner;

        public AdMobBanner()
        {
            // AdMediator matches its callbacks against this id.
            networkId = "admb";
            // Create a smart banner at the bottom of the screen.
            try
            {
                mbannerView = new BannerView(mTestingUnitID, mAdSize, AdPosition.Bottom);
            }
            catch (System.Exception)
            {
                mbannerView = null;
            }

            if (mbannerView != null)
            {
                mbannerView.OnAdLoaded += this.BannerExecuteOnAdLoaded;
                mbannerView.OnAdFailedToLoad += this.BannerExecuteOnAdFailedToLoad;
                mbannerView.OnAdOpening += this.BannerExecuteOnAdOpening;
                mbannerView.OnAdClosed += this.BannerExecuteOnAdClosed;
                mbannerView.OnAdLeavingApplication += this.BannerExecuteOnAdLeavingApplication;

                isCreated = true;
            }
        }

        public override void Destroy()
        {
            isCreated = false;
            if (mbannerView != null)
            {
                mbannerView.OnAdLoaded -= this.BannerExecuteOnAdLoaded;
                mbannerView.OnAdFailedToLoad -= this.BannerExecuteOnAdFailedToLoad;
                mbannerView.OnAdOpening -= this.BannerExecuteOnAdOpening;
                mbannerView.OnAdClosed -= this.BannerExecuteOnAdClosed;
                mbannerView.OnAdLeavingApplication -= this.BannerExecuteOnAdLeavingApplication;
                mbannerView.Destroy();
                mbannerView = null;
            }
        }
        private void BannerExecuteOnAdLoaded(object sender, System.EventArgs args)
        {
            // Hide clears isRequested, so a banner hidden while loading stays hidden when its load
            // completes.
            if (isRequested)
                mbannerView.Show();
            AdMediator.OnAdShown(networkId);
        }

        private void BannerExecuteOnAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
        {
            AdMediator.OnAdFailed(networkId);
        }

        private void BannerExecuteOnAdOpening(object sender, System.EventArgs args)
        {
            AdMediator.OnAdShown(networkId);
        }

        private void BannerExecuteOnAdClosed(object sender, System.EventArgs args)
        {
            AdMediator.OnAdShown(networkId);
        }

        private void BannerExecuteOnAdLeavingApplication(object sender, System.EventArgs args)
        {
            AdMediator.OnAdShown(networkId);
        }

        public override void Load()
        {
            if (!isRequested && mbannerView != null)
            {
                try
                {
                    AdRequest bannerAdRequest = new AdRequest.Builder().Build();
                    // Set before LoadAd so the load callback sees the request; if building or
                    // requesting throws, it is cleared again.
                    isRequested = true;

                    mbannerView.LoadAd(bannerAdRequest);
                }
                catch
                {
                    isRequested = false;
                }
            }
        }

        /// <summary>
        /// Nothing happens unless a request is active; the flag is cleared even if the view's Hide
        /// throws.
        /// </summary>
        public override void Hide()
        {
            if (isRequested)
            {
                isRequested = false;
                if (mbannerView != null)
                {
                    try
                    {
                        mbannerView.Hide();
                    }
                    catch
                    {
                    }
                }
            }
        }

        public override bool IsReady()
        {
            return mbannerView != null && base.IsReady();
        }

        /// <summary>
        /// Estimates the tallest smart banner: 32, 50 or 90 dp by screen height in dp, converted at
        /// the screen dpi plus 14%; e.g. 1920 pixels at 480 dpi is 640 dp, so 50 dp gives 150
        /// pixels, then 171.
        /// </summary>
        public override float GetHeight()
        {
            float smartBannerTallestPixels = 50.0f;
            if (mAdSize.IsSmartBanner)
            {
                smartBannerTallestPixels = 90.0f;

                // With no reported dpi the fixed 90-pixel value is returned.
                if (Screen.dpi > 0)
                {
                    float smartBannerTallestDPs = 50.0f;
                    float screenDPs = Screen.height * 160 / Screen.dpi;
                    if (screenDPs > 720)
                    {
                        smartBannerTallestDPs = 90.0f;
                    }
                    else if (screenDPs <= 400)
                    {
                        smartBannerTallestDPs = 32.0f;
                    }

                    smartBannerTallestPixels = smartBannerTallestDPs * Screen.dpi / 160.0f;
                    smartBannerTallestPixels *= 1.14f;
                }
            }
            return smartBannerTallestPixels;
        }

        /// <summary>
        /// Makes AdMediator keep the load open until a banner callback arrives.
        /// </summary>
        public override bool ShowsAfterLoad()
        {
            return true;
        }
    }
}
