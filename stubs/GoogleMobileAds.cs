// Stand-in for the Google Mobile Ads SDK (namespace GoogleMobileAds.Api): no ads are fetched or shown.
// LoadAd loads at once and prints a line; Show of a loaded ad raises its events and uses the ad up.
using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// This stub never raises OnAdFailedToLoad, unlike the SDK, which raises it when a load fails.
    /// </summary>
    public enum AdPosition { Top }

    public enum Gender { Male }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public class Reward : EventArgs
    {
        public string Type { get; set; }
        public double Amount { get; set; }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public class AdRequest
    {
        public class Builder
        {
            /// <summary>
            /// Each builder call ignores its argument and Build gives an empty request, unlike the
            /// SDK, whose request carries the keywords, gender, birthday, child tag and extras.
            /// </summary>
            public Builder AddKeyword(string keyword) { return this; }
            public Builder SetGender(Gender gender) { return this; }
            public Builder SetBirthday(DateTime birthday) { return this; }
            public Builder TagForChildDirectedTreatment(bool tag) { return this; }
            public Builder AddExtra(string key, string value) { return this; }
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public abstract class Ad
    {
        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdOpening;
        public event EventHandler<EventArgs> OnAdClosed;
        public event EventHandler<EventArgs> OnAdLeavingApplication;
        readonly string kind;
        bool loaded;

        protected Ad(string kind) { this.kind = kind; }

        public bool IsLoaded() { return loaded; }

        protected void Load(string adUnitId)
        {
            loaded = true;
            Console.WriteLine("[ads] " + kind + " loaded (ad unit \"" + adUnitId + "\")");
            OnAdLoaded?.Invoke(this, EventArgs.Empty);
        }

        // Shows a loaded ad and uses it up; an ad that is not loaded shows nothing.
        protected bool Open()
        {
            if (!loaded)
                return false;
            loaded = false;
            Console.WriteLine("[ads] " + kind + " shown");
            OnAdOpening?.Invoke(this, EventArgs.Empty);
            return true;
        }

        protected void Close() { OnAdClosed?.Invoke(this, EventArgs.Empty); }
    }

    public class RewardBasedVideoAd : Ad
    {
        public static RewardBasedVideoAd Instance { get; } = new RewardBasedVideoAd();
        public event EventHandler<EventArgs> OnAdStarted;
        public event EventHandler<Reward> OnAdRewarded;
        // What a watched video pays: a setting of whoever runs the game, not of the SDK.
        public Reward reward;

        RewardBasedVideoAd() : base("rewarded video") { }

        public void LoadAd(AdRequest request, string adUnitId) { Load(adUnitId); }

        public void Show()
        {
            if (!Open())
                return;
            OnAdStarted?.Invoke(this, EventArgs.Empty);
            OnAdRewarded?.Invoke(this, reward);
            Close();
        }
    }

    public class InterstitialAd : Ad
    {
        readonly string adUnitId;

        public InterstitialAd(string adUnitId) : base("interstitial") { this.adUnitId = adUnitId; }

        public void LoadAd(AdRequest request) { Load(adUnitId); }

        public void Show()
        {
            if (Open())
                Close();
        }

        public void Destroy() { Console.WriteLine("[ads] interstitial destroyed"); }
    }

    public class BannerView : Ad
    {
        readonly string adUnitId;

        /// <summary>
        /// The size and position are ignored here, while the SDK uses them to size and place the
        /// banner.
        /// </summary>
        public BannerView(string adUnitId, AdSize adSize, AdPosition adPosition) : base("banner") { this.adUnitId = adUnitId; }

        public void LoadAd(AdRequest request) { Load(adUnitId); }
        public void Show() { Console.WriteLine("[ads] banner shown"); }
        public void Hide() { Console.WriteLine("[ads] banner hidden"); }
        public void Destroy() { Console.WriteLine("[ads] banner destroyed"); }
    }
}
