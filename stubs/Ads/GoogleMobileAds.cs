// Stand-in for the Google Mobile Ads (AdMob) SDK: the request and size types that the interfaces in
// src/GoogleMobileAds/Common use, and the banner, interstitial, rewarded video and native express
// views that AdsManager drives. No ad is served; each says through Debug.Log what it does.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize(320, 50);
        public readonly int Width, Height;

        public AdSize(int width, int height)
        {
            Width = width;
            Height = height;
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    /// <summary>A view on the screen at its size and position: the banner and the native express ads.</summary>
    public abstract class AdView
    {
        readonly AdState state;
        readonly string unitId, where;

        protected AdView(string ad, string adUnitId, AdSize adSize, AdPosition position)
        {
            state = new AdState(ad);
            unitId = adUnitId;
            where = " " + adSize.Width + "x" + adSize.Height + " at " + position;
        }

        public void LoadAd(AdRequest request) { state.Load(unitId); }
        public void Show() { state.Show(where); }
        public void Hide() { state.Hide(); }
    }

    public class BannerView : AdView
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position) : base("AdMob banner", adUnitId, adSize, position)
        {
        }
    }

    public class NativeExpressAdView : AdView
    {
        public NativeExpressAdView(string adUnitId, AdSize adSize, AdPosition position) : base("AdMob native express ad", adUnitId, adSize, position)
        {
        }
    }

    public class InterstitialAd
    {
        readonly AdState state = new AdState("AdMob interstitial");
        readonly string unitId;

        public InterstitialAd(string adUnitId)
        {
            unitId = adUnitId;
        }

        public void LoadAd(AdRequest request) { state.Load(unitId); }
        public bool IsLoaded() { return state.loaded; }
        public void Show() { state.Show(); }
        public void Destroy() { state.Hide(); }
    }

    public class RewardBasedVideoAd
    {
        public static readonly RewardBasedVideoAd Instance = new RewardBasedVideoAd();
        readonly AdState state = new AdState("AdMob rewarded video");

        public void LoadAd(AdRequest request, string adUnitId) { state.Load(adUnitId); }
        public bool IsLoaded() { return state.loaded; }
        public void Show() { state.Show(); }
    }
}
