namespace ValleRa
{
    /// <summary>
    /// The Amazon banner (AmazonBannerState) as a provider of AdMediator. Its load result reaches
    /// the mediator through EventTrigger.
    /// </summary>
    public class BannerAdNetwork : AdNetworkBase
    {
        /// <summary>
        /// Must match the provider name of AmazonBannerState.
        /// </summary>
        public const string NetworkId = "amzb";

        private BannerState mbannerState;

        public BannerAdNetwork()
        {
            networkId = NetworkId;
            mbannerState = new AmazonBannerState();
            isCreated = mbannerState.CanProvideBannerAd();
        }

        public override void Destroy()
        {
            isCreated = false;
            mbannerState.CleanUp();
        }

        public override void Load()
        {
            if (!isRequested)
            {
                isRequested = true;
                mbannerState.ShowAd();
            }
        }

        public override void Hide()
        {
            if (isRequested)
            {
                isRequested = false;
                mbannerState.HideAd();
            }
        }

        public override bool IsReady()
        {
            return mbannerState.CanProvideBannerAd() && base.IsReady();
        }

        public override float GetHeight()
        {
            return mbannerState.GetBannerHeight();
        }

        public override bool ShowsAfterLoad()
        {
            return true;
        }
    }
}
