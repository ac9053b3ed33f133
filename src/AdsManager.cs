/*
 * Keeps one ad manager for the whole run, created on first use of Instance and kept through scene
 * loads. Each network works in two steps: an init or load method creates the ad and requests it,
 * and a show method displays it. The interstitial, rewarded, Unity Ads, Heyzap and AppLovin show
 * methods first check the SDK's loaded or ready flag and otherwise do nothing. Banner and native
 * show and hide use the stored view directly, so they throw NullReferenceException unless the
 * matching init ran first.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;
using Heyzap;

/// <summary>
/// The ads manager: one for the app run, made on first use of Instance and kept across scene loads.
/// It drives each network's SDK, and shows an ad only once that network says it is loaded or ready.
/// </summary>
public class AdsManager : MonoBehaviour
{
    /// <summary>Set before initAdmobBanner: the banner goes at the top left, else at the top.</summary>
    public static bool BannerAtLeft;

    /// <summary>
    /// This stays null until Instance is first read.
    /// </summary>
    static AdsManager instance;

    BannerView bannerView;
    InterstitialAd interstitial;
    NativeExpressAdView smallNativeAd;
    NativeExpressAdView mediumNativeAd;
    NativeExpressAdView largeNativeAd;

    public static AdsManager Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject manager = new GameObject("AdsManager");
                // DontDestroyOnLoad keeps the manager's object through scene loads, so the views
                // stored in its fields outlive the scene that created them.
                DontDestroyOnLoad(manager);
                instance = manager.AddComponent<AdsManager>();
            }
            return instance;
        }
    }

    /// <summary>
    /// Every load uses a fresh request with no settings added.
    /// </summary>
    AdRequest Request()
    {
        return new AdRequest.Builder().Build();
    }

    public void initAdmobBanner(string id)
    {
        // BannerAtLeft is read only here, so changing it later does not move a banner that already
        // exists.
        bannerView = new BannerView(id, AdSize.Banner, BannerAtLeft ? AdPosition.TopLeft : AdPosition.Top);
        bannerView.LoadAd(Request());
    }

    public void showBanner()
    {
        bannerView.Show();
    }

    public void hideBanner()
    {
        bannerView.Hide();
    }

    public void initAdmobInterstitial(string id)
    {
        interstitial = new InterstitialAd(id);
        interstitial.LoadAd(Request());
    }

    public void ShowInterstitial()
    {
        // If the ad has not finished loading, this call does nothing, and nothing retries it
        // later.
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
    }

    public void HideAdmobInterstitial()
    {
        // Destroy releases the interstitial but leaves the field pointing at it, so only a new
        // initAdmobInterstitial gives a usable interstitial again.
        interstitial.Destroy();
    }

    public void RequestRewardBasedVideo(string id)
    {
        // The unit id goes with the load call because the rewarded video is the SDK's one shared
        // instance rather than an object made here.
        RewardBasedVideoAd.Instance.LoadAd(Request(), id);
    }

    public void ShowRewardBasedVideo()
    {
        if (RewardBasedVideoAd.Instance.IsLoaded())
        {
            RewardBasedVideoAd.Instance.Show();
        }
    }

    NativeExpressAdView NativeAd(string id, int width, int height, AdPosition position)
    {
        // Each init call builds a new view and loads it straight away; the small, medium and large
        // fields each hold the latest one.
        NativeExpressAdView view = new NativeExpressAdView(id, new AdSize(width, height), position);
        view.LoadAd(Request());
        return view;
    }

    public void initSmallNativeAd(string id, int width, int height, AdPosition position)
    {
        smallNativeAd = NativeAd(id, width, height, position);
    }

    public void initMediumNativeAd(string id, int width, int height, AdPosition position)
    {
        mediumNativeAd = NativeAd(id, width, height, position);
    }

    public void initLargeNativeAd(string id, int width, int height, AdPosition position)
    {
        largeNativeAd = NativeAd(id, width, height, position);
    }

    /// <summary>size is "small", "medium" or "large"; any other shows nothing.</summary>
    public void showNativeAds(string size)
    {
        // The match is exact and lowercase, so "Small" shows nothing.
        if (size == "small")
        {
            smallNativeAd.Show();
        }
        else if (size == "medium")
        {
            mediumNativeAd.Show();
        }
        else if (size == "large")
        {
            largeNativeAd.Show();
        }
    }

    public void hideSmallNativeAd()
    {
        smallNativeAd.Hide();
    }

    public void hideMediumNativeAd()
    {
        mediumNativeAd.Hide();
    }

    public void hideLargeNativeAd()
    {
        largeNativeAd.Hide();
    }

    public void InitUnityAds(string id)
    {
        Advertisement.Initialize(id);
    }

    public void ShowUnityADS()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }
    }

    public void InitHeyzap(string id)
    {
        HeyzapAds.Start(id, HeyzapAds.FLAG_NO_OPTIONS);
        // The Heyzap fetch starts right after Start, so heyzapShow can succeed only once this has
        // run and IsAvailable reports true.
        HZInterstitialAd.Fetch();
    }

    public void heyzapShow()
    {
        if (HZInterstitialAd.IsAvailable())
        {
            HZInterstitialAd.Show();
        }
    }

    public void showTestSuite()
    {
        HeyzapAds.ShowMediationTestSuite();
    }

    public void InitAppLovin(string key)
    {
        // The key has to be set before InitializeSdk. Preloading an interstitial or rewarded video
        // is a separate call, and the matching show method checks for it.
        AppLovin.SetSdkKey(key);
        AppLovin.InitializeSdk();
    }

    public void LoadAppLovin()
    {
        AppLovin.PreloadInterstitial();
    }

    public void ShowAppLovin()
    {
        if (AppLovin.HasPreloadedInterstitial())
        {
            AppLovin.ShowInterstitial();
        }
    }

    public void LoadAppLovinRewardedVideo()
    {
        AppLovin.LoadRewardedInterstitial();
    }

    public void ShowAppLovinRewardedVideo()
    {
        if (AppLovin.IsIncentInterstitialReady())
        {
            AppLovin.ShowRewardedInterstitial();
        }
    }
}
