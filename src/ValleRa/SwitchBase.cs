/*
 * Rotates rewarded video ads among providers and runs campaign data and yearly summaries.
 * RewardedAdManager keeps all its state in static fields. Initialize builds the providers, Prepare
 * requests an ad, and Show plays it; provider callbacks (OnAdLoaded, OnAdLoadFailed, OnAdFinished,
 * OnAdRewarded) update the shared state, and FinishAndGetReward reads the reward and tears
 * everything down. CampaignManager forwards calls to the Campaign in current and builds summary
 * text from the aircraft reached through sxc1ihj3.
 */
using ValleRa.Math;
using System.Collections.Generic;

namespace ValleRa
{
    public class RewardedAdManager
    {
        /// <summary>
        /// Most public entry points bracket their work with u97cnn98 and thp5l6j3 on this object;
        /// IsInitialized and AbortShow do not.
        /// </summary>
        private static readonly k6dgk1pl adLock;
        private static bool isInitialized;
        private static bool rewardGranted;
        /// <summary>
        /// 0 means not yet shown, 1 means showing, and -1 means ended, failed or released.
        /// FinishAndGetReward acts only on -1.
        /// </summary>
        private static int showState;
        private static RewardedAdProvider currentProvider;
        private static List<RewardedAdProvider> providers;
        private static v70s395i requestTimer;
        /// <summary>
        /// Set to true when an ad is shown without a popup; OnAdRewarded then grants no reward.
        /// </summary>
        private static bool skipReward;
        /// <summary>
        /// -1 means no provider is selected; otherwise it indexes providers.
        /// </summary>
        private static int currentIndex = -1;

        public RewardedAdManager() { }

        /// <summary>
        /// Resets the flags and show state before setup, so a fresh cycle starts from showState 0
        /// even after a release.
        /// </summary>
        public static void Initialize()
        {
            adLock.u97cnn98();
            isInitialized = false;
            rewardGranted = false;
            showState = 0;
            try
            {
                // Other reachability values leave isInitialized false, and every later call then
                // takes its uninitialized branch.
                if (UnityEngine.Application.internetReachability == UnityEngine.NetworkReachability.ReachableViaLocalAreaNetwork)
                {
                    isInitialized = SetupProviders();
                }
            }
            catch { }
            adLock.thp5l6j3();
        }

        public static void Shutdown()
        {
            adLock.u97cnn98();
            Release();
            adLock.thp5l6j3();
        }

        public static void Prepare()
        {
            adLock.u97cnn98();
            if (isInitialized)
            {
                try
                {
                    RequestAd();
                }
                catch { }
            }
            adLock.thp5l6j3();
        }

        public static void ShowWithPopup()
        {
            Show(true);
        }

        public static void ShowWithoutPopup()
        {
            Show(false);
        }

        /// <summary>
        /// A failed show sets showState to -1. Without initialization, only the popup path marks
        /// the show as ended.
        /// </summary>
        private static void Show(bool withPopup)
        {
            adLock.u97cnn98();
            if (isInitialized)
            {
                try
                {
                    ShowCurrent(withPopup);
                }
                catch
                {
                    showState = -1;
                }
            }
            else if (withPopup)
            {
                showState = -1;
            }
            adLock.thp5l6j3();
        }

        /// <summary>
        /// Returns the reward only after the show has ended (showState -1). It then releases all
        /// providers, so Initialize must run again before the next ad.
        /// </summary>
        public static bool FinishAndGetReward()
        {
            bool rewarded = false;
            adLock.u97cnn98();
            if (showState == -1)
            {
                if (isInitialized)
                {
                    rewarded = rewardGranted;
                }
                Release();
            }
            adLock.thp5l6j3();
            return rewarded;
        }

        /// <summary>
        /// Reports true when uninitialized, so callers waiting for an ad to end do not block.
        /// </summary>
        public static bool IsNotShowing()
        {
            bool notShowing = true;
            adLock.u97cnn98();
            if (isInitialized)
            {
                notShowing = !IsShowing();
            }
            adLock.thp5l6j3();
            return notShowing;
        }

        /// <summary>
        /// The check can switch providers as a side effect: IsCurrentReady calls SwitchIfExpired
        /// when the current provider is not ready.
        /// </summary>
        public static bool IsAdReady()
        {
            bool ready = false;
            adLock.u97cnn98();
            if (isInitialized)
            {
                try
                {
                    ready = IsCurrentReady();
                }
                catch
                {
                    ready = false;
                }
            }
            adLock.thp5l6j3();
            return ready;
        }

        public static bool IsInitialized()
        {
            return isInitialized;
        }

        /// <summary>
        /// Runs without taking adLock. It ends a running show and returns whether the provider
        /// handles the close; the base provider answers false.
        /// </summary>
        public static bool AbortShow()
        {
            EndShowing();
            return ProviderHandlesClose();
        }

        private static void EndShowing()
        {
            if (IsShowing())
            {
                showState = -1;
            }
        }

        private static bool IsShowing()
        {
            return showState == 1;
        }

        /// <summary>
        /// True for both 1 and -1, so a reward that arrives after the show has ended still counts.
        /// </summary>
        private static bool HasStarted()
        {
            return showState != 0;
        }

        /// <summary>
        /// Leaves the manager uninitialized with showState -1 even if releasing the providers
        /// throws.
        /// </summary>
        private static void Release()
        {
            if (isInitialized)
            {
                try
                {
                    ReleaseProviders();
                }
                catch { }
            }
            showState = -1;
            rewardGranted = false;
            isInitialized = false;
        }

        /// <summary>
        /// The list holds one provider, so the rotation logic below never gets a second candidate.
        /// </summary>
        private static void CreateProviders()
        {
            providers = new List<RewardedAdProvider>();
            providers.Add(new AdColonyRewardedAd());
        }

        private static void AdjustProviders()
        {
        }

        /// <summary>
        /// Starts with a fresh request timer and no selection. It fails only when CreateProviders
        /// yields no providers.
        /// </summary>
        private static bool SetupProviders()
        {
            currentProvider = null;
            providers = null;
            currentIndex = -1;
            requestTimer = new v70s395i();
            CreateProviders();
            if (providers == null || providers.Count <= 0)
            {
                return false;
            }
            PickRandomProvider();
            return true;
        }

        private static void PickRandomProvider()
        {
            if (providers != null && providers.Count > 0)
            {
                // Picks a start index with GetRandom(providers.Count), used as an index into
                // providers; with one provider the only valid index is 0.
                currentIndex = ValleRa.Math.Random.GetRandom(providers.Count);
                AdjustProviders();
                SelectCurrentProvider();
            }
        }

        /// <summary>
        /// A provider that already has a request pending is not reselected; the selection is
        /// cleared to -1 and null instead.
        /// </summary>
        private static void SelectCurrentProvider()
        {
            if (providers != null && providers.Count > 0 && currentIndex >= 0 && currentIndex < providers.Count)
            {
                currentProvider = providers[currentIndex];
                if (currentProvider != null && currentProvider.isRequested)
                {
                    currentIndex = -1;
                    currentProvider = null;
                }
            }
        }

        /// <summary>
        /// Advances cyclically: with 3 providers and index 2, the next index is 0. With fewer than
        /// 2 providers the selection is cleared, so one provider is never retried by switching.
        /// </summary>
        private static void SelectNextProvider()
        {
            if (providers != null && providers.Count > 1)
            {
                currentIndex++;
                if (currentIndex >= providers.Count)
                {
                    currentIndex = 0;
                }
                SelectCurrentProvider();
            }
            else
            {
                currentIndex = -1;
                currentProvider = null;
            }
        }

        /// <summary>
        /// Only a ready provider moves showState to 1. Otherwise the show ends at once with -1, so
        /// FinishAndGetReward can proceed.
        /// </summary>
        private static void ShowCurrent(bool withPopup)
        {
            if (currentProvider != null)
            {
                if (currentProvider.IsReady())
                {
                    showState = 1;
                    skipReward = !withPopup;
                    currentProvider.Show(withPopup);
                }
                else
                {
                    showState = -1;
                }
            }
            else
            {
                showState = -1;
            }
        }

        /// <summary>
        /// Each provider's Release runs before the list is dropped. For AdColonyRewardedAd this
        /// clears the static isConfigured.
        /// </summary>
        private static void ReleaseProviders()
        {
            currentProvider = null;
            if (providers != null)
            {
                foreach (RewardedAdProvider provider in providers)
                {
                    provider.Release();
                }
                providers.Clear();
                providers = null;
            }
        }

        /// <summary>
        /// Requests only when nothing is pending, and arms requestTimer with 45, which
        /// SwitchIfExpired polls through ln392ivl. If the provider did not mark itself requested,
        /// the manager moves on at once.
        /// </summary>
        private static void RequestAd()
        {
            if (currentProvider != null && !currentProvider.isRequested)
            {
                currentProvider.Request();
                requestTimer.z148h7a3(45);
                if (!currentProvider.isRequested)
                {
                    SwitchProvider();
                }
            }
        }

        private static bool IsCurrentReady()
        {
            if (currentProvider != null)
            {
                if (currentProvider.IsReady())
                {
                    return true;
                }
                SwitchIfExpired();
            }
            return false;
        }

        /// <summary>
        /// Switches only for a provider that has a pending request and whose timer reports true.
        /// </summary>
        private static void SwitchIfExpired()
        {
            if (currentProvider != null && currentProvider.isRequested && requestTimer.ln392ivl())
            {
                SwitchProvider();
            }
        }

        private static bool ProviderHandlesClose()
        {
            if (currentProvider != null)
            {
                return currentProvider.HandlesClose();
            }
            return false;
        }

        /// <summary>
        /// Requests from the new provider only when the index really changed to a valid one. With a
        /// single provider, index 0 becomes -1, so nothing is requested and currentProvider stays
        /// null until Initialize runs again.
        /// </summary>
        private static void SwitchProvider()
        {
            int previousIndex = currentIndex;
            SelectNextProvider();
            if (previousIndex != currentIndex && currentIndex != -1)
            {
                RequestAd();
            }
        }

        public static void OnAdLoaded(string providerId)
        {
            adLock.u97cnn98();
            try
            {
                // Callbacks are matched by provider id, so events for a provider other than the
                // current one are ignored.
                if (currentProvider != null && currentProvider.IsProvider(providerId))
                {
                    currentProvider.OnLoaded();
                }
            }
            catch { }
            adLock.thp5l6j3();
        }

        public static void OnAdLoadFailed(string providerId)
        {
            adLock.u97cnn98();
            try
            {
                if (currentProvider != null && currentProvider.IsProvider(providerId))
                {
                    currentProvider.OnLoadFailed();
                    // Rotates to the next provider after marking this one unloaded.
                    SwitchProvider();
                }
            }
            catch { }
            adLock.thp5l6j3();
        }

        public static void OnAdFinished(bool finished, string providerId)
        {
            adLock.u97cnn98();
            try
            {
                // Only a completed show from the current provider while showState is 1 ends the
                // show; an incomplete one leaves showState at 1.
                if (currentProvider != null && currentProvider.IsProvider(providerId) && IsShowing() && finished)
                {
                    showState = -1;
                }
            }
            catch { }
            adLock.thp5l6j3();
        }

        public static void OnAdRewarded(string providerId)
        {
            adLock.u97cnn98();
            try
            {
                // Grants the reward once a show has been attempted, unless it was shown without a
                // popup.
                if (currentProvider != null && currentProvider.IsProvider(providerId) && HasStarted() && !skipReward)
                {
                    rewardGranted = true;
                }
            }
            catch { }
            adLock.thp5l6j3();
        }
    }
}

namespace ValleRa
{
    /// <summary>
    /// Base provider: IsReady reports isLoaded, and the other hooks do nothing, so subclasses
    /// override what their SDK needs.
    /// </summary>
    public class RewardedAdProvider
    {
        /// <summary>
        /// Public so RewardedAdManager can read it when deciding whether to request or to switch
        /// providers.
        /// </summary>
        public bool isRequested;
        protected string providerId;
        protected bool isLoaded;

        public RewardedAdProvider()
        {
            isRequested = false;
            isLoaded = false;
        }

        public virtual void Release() { }

        public virtual void Show(bool withPopup) { }

        public virtual void Request() { }

        public virtual bool IsReady()
        {
            return isLoaded;
        }

        public virtual bool HandlesClose()
        {
            return false;
        }

        public virtual void OnLoaded()
        {
            isLoaded = true;
        }

        public virtual void OnLoadFailed()
        {
            isLoaded = false;
        }

        /// <summary>
        /// Compares the callback id with providerId through StringUtil.Equal with false as its
        /// third argument.
        /// </summary>
        public bool IsProvider(string id)
        {
            return StringUtil.Equal(id, providerId, false);
        }

        /// <summary>
        /// Clears both flags so the provider can be requested again after a show.
        /// </summary>
        protected void ResetState()
        {
            isRequested = false;
            isLoaded = false;
        }
    }

    public class AdColonyRewardedAd : RewardedAdProvider
    {
        /// <summary>
        /// Static, so every instance shares it. It is set when g5r6w94c.jj01m385 succeeds in a
        /// constructor, and it is cleared by any instance's Release.
        /// </summary>
        private static bool isConfigured = false;

        public AdColonyRewardedAd()
        {
            providerId = "adcl";
            if (g5r6w94c.jj01m385() && !isConfigured)
            {
                isConfigured = true;
            }
        }

        public override void Release()
        {
            if (isConfigured) {
                g5r6w94c.oh27h08g();
            }
            isConfigured = false;
        }

        /// <summary>
        /// Flags are reset before showing, so the next Prepare can request again. Exceptions from
        /// g5r6w94c.xib5rhu3(2) or AdColony.ShowV4VC are swallowed.
        /// </summary>
        public override void Show(bool withPopup)
        {
            ResetState();
            try
            {
                g5r6w94c.xib5rhu3(2);
                AdColony.ShowV4VC(withPopup, ZoneId);
            }
            catch { }
        }

        /// <summary>
        /// Marks itself loaded at once instead of waiting for an SDK callback; real availability is
        /// checked later in IsReady.
        /// </summary>
        public override void Request()
        {
            if (isConfigured && !isRequested && !isLoaded)
            {
                isRequested = true;
                OnLoaded();
            }
        }

        public override bool IsReady()
        {
            // Requires configuration, the loaded flag and AdColony reporting a V4VC ad for ZoneId.
            return isConfigured && base.IsReady() && AdColony.IsV4VCAvailable(ZoneId);
        }
        private const string ZoneId = "YOUR_ADCOLONY_ZONE_ID";
    }
}


namespace ValleRa
{
    /// <summary>
    /// Holds a campaign's year span, starting aircraft and level, and the rules subclasses supply.
    /// Begin and Resume write the campaign year into fyb60f0o.r1q73t6d, which IsOver and
    /// CampaignManager read back.
    /// </summary>
    public abstract class Campaign
    {
        public string tourId;
        public string displayName;
        public int startYear;
        public int endYear;
        public string startingAircraft;
        public int startingLevel = 1;
        public bool groupByUser;
        public bool hasYearIntro;

        public Campaign() { }

        /// <summary>
        /// Sets the year to startYear and stores tourId. It applies the starting aircraft and level
        /// only when fyb60f0o.q79y432z(tourId) returns false.
        /// </summary>
        public void Begin()
        {
            fyb60f0o.r1q73t6d = startYear;
            fyb60f0o.anj05s6o = tourId;
            fyb60f0o.tvm02qdl = 0;
            if (!fyb60f0o.q79y432z(tourId))
            {
                r2n56uca.exx9p7v3(startingAircraft);
                fyb60f0o.n215244b(startingLevel);
            }
            fyb60f0o.c597486u = true;
        }

        public bool IsOver()
        {
            return IsPastEnd(fyb60f0o.r1q73t6d);
        }

        /// <summary>
        /// The bound is inclusive: for MidEastCampaign, 1982 is not past the end but 1983 is.
        /// </summary>
        public bool IsPastEnd(int year)
        {
            return year > endYear;
        }

        /// <summary>
        /// Clamps a year below startYear up to it. The starting aircraft is applied again only
        /// while the year is within range.
        /// </summary>
        public void Resume()
        {
            if (fyb60f0o.r1q73t6d < startYear)
            {
                fyb60f0o.r1q73t6d = startYear;
                fyb60f0o.c597486u = true;
            }
            if (fyb60f0o.r1q73t6d <= endYear)
            {
                r2n56uca.exx9p7v3(startingAircraft);
            }
        }

        public abstract bool IsWarYear(int year, int step, bool option);
        public abstract int AdjustCount(int year, int count);
        public abstract string GetYearIntro(int year);
        public abstract string GetMissionName();
        public abstract int GetBonusCount();
        public abstract List<k3xs0is5.vw7djewh> GetUsers(liqp5wia aircraft, int year);
    }
}


namespace ValleRa
{
    /// <summary>
    /// Forwards to the static current campaign. With current null it falls back to: over, not a war
    /// year, count 0, no mission, no bonus.
    /// </summary>
    public class CampaignManager
    {
        public static Campaign current;

        public CampaignManager() { }

        public static void StartCurrent() {
            if (current != null) {
                current.Begin();
            }
        }

        public static bool IsOver()
        {
            if (current != null)
            {
                return current.IsOver();
            }
            return true;
        }

        public static bool IsWarYear(int year, int step, bool option)
        {
            if (current != null)
            {
                return current.IsWarYear(year, step, option);
            }
            return false;
        }

        public static int AdjustCount(int year, int count)
        {
            if (current != null)
            {
                return current.AdjustCount(year, count);
            }
            // Returns 0, not the count passed in, when no campaign is set.
            return 0;
        }

        public static bool IsYearInRange(int year)
        {
            if (current != null)
            {
                return year >= current.startYear && year <= current.endYear;
            }
            return false;
        }

        /// <summary>
        /// Only inside the campaign's range, and only if the aircraft's pec09tgt is not later than
        /// the current year.
        /// </summary>
        public static bool IsAircraftAvailable(liqp5wia aircraft)
        {
            if (IsYearInRange(fyb60f0o.r1q73t6d))
            {
                return aircraft.pec09tgt <= fyb60f0o.r1q73t6d;
            }
            return false;
        }

        /// <summary>
        /// At or before the start year it lists every available aircraft. Later years list new
        /// aircraft, then upgraded aircraft and new users only when present. Each section ends with
        /// a period.
        /// </summary>
        public static string GetYearSummary(int year)
        {
            string summary = string.Empty;
            if (current != null) {
                if (current.hasYearIntro) {
                    summary = current.GetYearIntro(year);
                }
                if (year <= current.startYear) {
                    summary += "----- Aircraft available in " + year.ToString() + ": -----\n" + ListAvailableAircraft(year) + ".";
                }
                else {
                    bool noNewUsers = true;
                    string newUsers = ListNewUsers(year);
                    if (!string.IsNullOrEmpty(newUsers)) {
                        noNewUsers = false;
                    }
                    summary += "----- New aircraft available in " + year.ToString() + ": -----\n" + ListNewAircraft(year) + ".";
                    string upgraded = ListUpgradedAircraft(year);
                    if (!string.IsNullOrEmpty(upgraded)) {
                        // In grouped mode newUsers is null, so this extra "\n" leaves a blank line
                        // before the upgraded section.
                        if (noNewUsers) {
                            summary += "\n";
                        }
                        summary += "\n----- Aircraft upgraded in " + year.ToString() + ": -----\n" + upgraded + ".";
                    }
                    if (!string.IsNullOrEmpty(newUsers)) {
                        summary += "\n----- New users in " + year.ToString() + ": -----\n" + newUsers + ".";
                    }
                }
            }
            return summary;
        }

        public static string GetMissionName()
        {
            if (current != null)
            {
                return current.GetMissionName();
            }
            return null;
        }

        public static int GetBonusCount() {
            if (current != null) {
                return current.GetBonusCount();
            }
            return 0;
        }


        /// <summary>
        /// Lists aircraft whose pec09tgt is at or before the year, skipping null entries and any
        /// with s6r6p6tp set.
        /// </summary>
        private static string ListAvailableAircraft(int year) {
            if (current.groupByUser) {
                return GroupAvailableAircraft(year);
            }
            string names = string.Empty;
            int count = sxc1ihj3.g435vh08();
            for (int i = 0; i < count; i++) {
                int id = sxc1ihj3.mmxuavk0(i);
                liqp5wia aircraft = sxc1ihj3.cvsv677p(id);
                if (aircraft != null && aircraft.pec09tgt <= year && !aircraft.s6r6p6tp) {
                    if (!string.IsNullOrEmpty(names)) {
                        names += ", ";
                    }
                    names += aircraft.wnm1rm5c;
                }
            }
            return names;
        }

        /// <summary>
        /// Ungrouped mode excludes aircraft flagged tu82j2rp, which ListNewUsers lists instead.
        /// Grouped mode does not check that flag, and its users are shown as group headings.
        /// </summary>
        private static string ListNewAircraft(int year) {
            string names = string.Empty;
            if (current.groupByUser) {
                names = GroupNewAircraft(year);
            }
            else {
                int count = sxc1ihj3.g435vh08();
                for (int i = 0; i < count; i++) {
                    int id = sxc1ihj3.mmxuavk0(i);
                    liqp5wia aircraft = sxc1ihj3.cvsv677p(id);
                    if (aircraft != null && aircraft.pec09tgt == year && !aircraft.yl51ks39 && !aircraft.tu82j2rp && !aircraft.s6r6p6tp) {
                        if (!string.IsNullOrEmpty(names)) {
                            names += ", ";
                        }
                        names += aircraft.wnm1rm5c;
                    }
                }
            }
            if (!string.IsNullOrEmpty(names)) {
                return names;
            }
            // Returned when no aircraft match, so the new-aircraft section is never empty.
            return "No new aircraft are available this year";
        }

        private static string ListUpgradedAircraft(int year) {
            if (current.groupByUser) {
                return GroupUpgradedAircraft(year);
            }
            string names = string.Empty;
            int count = sxc1ihj3.g435vh08();
            for (int i = 0; i < count; i++) {
                int id = sxc1ihj3.mmxuavk0(i);
                liqp5wia aircraft = sxc1ihj3.cvsv677p(id);
                // Upgraded aircraft are those matching the year exactly with yl51ks39 set.
                if (aircraft != null && aircraft.pec09tgt == year && aircraft.yl51ks39 && !aircraft.s6r6p6tp) {
                    if (!string.IsNullOrEmpty(names)) {
                        names += ", ";
                    }
                    names += aircraft.wnm1rm5c;
                }
            }
            return names;
        }
        private static string ListNewUsers(int year) {
            if (current.groupByUser) {
                return null;
            }
            string names = string.Empty;
            int count = sxc1ihj3.g435vh08();
            for (int i = 0; i < count; i++) {
                int id = sxc1ihj3.mmxuavk0(i);
                liqp5wia aircraft = sxc1ihj3.cvsv677p(id);
                if (aircraft != null && aircraft.pec09tgt == year && !aircraft.yl51ks39 && aircraft.tu82j2rp && !aircraft.s6r6p6tp) {
                    if (!string.IsNullOrEmpty(names)) {
                        names += ", ";
                    }
                    // Each entry is the user text from k3xs0is5.kbo05y6o, then ": ", then the
                    // aircraft name.
                    names += k3xs0is5.kbo05y6o(aircraft.t88om52o) + ": " + aircraft.wnm1rm5c;
                }
            }
            return names;
        }
        private static string GroupAvailableAircraft(int year) {
            List<k3xs0is5.vw7djewh> users = new List<k3xs0is5.vw7djewh>();
            List<liqp5wia> aircraftList = new List<liqp5wia>();
            int count = sxc1ihj3.g435vh08();
            for (int i = 0; i < count; i++) {
                int id = sxc1ihj3.mmxuavk0(i);
                liqp5wia aircraft = sxc1ihj3.cvsv677p(id);
                if (aircraft != null && aircraft.pec09tgt <= year && !aircraft.s6r6p6tp) {
                    // Users keep first-seen order, and FormatByUser writes them in that order.
                    if (users.IndexOf(aircraft.t88om52o) == -1) {
                        users.Add(aircraft.t88om52o);
                    }
                    aircraftList.Add(aircraft);
                }
            }
            return FormatByUser(users, aircraftList);
        }
        private static string GroupNewAircraft(int year) {
            List<k3xs0is5.vw7djewh> users = new List<k3xs0is5.vw7djewh>();
            List<liqp5wia> aircraftList = new List<liqp5wia>();
            int count = sxc1ihj3.g435vh08();
            for (int i = 0; i < count; i++) {
                int id = sxc1ihj3.mmxuavk0(i);
                liqp5wia aircraft = sxc1ihj3.cvsv677p(id);
                if (aircraft != null && aircraft.pec09tgt == year && !aircraft.yl51ks39 && !aircraft.s6r6p6tp) {
                    if (users.IndexOf(aircraft.t88om52o) == -1) {
                        users.Add(aircraft.t88om52o);
                    }
                    aircraftList.Add(aircraft);
                }
            }
            return FormatByUser(users, aircraftList);
        }
        private static string GroupUpgradedAircraft(int year) {
            List<k3xs0is5.vw7djewh> users = new List<k3xs0is5.vw7djewh>();
            List<liqp5wia> aircraftList = new List<liqp5wia>();
            int count = sxc1ihj3.g435vh08();
            for (int i = 0; i < count; i++) {
                int id = sxc1ihj3.mmxuavk0(i);
                liqp5wia aircraft = sxc1ihj3.cvsv677p(id);
                if (aircraft != null && aircraft.pec09tgt == year && aircraft.yl51ks39 && !aircraft.s6r6p6tp) {
                    if (users.IndexOf(aircraft.t88om52o) == -1) {
                        users.Add(aircraft.t88om52o);
                    }
                    aircraftList.Add(aircraft);
                }
            }
            return FormatByUser(users, aircraftList);
        }
        /// <summary>
        /// Writes one line per user, lines joined by ".\n"; the caller adds the final period. For
        /// users U1 and U2 with aircraft A(U1), B(U2), C(U1), the text is "U1: A, C.\nU2: B". If
        /// either list is empty, the result is empty.
        /// </summary>
        private static string FormatByUser(List<k3xs0is5.vw7djewh> users, List<liqp5wia> aircraftList) {
            string text = string.Empty;
            if (users.Count > 0 && aircraftList.Count > 0) {
                foreach (k3xs0is5.vw7djewh user in users) {
                    if (!string.IsNullOrEmpty(text)) {
                        text += ".\n";
                    }
                    text += k3xs0is5.kbo05y6o(user) + ": ";
                    bool isFirst = true;
                    foreach (liqp5wia aircraft in aircraftList) {
                        if (aircraft.t88om52o == user) {
                            if (!isFirst) {
                                text += ", ";
                            }
                            text += aircraft.wnm1rm5c;
                            isFirst = false;
                        }
                    }
                }
            }
            return text;
        }

        /// <summary>
        /// prefsKey is not read; the current campaign is always a new MidEastCampaign.
        /// </summary>
        public static void SelectCampaign(string prefsKey) {
            current = new MidEastCampaign();
        }
    }
}
