/*
 * Tests for the ad buttons and ad set-up, run through the host commands that HostTest passes to
 * the game. Each test checks what the game logs, and sometimes state left behind on adInitialize,
 * AdsManager or Time. A button's effect is read from the log slice that Run returns for that one
 * command, so other output in the run does not count.
 */
using System;
using UnityEngine;
using Xunit;

public class AdsTests : HostTest
{
    [Fact]
    public void The_first_scene_sets_up_every_network_once_per_run()
    {
        // The host's start already loaded the first scene, so the whole-run Log must hold every
        // network's set-up message and each of the three native unit names.
        foreach (string setUp in new[] { "AdMob banner loaded", "AdMob interstitial loaded", "Unity Ads video loaded",
            "Heyzap interstitial loaded", "AppLovin interstitial loaded", "AppLovin rewarded video loaded",
            "(admob-small-native-unit)", "(admob-medium-native-unit)", "(admob-large-native-unit)" })
        {
            Assert.Contains(setUp, Log);
        }
        Assert.True(AdsManager.BannerAtLeft);

        // Time.timeScale is zeroed before Menu_City is loaded again, so the next assert shows that
        // the scene load puts it back to 1.
        Time.timeScale = 0;
        string again = Run("scene:Menu_City");

        Assert.Equal(1, Time.timeScale);
        // No "loaded" in the second load's slice shows that set-up happens once per run; the
        // HostTest constructor resets initializeOnce so each test counts as a new run.
        Assert.DoesNotContain("loaded", again);
    }

    [Fact]
    public void Each_ad_button_shows_or_hides_its_ad()
    {
        (string button, string said)[] taps =
        {
            ("showAdmobBanner", "AdMob banner shown 320x50 at TopLeft"),
            ("hideAdmobBanner", "AdMob banner hidden"),
            ("showAdmobInterstitial", "AdMob interstitial shown"),
            ("hideInterstitial", "AdMob interstitial hidden"),
            ("showSmallNativeAd", "AdMob native express ad shown 280x80 at Bottom"),
            ("showmediumNativeAd", "AdMob native express ad shown 280x132 at Center"),
            ("showlargeNativeAd", "AdMob native express ad shown 280x250 at Center"),
            ("hideSmallNativeAd", "hidden (admob-small-native-unit)"),
            ("hideMediumNativeAd", "hidden (admob-medium-native-unit)"),
            ("hideLargeNativeAd", "hidden (admob-large-native-unit)"),
            ("requestAdmobRewarded", "AdMob rewarded video loaded"),
            ("showAdmobRewarded", "AdMob rewarded video shown"),
            ("showUnityAD", "Unity Ads video shown"),
            ("loadApplovin", "AppLovin interstitial loaded"),
            ("showApplovin", "AppLovin interstitial shown"),
            ("showRewardedApplovin", "AppLovin rewarded video shown"),
            ("showHeyzap", "Heyzap interstitial shown"),
            ("showTestSuite", "Heyzap mediation test suite shown"),
        };
        // Each button runs as its own command, so a message is only credited to the button that
        // produced it.
        foreach (var tap in taps)
        {
            Assert.Contains(tap.said, Run(tap.button));
        }
    }

    [Fact]
    public void An_ad_that_did_not_load_is_not_shown()
    {
        // With the rewarded-video field on adInitialize set empty, requesting should log "nothing
        // loaded", and showing afterwards must log nothing containing "shown".
        Scenes.Set(Find<adInitialize>(), "admobRewardedVideo", "");

        Assert.Contains("nothing loaded", Run("requestAdmobRewarded"));
        Assert.DoesNotContain("shown", Run("showAdmobRewarded"));
    }

    [Fact]
    public void The_Play_Store_check_finds_it_only_when_installed()
    {
        // The finally block clears ANDROID_PACKAGES so later tests don't inherit it; parallel runs
        // are turned off for the assembly, so no other test sees the variable while it is set.
        try
        {
            // The package list is comma-separated; the first check has the store package second in
            // the list, and the second check drops it.
            Environment.SetEnvironmentVariable("ANDROID_PACKAGES", "com.example.other,com.android.vending");
            Run("playStoreInstalled");
            Assert.Equal("True: found", Find<adInitialize>().stateText.text);

            Environment.SetEnvironmentVariable("ANDROID_PACKAGES", "com.example.other");
            Run("playStoreInstalled");
            Assert.Equal("False: found", Find<adInitialize>().stateText.text);
        }
        finally
        {
            Environment.SetEnvironmentVariable("ANDROID_PACKAGES", null);
        }
    }

    [Fact]
    public void The_store_page_searches_for_the_bundle_id()
    {
        // The expected URL is built from Application.bundleIdentifier, so changing that value
        // changes the searched id.
        Assert.Contains("OpenURL https://play.google.com/store/search?q=" + Application.bundleIdentifier + "&hl=en", Run("bundleFromURL"));
    }
}
