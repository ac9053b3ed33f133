using System.Reflection;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's scenes, as the editor would have saved them: each builds its objects and sets the
/// fields that the Inspector sets, and no more. Sprites are blank placeholders with their names.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// The position in this array is the index that Application.LoadLevel(int) takes and that
    /// Engine.Load stores in loadedLevel, so index 0, Menu_City, is the scene Host.Start opens.
    /// </summary>
    public static readonly string[] BuildOrder =
    {
        "Menu_City", "Store", "Level_Selection", "Mission1", "Mission2", "Mission3", "Mission4", "Mission5",
        "Mission6", "Mission7", "Mission8", "Mission9", "Mission10", "Mission11", "Mission12", "Mission13",
        "Mission14", "Mission15", "Mission16", "Mission17", "Mission18", "Mission19", "Mission20",
    };

    public static void Build(string scene)
    {
        // The names are compared exactly and case-sensitively. Any other name falls through to
        // Mission, so "store" or "Mission21" still builds a mission scene.
        if (scene == "Menu_City") MenuCity();
        else if (scene == "Store") Store();
        else if (scene == "Level_Selection") LevelSelection();
        else Mission();
    }

    static T Add<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    /// <summary>
    /// An object made inactive here is skipped by Engine.StartNew and Engine.Send, and by
    /// FindGameObjectsWithTag, until something calls SetActive(true).
    /// </summary>
    static GameObject Make(string name, bool active = true)
    {
        GameObject o = new GameObject(name);
        o.SetActive(active);
        return o;
    }

    /// <summary>Sets a field by name, private [SerializeField] ones too, as the Inspector does.</summary>
    public static void Set(object script, string field, object value)
    {
        // GetField gives null for a name the type does not declare, and SetValue then throws
        // NullReferenceException. A value of the wrong type throws ArgumentException. Either way,
        // building the scene stops at this call.
        script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(script, value);
    }

    static void MenuCity()
    {
        // The first six fields go through Set and the rest through plain assignment; a misspelled
        // name in a Set call throws as soon as Menu_City loads.
        adInitialize ads = Add<adInitialize>("AdInitialize");
        Set(ads, "AppLovin_sdk_Key", "applovin-sdk-key");
        Set(ads, "BannerId", "admob-banner-unit");
        Set(ads, "InterstitialId", "admob-interstitial-unit");
        Set(ads, "unityid", "unity-ads-game-id");
        Set(ads, "heyzappid", "heyzap-publisher-id");
        Set(ads, "admobRewardedVideo", "admob-rewarded-unit");
        ads.smallNativeID = "admob-small-native-unit";
        ads.mediumNativeID = "admob-medium-native-unit";
        ads.largeNativeID = "admob-large-native-unit";
        ads.smallNativePosition = AdPosition.Bottom;
        ads.mediumNativePosition = AdPosition.Center;
        ads.largeNativePosition = AdPosition.Center;
        ads.stateText = Add<Text>("StateText");
    }

    static void Store()
    {
        StoreMenu store = Add<StoreMenu>("StoreMenu");
        store.M24 = Make("M24");
        // Of the three gun objects, only M24 starts active, which matches NameFieldImage starting
        // on M24NameSprite below.
        store.M24Semi = Make("M24Semi", false);
        store.SniperRifle = Make("SniperRifle", false);
        store.M24NameSprite = new Sprite { name = "M24Name" };
        store.M24SemiNameSprite = new Sprite { name = "M24SemiName" };
        store.SniperRifleNameSprite = new Sprite { name = "SniperRifleName" };
        store.NameFieldImage = Add<Image>("NameField");
        store.NameFieldImage.sprite = store.M24NameSprite;
        store.Buy = Add<Button>("Buy").gameObject;
        store.StartButton = Add<Button>("StartButton").gameObject;
        store.Selected = Make("Selected");
        store.PriceTextBox = Add<Text>("Price");
        store.PriceTextBox.text = "100";
        store.TotalCashInHand = Add<Text>("TotalCash");
        store.ClipSize = Add<Text>("ClipSize");
        store.GunFeatures = Add<Text>("GunFeatures");
    }

    static void LevelSelection()
    {
        LevelSelection_New selection = Add<LevelSelection_New>("LevelSelection");
        for (int i = 1; i <= 20; i++)
        {
            // Each field name is built as "level" + i, so i = 3 sets level3; the type must declare
            // all of level1 to level20, or Set throws.
            Set(selection, "level" + i, Add<Button>("Level" + i).gameObject);
        }
    }

    /// <summary>Every mission, Mission1 to Mission20, is this one scene.</summary>
    static void Mission()
    {
        GameObject player = Make("Player");
        player.tag = "Player";
        player.transform.position = new Vector3(0, 1, 0);
        player.AddComponent<GunHanddle>();
        // The left side is evaluated first, so StartFiring is added before the AudioSource. Both
        // are in place, with FiringSound set, before any Awake, because Engine.Load calls StartNew
        // only after Build returns.
        player.AddComponent<StartFiring>().FiringSound = player.AddComponent<AudioSource>();

        GameObject enemy = Make("Enemy");
        enemy.tag = "Enemy";
        // This puts the enemy 30 units along z from the player at (0, 1, 0), at the same height.
        enemy.transform.position = new Vector3(0, 1, 30);
        enemy.AddComponent<Animation>();
        enemy.AddComponent<Walking>();
        enemy.AddComponent<WatchAtShooter>();

        TimeCounter timer = Add<TimeCounter>("HUD");
        timer.gameTime = 90;
        timer.mins = Add<Text>("Minutes");
        timer.secs = Add<Text>("Seconds");
        timer.MissionFailedDlg = Add<Image>("MissionFailedDlg");
        timer.MissionFailedDlg.gameObject.SetActive(false);

        TargetShooting target = Add<TargetShooting>("Target");
        target.transform.position = new Vector3(5, 1, 0);
        target.gameObject.AddComponent<TargetMove>();
        target.TotalCount = 5;
        target.Target = target.gameObject;
        // Engine.Prefab takes each piece out of the object list, so it is neither printed nor
        // updated and serves only as a template. Copies made by Instantiate join the scene with
        // "(Clone)" added to the name.
        target.DestroyedTarget1 = Engine.Prefab(Make("TargetPiece1"));
        target.DestroyedTarget2 = Engine.Prefab(Make("TargetPiece2"));
        target.DestroyedTarget3 = Engine.Prefab(Make("TargetPiece3"));
        target.DestroyedTarget4 = Engine.Prefab(Make("TargetPiece4"));

        TargetsDown down = Add<TargetsDown>("TargetsDown");
        down.targets = new GameObject[5];
        for (int i = 0; i < 5; i++)
        {
            down.targets[i] = Make("PopUpTarget" + (i + 1));
            // x = -8 + 4 * i gives -8, -4, 0, 4 and 8, so the five targets stand 4 apart, centred
            // on x = 0, at z = 20.
            down.targets[i].transform.position = new Vector3(-8 + 4 * i, 0, 20);
            // Each pop-up target's Animator starts disabled.
            down.targets[i].AddComponent<Animator>().enabled = false;
        }

        Add<iRotate>("Windmill");
        Add<wheelRotateAntiClock>("Wheel").speed = 90;
    }
}
