/*
 * Keeps one current banner provider out of a list and drives its load, show, hide and failover
 * from game lifecycle calls and from the providers' own callbacks. Start builds the providers on
 * wide screens and picks a random one. RefreshAds, throttled after its first call, asks the
 * current provider to load. OnAdShown and OnAdFailed end that load, apply a pause that arrived
 * mid-load, or switch providers. Most public entry points take the sock lock around the shared
 * static flags sInitialized, sRefreshing, sPendingPause, sPendingRefresh and IsPaused.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ValleRa
{
    // This is a wrapper class for all ad providers
    // (Exceptions should be properly handled in the class)
    public class AdMediator
    {
        /// <summary>
        /// Narrower screens get no providers, and GetBannerHeight then falls back to
        /// BannerHeightRatio.
        /// </summary>
        public const int MinScreenWidth = 728;
        public const int RefreshIntervalSeconds = 30;

        // Instead of using 50dp height as the standard for banner,
        // use 11% of screen height instead
        public const float BannerHeightRatio = 0.11f;

        #region Private Variables

        /// <summary>
        /// CanLoad stops waiting on an unfinished load once the last refresh is older than this.
        /// </summary>
        const int USER_CHANGED_INTERVAL_IN_SECOND = 7;
        private const int RECHECK_IN_SECOND = 30;
        /// <summary>
        /// A requested load still unfinished on this many InternalRefresh passes is abandoned: with
        /// 2, the second pass that finds it loading hides it and marks a failover.
        /// </summary>
        private const int MAX_HIDING_COUNT = 2;

        static readonly ReentrancyLock sock;

        // Mark whether or not the banner should be initialized
        static bool sInitialized = false;
        // Mark whether or not banner is currently being loaded
        static bool sRefreshing = false;
        // Mark whether or not banner should be paused once loading finishes
        static bool sPendingPause = false;

        static DateTime sLastUpdateTime;
        static bool sFirstUpdate = false;
        static AdNetworkBase sprovider;
        static List<AdNetworkBase> sadsProviders;
        static int sproviderIndex = 0;
        public static bool IsPaused = false;
        // Mark whether or not the next load should move to another provider
        static bool sPendingRefresh = false;
        static int scountHiding = 0;
        /// <summary>
        /// True with no network or while GameState.IsFirstTimePlayGame is set; refreshes and height
        /// calculation both check it.
        /// </summary>
        static bool IsBannerDisable()
        {
            return !((Application.internetReachability != NetworkReachability.NotReachable) && !GameState.IsFirstTimePlayGame);
        }
        #endregion

        static AdMediator()
        {
            sock = new ReentrancyLock ();
        }

        public static void Pause()
        {
            sock.Acquire ();
            IsPaused = true;
            sock.Release ();
        }

        /// <summary>
        /// Resets the load state so the next RefreshAds runs at once; providers are built only
        /// while sInitialized is false, and a throwing setup leaves it false so a later Start
        /// retries.
        /// </summary>
        public static void Start()
        {
            sock.Acquire ();
            sRefreshing = false;
            sPendingPause = false;

            sFirstUpdate = true;
            sLastUpdateTime = DateTime.UtcNow;

            // Banner for wide screens only
            if (Screen.width >= MinScreenWidth)
            {
                try
                {
                    if (!IsBannerDisable() && !sInitialized)
                    {
                        SetupAds();
                        sInitialized = true;
                    }
                }
                catch (Exception)
                {
                    sInitialized = false;
                }
            }
            IsPaused = GameState.IsFirstTimePlayGame;
            sock.Release ();
        }

        /// <summary>
        /// Destroys the providers and leaves the mediator paused; Start must run again before any
        /// refresh does work.
        /// </summary>
        public static void Stop()
        {
            sock.Acquire ();
            if (sInitialized) {
                try {
                    Cleanup ();
                } catch {
                }
                sInitialized = false;
            }
            sRefreshing = false;
            sPendingPause = false;
            IsPaused = true;
            sock.Release ();
        }

        /// <summary>
        /// Example: a load started 8 seconds ago no longer blocks, since 8 exceeds 7.
        /// </summary>
        public static bool CanLoad ()
        {
            bool canLoad = IsIdle ();
            if (!canLoad) {
                TimeSpan timeoutSpan = DateTime.UtcNow.Subtract (sLastUpdateTime);
                if (timeoutSpan.TotalSeconds > USER_CHANGED_INTERVAL_IN_SECOND) {
                    canLoad = true;
                }
            }
            return canLoad;
        }

        public static void RefreshAds ()
		{
			sock.Acquire ();
			try {
				if (!IsBannerDisable ()) {
					DateTime nowTime = DateTime.UtcNow;
					TimeSpan timeoutSpan = nowTime.Subtract (sLastUpdateTime);
					// Example: with the last refresh 20 seconds ago nothing happens; at 31 seconds
					// the time is recorded and a refresh runs.
					if (sFirstUpdate || timeoutSpan.TotalSeconds > RECHECK_IN_SECOND) {
						sFirstUpdate = false;
						sLastUpdateTime = nowTime;
						SmartRefresh ();
					}
				}
			} catch {
			}

			// The pause state is re-derived after every call, even when the refresh was skipped or
			// threw.
			IsPaused = GameState.IsFirstTimePlayGame;

			sock.Release ();
		}

		/// <summary>
		/// During a load the pause is deferred, and OnAdShown or OnAdFailed applies it, so the load
		/// in flight is not cut off.
		/// </summary>
		public static void HandleFocusGained ()
		{
			sock.Acquire ();
			if (sRefreshing) {
				sPendingPause = true;
			} else if (!IsPaused) {
				PauseInternal ();
			}
			sock.Release ();
		}

		/// <summary>
		/// AdSuppressionNotifier hears only of actual changes, a pause when first-time play begins
		/// and an unpause when it ends.
		/// </summary>
		public static void OnSuppressionChanged ()
		{
			sock.Acquire ();
			try {
				if (GameState.IsFirstTimePlayGame) {
					if (!IsPaused) {
						PauseInternal ();
						AdSuppressionNotifier.Notify (true);
					}
				} else if (IsPaused) {
					IsPaused = false;
					AdSuppressionNotifier.Notify (false);
				}
			} catch {
			}
			sock.Release ();
		}

		#region Provider's utils

		/// <summary>
		/// The list must exist before a random provider is picked from it.
		/// </summary>
		private static void SetupAds ()
		{
			sprovider = null;
			sadsProviders = null;
			sproviderIndex = 0;
			SetupProviders ();
			ChooseRandomProvider ();
		}

		private static void SetupProviders ()
		{
			sadsProviders = new List<AdNetworkBase> ();
			sadsProviders.Add (new BannerAdNetwork ());
			sadsProviders.Add (new AdMobBanner ());
		}

		private static void Cleanup ()
		{
			sprovider = null;
			if (sadsProviders != null) {
				foreach (AdNetworkBase provider in sadsProviders) {
					provider.Destroy ();
				}
				sadsProviders.Clear ();
				sadsProviders = null;
			}
		}

		/// <summary>
		/// Any out-of-range index wraps to 0, including the one MoveToRetry makes past the last
		/// provider, so with two providers the index goes 0, 1, 0.
		/// </summary>
		private static void ChooseProviders ()
		{
			sprovider = null;
			if (sadsProviders != null) {
				if (sadsProviders.Count > 0) {
					if (sproviderIndex < 0 || sproviderIndex >= sadsProviders.Count) {
						sproviderIndex = 0;
					}
					sprovider = sadsProviders [sproviderIndex];
				}
			}
		}

		private static void ChooseRandomProvider ()
		{
			if (sadsProviders != null && sadsProviders.Count > 0) {
				if (sadsProviders.Count > 1) {
					sproviderIndex = Math.Random.GetRandom (sadsProviders.Count);
				}
				ChooseProviders ();
			}
		}

		/// <summary>
		/// The pending failover is consumed even when there is only one provider to move to.
		/// </summary>
		private static void MoveToRetry ()
		{
			if (sprovider != null) {
				sprovider.Hide ();
			}
			if (sadsProviders != null && sadsProviders.Count > 1) {
				sproviderIndex++;
				ChooseProviders ();
			}
			sPendingRefresh = false;
		}

		public static float GetBannerHeight ()
		{
			// Without active providers the height is 11% of the screen rounded up, e.g. 1080
			// pixels gives 119.
			if (IsBannerDisable () || Screen.width < MinScreenWidth || sadsProviders == null) { 
				return (float)System.Math.Ceiling (BannerHeightRatio * Screen.height);
			}
			// Example: on a 1080-pixel screen, 0.112 gives 120.96; a provider reporting 140 wins,
			// and adding one pixel and rounding up gives 141.
			float resultMaxHeightInPixel = 0.112f * Screen.height;
			foreach (AdNetworkBase provider in sadsProviders) {
				resultMaxHeightInPixel = System.Math.Max (resultMaxHeightInPixel, provider.GetHeight ());
			}
			resultMaxHeightInPixel = (float)System.Math.Ceiling (resultMaxHeightInPixel + 1);
			return resultMaxHeightInPixel;
		}

		/// <summary>
		/// A refresh whose provider is no longer requested is dropped at once; a requested one is
		/// abandoned only at MAX_HIDING_COUNT. Either way the next refresh fails over.
		/// </summary>
		private static void ClearCurrentProvidersCondition ()
		{
			if (sRefreshing) {
				if (sprovider != null && sprovider.isRequested) {
					scountHiding++;
					if (scountHiding >= MAX_HIDING_COUNT) {
						sprovider.Hide ();
						sRefreshing = false;
						sPendingPause = false;
						sPendingRefresh = true;
					}
				} else {
					sRefreshing = false;
					sPendingPause = false;
					sPendingRefresh = true;
				}
			}
		}

		private static void HideProviders (bool includeCurrent)
		{
			if (sadsProviders != null) {
				foreach (AdNetworkBase provider in sadsProviders) {
					if (includeCurrent || provider != sprovider) {
						provider.Hide ();
					}
				}
			}
		}

		/// <summary>
		/// sPendingRefresh makes the refresh after a pause move on to another provider.
		/// </summary>
		private static void HideAll ()
		{
			if (sprovider != null) {
				sprovider.Hide ();
				sPendingRefresh = true;
			}
			HideProviders (true);
		}

		private static void PauseInternal ()
		{
			if (sInitialized) {
				try {
					HideAll ();
				} catch {
				}
			}
			sPendingPause = false;
			IsPaused = true;
		}

		/// <summary>
		/// A provider that isn't ready is unblocked and skipped, and the load starts on whichever
		/// provider is ready after that. With one provider it is the same one, now unblocked.
		/// </summary>
		private static void InternalRefresh ()
		{
			ClearCurrentProvidersCondition ();

			if (!sRefreshing) {
				if (sPendingRefresh) {
					MoveToRetry ();
				}
				if (sprovider != null && !sprovider.isRequested) {
					if (!sprovider.IsReady ()) {
						sprovider.Unblock ();
						MoveToRetry ();
					}
					if (sprovider.IsReady ()) {
						scountHiding = 0;
						// sRefreshing stays true until a callback only for providers whose
						// ShowsAfterLoad is true.
						sRefreshing = sprovider.ShowsAfterLoad ();
						sprovider.Load ();
					}
				}
			}
		}

		private static bool IsIdle ()
		{
			sock.Acquire ();
			bool ret = !sRefreshing;
			sock.Release ();
			return ret;
		}

		private static void SmartRefresh ()
		{
			if (sInitialized) {
				// The unpause notice is sent whenever ads were paused on entry, even when a
				// deferred pause kept IsPaused set.
				bool wasPaused = IsPaused;
				if (!sPendingPause) {
					IsPaused = false;
					InternalRefresh ();
				}
				if (wasPaused) {
					AdSuppressionNotifier.Notify (false);
				}
			}
		}

		#endregion

		/// <summary>
		/// Failures from a provider other than the current one are ignored. The failing provider is
		/// blocked until InternalRefresh unblocks it; if ads were active, the next provider loads
		/// at once, but a single provider leaves the index unchanged and nothing reloads.
		/// </summary>
		public static void OnAdFailed (string networkId)
		{
			sock.Acquire ();
			try {
				if (sprovider != null && sprovider.MatchesId (networkId)) {
					bool moveToNext = !sPendingPause && !IsPaused;
					if (sRefreshing || sprovider.isRequested) {
						// Cutting off a load in flight sets IsPaused, which is why moveToNext was
						// captured beforehand.
						PauseInternal ();
					}
					sRefreshing = false;
					sPendingPause = false;
					sprovider.Block ();
					if (moveToNext) {
						sprovider.Hide ();
						int oldIndex = sproviderIndex;
						MoveToRetry ();
						if (oldIndex != sproviderIndex) {
							IsPaused = false;
							InternalRefresh ();
						}
					}
				}
			} catch {
			}
			sock.Release ();
		}

		/// <summary>
		/// While paused every banner is hidden again; a callback from the current provider ends its
		/// load and applies any deferred pause; one from another provider hides all but the current
		/// one.
		/// </summary>
		public static void OnAdShown (string networkId)
		{
			sock.Acquire ();
			try {
				if (IsPaused) {
					HideProviders (true);
				} else if (sprovider != null && sprovider.MatchesId (networkId)) {
					sRefreshing = false;
					if (sPendingPause) {
						PauseInternal ();
					}
				} else {
					HideProviders (false);
				}
			} catch {
			}
			sock.Release ();
		}

		public static bool IsLoading (string networkId)
		{
			bool loading = false;
			sock.Acquire ();
			if (sprovider != null && sprovider.MatchesId (networkId)) {
				loading = sRefreshing;
			}
			sock.Release ();
			return loading;
		}
	}
}
