/*
 * Rotates full screen interstitials across a list of provider states, all kept in static fields
 * that each public entry point guards with sLock. Initialize builds the providers and picks a
 * random one to start with. RequestInterstitial loads the current provider; if that load fails,
 * times out or refuses to start, the code walks on to later providers, up to two more. Provider
 * callbacks arrive through ReceivedAdLoaded, ReceivedAdError and ReceivedAdOpened, which mark a
 * provider loaded, move on, or clear the finished flag after a close. ShowInterstitial shows the
 * current provider if it is ready, advances to the next one and starts a cooldown.
 */
using UnityEngine;
using System.Collections.Generic;

namespace ValleRa
{
	// Rotates full screen interstitial ads between the available providers
	public class AdManager
	{
		public const int InterstitialCooldownSeconds = 60;
		public const int ProviderLoadTimeoutSeconds = 45;
		private const int MaxProviderRetries = 2;
		
		private static readonly SimpleLock sLock;
		private static SimpleTimer sCooldownTimer;
		private static int sMaxInterstitialsPerSession = 10;
		private static bool sEnabled;
		private static bool sInterstitialFinished = true;
		private static int sInterstitialsShown;
		private static bool sLoadRequested;
		private static InterstitialState sLastShownProvider;
		private static InterstitialState sCurrentProvider;
		private static List<InterstitialState> sProviders;
		private static int sProviderIndex;
		private static int sRetryCount;
		private static SimpleTimer sLoadTimer;
		private static int sPreloadedProviderIndex = -1;
		private static int sLoadStartIndex = -1;
		
		public static void Initialize() {
			sLock.Enter();
			sInterstitialFinished = true;
			sEnabled = false;
			sInterstitialsShown = 0;
			sLoadRequested = false;
			try {
				// Ads stay disabled for the session when no network is reachable at startup; any
				// exception during setup also leaves them disabled.
				if (Application.internetReachability != NetworkReachability.NotReachable) {
					sEnabled = SetupProviders();
					if (sEnabled) {
						sCooldownTimer = new SimpleTimer();
					}
				}
			} catch (System.Exception) {
				sEnabled = false;
			}
			sLock.Exit();
		}
		
		public static void Shutdown() {
			sLock.Enter();
			ShutdownProviders();
			sLock.Exit();
		}
		
		public static void SetMaxInterstitialsPerSession(int maxInterstitials) {
			sMaxInterstitialsPerSession = maxInterstitials;
		}
		
		public static void ShowInterstitial() {
			sLock.Enter();
			try {
				if (sEnabled && sInterstitialFinished) {
					ShowCurrentProvider();
					sLoadRequested = false;
					// The cooldown starts whenever the call gets this far, whether or not the
					// current provider was ready and shown; clearing sLoadRequested lets the next
					// RequestInterstitial start a fresh load.
					sCooldownTimer.Start(InterstitialCooldownSeconds);
				}
			} catch {
			}
			sLock.Exit();
		}
		
		public static bool IsInterstitialFinished() {
			bool tFinished = true;
			sLock.Enter();
			if (sEnabled) {
				tFinished = sInterstitialFinished;
			}
			sLock.Exit();
			return tFinished;
		}
		
		public static bool IsInterstitialReady() {
			bool tReady = false;
			sLock.Enter();
			if (sEnabled) {
				try {
					// The cooldown only gates ads after the first one of the session; before that,
					// readiness depends on the provider alone.
					if (sInterstitialsShown <= 0 || sCooldownTimer.IsExpired()) {
						tReady = IsCurrentProviderReady();
					}
				} catch {
					tReady = false;
				}
			}
			sLock.Exit();
			return tReady;
		}
		
		public static void RequestInterstitial() {
			sLock.Enter();
			if (sEnabled) {
				try {
					if (!sLoadRequested && sInterstitialFinished && !AdSettings.AdsRemoved) {
						// Once the session cap is reached, all providers are destroyed and ads are
						// disabled, unless AdLimits reports unlimited, in which case the request
						// is ignored.
						if (sInterstitialsShown >= sMaxInterstitialsPerSession) {
							if (!AdLimits.IsUnlimited()) {
								ShutdownProviders();
							}
						} else {
							sLoadRequested = true;
							BeginLoading();
						}
					}
				} catch {
				}
			}
			sLock.Exit();
		}
		
		public static bool LastInterstitialWasRewarded() {
			return LastProviderWasRewarded();
		}
		
		private static void ShutdownProviders() {
			if (sEnabled) {
				try {
					DestroyProviders();
				} catch {
				}
			}
			sInterstitialFinished = true;
			sEnabled = false;
		}
		
		private static void CreateProviders() {
			sProviders = new List<InterstitialState>();
			if (!AdSettings.AdsRemoved) {
				sProviders.Add(new AdMobInterstitialState());
				sProviders.Add(new AmazonInterstitialState());
				sProviders.Add(new PartnerInterstitialState());
				sProviders.Add(new AdColonyInterstitialState());
				sProviders.Add(new AppLovinInterstitialState());
				sProviders[1].m_SkipAlternately = true;
			}
		}
		
		private static void SelectCurrentProvider() {
			sCurrentProvider = null;
			if (sProviders != null && sProviders.Count > 0) {
				// Out-of-range indexes wrap to 0. A provider marked to skip alternately flips its
				// toggle on each visit: the first visit returns true and moves on, the second
				// returns false and keeps it. So index 1 (Amazon) is taken only on every other
				// visit.
				if (sProviderIndex < 0 || sProviderIndex >= sProviders.Count) {
					sProviderIndex = 0;
				}
				sCurrentProvider = sProviders[sProviderIndex];
				if (sCurrentProvider != null && sCurrentProvider.m_SkipAlternately && sCurrentProvider.ToggleSkip()) {
					sProviderIndex++;
					SelectCurrentProvider();
				}
			}
		}
		
		private static void SelectRandomProvider() {
			if (sProviders != null && sProviders.Count > 0) {
				sProviderIndex = ValleRa.Math.Random.GetRandom(sProviders.Count);
				SelectCurrentProvider();
			}
		}
		
		private static void AdvanceProvider() {
			if (sProviders != null && sProviders.Count > 0) {
				// A provider that reported loaded while it was not current is taken next, once,
				// instead of the plain next index.
				if (sPreloadedProviderIndex == -1) {
					sProviderIndex++;
				} else {
					sProviderIndex = sPreloadedProviderIndex;
					sPreloadedProviderIndex = -1;
				}
				SelectCurrentProvider();
			}
		}
		
		private static bool SetupProviders() {
			// Screens under 480 pixels high get no interstitials.
			if (Screen.height < 480) {
				return false;
			}
			sCurrentProvider = null;
			sLastShownProvider = null;
			sProviders = null;
			sProviderIndex = 0;
			sRetryCount = 0;
			CreateProviders();
			if (sProviders == null || sProviders.Count <= 0) {
				return false;
			}
			sLoadTimer = new SimpleTimer();
			SelectRandomProvider();
			return true;
		}
		
		private static void ShowCurrentProvider() {
			sLastShownProvider = null;
			if (sCurrentProvider != null) {
				if (sCurrentProvider.IsReady()) {
					// A provider that doesn't wait for a close leaves the flag true, so another ad
					// may be shown at once; the others keep it false until ReceivedAdOpened
					// reports a close.
					sInterstitialFinished = !sCurrentProvider.WaitsForClose();
					sInterstitialsShown++;
					sLastShownProvider = sCurrentProvider;
					sCurrentProvider.Show();
					AdvanceProvider();
				} else {
					// When nothing is ready, a load that has run past its timeout is given up in
					// favour of the next provider.
					CheckLoadTimeout();
				}
			}
		}
		
		private static void DestroyProviders() {
			sCurrentProvider = null;
			sLastShownProvider = null;
			if (sProviders != null) {
				foreach (InterstitialState iProvider in sProviders) {
					iProvider.CleanUp();
				}
				sProviders.Clear();
				sProviders = null;
			}
		}
		
		private static void BeginLoading() {
			sLastShownProvider = null;
			sRetryCount = 0;
			// The start index stops TryNextProvider from cycling back to where this load began.
			sLoadStartIndex = sProviderIndex;
			LoadCurrentProvider();
		}
		
		private static void LoadCurrentProvider() {
			if (sCurrentProvider != null && !sCurrentProvider.m_Loading) {
				sCurrentProvider.Load();
				sLoadTimer.Start(ProviderLoadTimeoutSeconds);
				// Load leaves m_Loading false when the provider is disabled or its request failed
				// at once; move on now instead of waiting for the timeout.
				if (!sCurrentProvider.m_Loading) {
					TryNextProvider();
				}
			}
		}
		
		private static bool IsCurrentProviderReady() {
			if (sCurrentProvider != null) {
				if (sCurrentProvider.IsReady()) {
					return true;
				}
				CheckLoadTimeout();
			}
			return false;
		}
		
		private static void CheckLoadTimeout() {
			if (sCurrentProvider != null && sCurrentProvider.m_Loading && sLoadTimer.IsExpired()) {
				TryNextProvider();
			}
		}
		
		private static bool LastProviderWasRewarded() {
			if (sLastShownProvider != null) {
				return sLastShownProvider.IsRewarded();
			}
			return false;
		}
		
		private static void TryNextProvider() {
			// Example with five providers and a load begun at index 3: failures move to 4 (retry
			// 1), then wrap to 0 (retry 2), then to the next index, where retry 3 exceeds the
			// limit and the request ends. With one provider the index wraps back to itself and the
			// request ends at once.
			int tPreviousIndex = sProviderIndex;
			bool tDone = true;
			AdvanceProvider();
			if (tPreviousIndex != sProviderIndex && sLoadStartIndex != sProviderIndex) {
				sRetryCount++;
				if (sRetryCount <= MaxProviderRetries) {
					LoadCurrentProvider();
					tDone = false;
				}
			}
			if (tDone) {
				sLoadRequested = false;
			}
		}
		
		public static void ReceivedAdLoaded(string providerName) {
			sLock.Enter();
			try {
				if (sCurrentProvider != null && sCurrentProvider.IsProvider(providerName)) {
					sCurrentProvider.OnLoaded();
				} else {
					int tIndex = 0;
					foreach (InterstitialState iProvider in sProviders) {
						if (iProvider != null && iProvider != sCurrentProvider && iProvider.IsProvider(providerName)) {
							// Only the first out-of-turn load is remembered as the preloaded
							// index, until AdvanceProvider uses it up.
							if (sPreloadedProviderIndex == -1) {
								sPreloadedProviderIndex = tIndex;
							}
							iProvider.OnLoaded();
							break;
						}
						tIndex++;
					}
				}
			} catch {
			}
			sLock.Exit();
		}
		
		public static void ReceivedAdError(string providerName) {
			sLock.Enter();
			try {
				if (sCurrentProvider != null && sCurrentProvider.IsProvider(providerName)) {
					sCurrentProvider.OnLoadFailed();
					TryNextProvider();
				} else {
					foreach (InterstitialState iProvider in sProviders) {
						if (iProvider != null && iProvider != sCurrentProvider && iProvider.IsProvider(providerName)) {
							iProvider.OnLoadFailed();
							break;
						}
					}
				}
			} catch {
			}
			sLock.Exit();
		}
		
		public static void ReceivedAdOpened(bool closed, string providerName) {
			sLock.Enter();
			try {
				// Only a close from the provider last shown ends the interstitial; open events and
				// events from other providers change nothing.
				if (sLastShownProvider != null && sLastShownProvider.IsProvider(providerName) && closed) {
					sInterstitialFinished = true;
				}
			} catch {
			}
			sLock.Exit();
		}
	}
}
