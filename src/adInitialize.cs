/*
 * Passes ad work on to the AdsManager singleton. On the first Awake only, it starts each ad
 * network with the Inspector-set ids and native ad sizes, and requests AppLovin ads. Every Awake
 * first resets Time.timeScale to 1. The public methods are UI handlers that each forward to one
 * AdsManager call. An Android-only helper checks, through JNI, whether a package has a launch
 * intent.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class adInitialize : MonoBehaviour
{

    public string adcolonyZoneID;
    public string adcolonyAppID;
    [SerializeField]
    private string AppLovin_sdk_Key= "YOUR_APPLOVIN_SDK_KEY";
    [SerializeField]
    private string BannerId;
    [SerializeField]
    private string InterstitialId;
    [SerializeField]
    private string unityid;
    [SerializeField]
    private string heyzappid;
    [SerializeField]
    private string admobRewardedVideo;


    /// <summary>
    /// Each id is paired with the width, height and position of the same size and passed to the
    /// matching init call in Awake.
    /// </summary>
    public string smallNativeID;
    public string mediumNativeID;
    public string largeNativeID;
    public AdPosition smallNativePosition;
    public AdPosition mediumNativePosition;
    public AdPosition largeNativePosition;
    /// <summary>
    /// The init calls take width before height, which is the reverse of the order these fields are
    /// declared in.
    /// </summary>
    public int smallheight=80;
    public int smallwidth=280;
    public int mediumheight=132;
    public int mediumwidth=280;
    public int largeheight=250;
    public int largewidth=280;

    public Text stateText;

    /// <summary>
    /// Static, so it keeps its value across scene loads; later instances skip the start-up block.
    /// </summary>
    static public bool initializeOnce = true;

    void Awake()
    {

        // timeScale is global, and TimeCounter sets it to 0 on failure. A scene that holds this
        // script therefore starts unfrozen.
        Time.timeScale = 1;

        if (initializeOnce)
        {
            initializeOnce = false;
            AdsManager.BannerAtLeft = true;
            AdsManager.Instance.initAdmobBanner(BannerId);
            AdsManager.Instance.initAdmobInterstitial(InterstitialId);
            AdsManager.Instance.InitUnityAds(unityid);
            AdsManager.Instance.InitHeyzap(heyzappid);
            AdsManager.Instance.InitAppLovin(AppLovin_sdk_Key);
            AdsManager.Instance.LoadAppLovin();
            AdsManager.Instance.initSmallNativeAd(smallNativeID, smallwidth,smallheight, smallNativePosition);
            AdsManager.Instance.initMediumNativeAd(mediumNativeID, mediumwidth,mediumheight, mediumNativePosition);
            AdsManager.Instance.initLargeNativeAd(largeNativeID,largewidth, largeheight, largeNativePosition);
            AdsManager.Instance.LoadAppLovinRewardedVideo();

        
        }

    }


    public void hideInterstitial()
    {
        AdsManager.Instance.HideAdmobInterstitial();
    }

    /// <summary>
    /// The rewarded unit id is supplied only on this request call; the show call takes no id.
    /// </summary>
    public void requestAdmobRewarded()
    {
        AdsManager.Instance.RequestRewardBasedVideo(admobRewardedVideo);
    }

    public void showAdmobRewarded()
    {
        AdsManager.Instance.ShowRewardBasedVideo();
    }

    public void showSmallNativeAd()
    {
        // The native ad is picked by the key "small", "medium" or "large", matching the sizes set
        // up in Awake.
        AdsManager.Instance.showNativeAds("small");
    }

    public void showmediumNativeAd()
    {

        AdsManager.Instance.showNativeAds("medium");
    }

    public void showlargeNativeAd()
    {
        AdsManager.Instance.showNativeAds("large");
    }

    public void showAdmobBanner()
    {
        AdsManager.Instance.showBanner();
    }
    public void hideSmallNativeAd()
    {
        AdsManager.Instance.hideSmallNativeAd();
    }
    public void hideMediumNativeAd()
    {
        AdsManager.Instance.hideMediumNativeAd();
    }
    public void hideLargeNativeAd()
    {
        AdsManager.Instance.hideLargeNativeAd();
        print("hide large native ad");
    }

    public void hideAdmobBanner()
    {
        AdsManager.Instance.hideBanner();
    }
    public void showAdmobInterstitial()
    {
        AdsManager.Instance.ShowInterstitial();
    }


    /// <summary>
    /// The bool prints as "True" or "False", so the label reads, for example, "True: found".
    /// </summary>
    public void playStoreInstalled()
    {

        bool installed = IsAppInstalled("com.android.vending");
        stateText.text = installed + ": found";
    }

    /// <summary>
    /// Reaches the current Activity's PackageManager through JNI and asks it for the package's
    /// launch intent. The using declarations release the JNI references at the end of the method. A
    /// null intent, or an exception, returns false.
    /// </summary>
    public bool IsAppInstalled(string bundleID)
    {
        using AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        using AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        using AndroidJavaObject packageManager = currentActivity.Call<AndroidJavaObject>("getPackageManager");
        Debug.Log(" ********LaunchOtherApp ");
        AndroidJavaObject launchIntent = null;
        try
        {
            launchIntent = packageManager.Call<AndroidJavaObject>("getLaunchIntentForPackage", bundleID);
          
        }
        catch (System.Exception e)
        {
            // After a failure launchIntent stays null, so the check below returns false.
            Debug.Log("exception" + e.Message);
        }

           if (launchIntent == null)
           {
               return false;
           }
        // Only the intent is disposed by hand; the other references are covered by the using
        // declarations.
        launchIntent.Dispose();
        return true;
    }

    public void bundleFromURL() { 
        // Opens the Play Store search page, with this app's own bundle identifier as the query and
        // English as the language.
        Application.OpenURL("https://play.google.com/store/search?q=" + Application.bundleIdentifier + "&hl=en");
    
    }

    /// <summary>
    /// This and the handlers below each forward one button press to the matching AdsManager method.
    /// </summary>
    public void showUnityAD() {
        AdsManager.Instance.ShowUnityADS();
    }

    public void showApplovin() {
        AdsManager.Instance.ShowAppLovin();
    }

    public void loadApplovin()
    {
        AdsManager.Instance.LoadAppLovin();
    }

    public void showRewardedApplovin() {
    
        AdsManager.Instance.ShowAppLovinRewardedVideo();
    }

    public void showHeyzap() {
    
        AdsManager.Instance.heyzapShow();
    }

    public void showTestSuite() {
        AdsManager.Instance.showTestSuite();
    }

}
