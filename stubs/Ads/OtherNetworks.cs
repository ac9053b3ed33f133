// Stand-ins for the Unity Ads (UnityEngine.Advertisements), Heyzap and AppLovin SDKs, with the
// members AdsManager calls. No ad is served; each says through Debug.Log what it does.
using UnityEngine;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static readonly AdState video = new AdState("Unity Ads video");

        /// <summary>Unity Ads loads its video as soon as it is initialised with a game id.</summary>
        public static void Initialize(string gameId)
        {
            Debug.Log("Unity Ads initialised");
            // In this stub the video counts as loaded the moment Initialize gets a non-empty game
            // id, so IsReady is true at once. The Unity Ads SDK initialises and loads
            // asynchronously, so IsReady becomes true only later.
            video.Load(gameId);
        }

        public static bool IsReady() { return video.loaded; }
        public static void Show() { video.Show(); }
    }
}

namespace Heyzap
{
    public static class HeyzapAds
    {
        public const int FLAG_NO_OPTIONS = 0;
        internal static string publisherId;

        public static void Start(string publisher_id, int options)
        {
            publisherId = publisher_id;
            Debug.Log("Heyzap started");
        }

        public static void ShowMediationTestSuite()
        {
            Debug.Log("Heyzap mediation test suite shown");
        }
    }

    public static class HZInterstitialAd
    {
        static readonly AdState ad = new AdState("Heyzap interstitial");

        public static void Fetch() { ad.Load(HeyzapAds.publisherId); }
        public static bool IsAvailable() { return ad.loaded; }
        public static void Show() { ad.Show(); }
    }
}

public static class AppLovin
{
    static string sdkKey;
    static readonly AdState interstitial = new AdState("AppLovin interstitial");
    static readonly AdState rewarded = new AdState("AppLovin rewarded video");

    public static void SetSdkKey(string key)
    {
        sdkKey = key;
    }

    public static void InitializeSdk()
    {
        Debug.Log("AppLovin initialised");
    }

    public static void PreloadInterstitial() { interstitial.Load(sdkKey); }
    public static bool HasPreloadedInterstitial() { return interstitial.loaded; }
    public static void ShowInterstitial() { interstitial.Show(); }
    public static void LoadRewardedInterstitial() { rewarded.Load(sdkKey); }
    public static bool IsIncentInterstitialReady() { return rewarded.loaded; }
    public static void ShowRewardedInterstitial() { rewarded.Show(); }
}
