// Stand-in for the Google Mobile Ads SDK: no network; an ad is loaded when asked and shows once per load.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        /// <summary>
        /// Does nothing here, while the real call starts the SDK.
        /// </summary>
        public static void Initialize(string appId) { }
        public static void SetiOSAppPauseOnBackground(bool pause) { }
    }

    public class AdRequest
    {
        public class Builder
        {
            /// <summary>
            /// The device id is ignored, so every request built here is the same.
            /// </summary>
            public Builder AddTestDevice(string deviceId) => this;
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public enum AdPosition { Top, Bottom }

    public class Reward : EventArgs
    {
        public string Type { get; set; }
        public double Amount { get; set; }
    }

    // What the three kinds share: a unit id, a load, a single show, a destroy.
    public class Ad
    {
        readonly string kind;
        internal string unitId;
        bool loaded, destroyed;

        internal Ad(string kind, string unitId) { this.kind = kind; this.unitId = unitId; }

        public bool IsLoaded() => loaded;
        public void Destroy() { destroyed = true; loaded = false; }

        /// <summary>
        /// In the SDK a load completes later through a callback; here it succeeds at once unless
        /// the ad was destroyed, and nothing is fetched.
        /// </summary>
        protected void Load()
        {
            if (destroyed) return;
            loaded = true;
            Host.AdsLoaded.Add(unitId);
        }

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Console.WriteLine("[ad] " + kind + " shown: " + unitId);
            Host.AdsShown.Add(unitId);
        }
    }

    public class BannerView : Ad
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position) : base("banner", adUnitId) { }
        public void LoadAd(AdRequest request) => Load();
    }

    public class InterstitialAd : Ad
    {
        public InterstitialAd(string adUnitId) : base("interstitial", adUnitId) { }
        public void LoadAd(AdRequest request) => Load();
    }

    public class RewardBasedVideoAd : Ad
    {
        internal static RewardBasedVideoAd instance = new RewardBasedVideoAd();

        internal RewardBasedVideoAd() : base("rewarded video", null) { }

        public static RewardBasedVideoAd Instance => instance;
        public event EventHandler<Reward> OnAdRewarded;

        public void LoadAd(AdRequest request, string adUnitId)
        {
            unitId = adUnitId;
            Load();
        }

        internal void Rewarded(Reward reward) => OnAdRewarded?.Invoke(this, reward);
    }
}
