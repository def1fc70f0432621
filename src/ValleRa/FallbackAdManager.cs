/*
 * Holds static hooks for an optional extra ad source, which starts only when the device reaches
 * the network over a local area connection. Every public call swallows exceptions. With the
 * provider methods shown, InitializeProvider returns false, so isAvailable stays false, ShowAd
 * does nothing, WasAdCompleted returns false and CanContinue returns true.
 */
namespace ValleRa
{
    public class FallbackAdManager
    {
        public FallbackAdManager() { }

        private static bool adCompleted;

        /// <summary>
        /// Set only by Initialize; it gates every provider call.
        /// </summary>
        private static bool isAvailable = false;
        public static void Initialize()
        {
            try
            {
                // On any other reachability, including none, isAvailable keeps its previous value.
                if (UnityEngine.Application.internetReachability == UnityEngine.NetworkReachability.ReachableViaLocalAreaNetwork) {
                    isAvailable = InitializeProvider();
                }
            }
            catch { }
        }

        public static void Shutdown()
        {
            try
            {
                ReleaseProvider();
            }
            catch { }
        }

        public static void ShowAd()
        {
            try
            {
                if (isAvailable) {
                    ShowProviderAd();
                }
            }
            catch { }
        }

        public static bool WasAdCompleted()
        {
            return isAvailable && adCompleted;
        }

        public static bool CanContinue()
        {
            // Defaults to true, so callers are not held up when the provider is unavailable or
            // throws.
            bool canContinue = true;
            try {
                if (isAvailable) {
                    canContinue = IsProviderDone();
                }
            }
            catch { }
            return canContinue;
        }

        private static bool InitializeProvider()
        {
            return false;
        }

        private static void ReleaseProvider()
        {
        }

        private static void ShowProviderAd()
        {
        }

        private static bool IsProviderDone()
        {
            return true;
        }
    }
}
