/*
 * Tests for the gun store: opening with seeded cash, browsing guns forward and back, buying, and
 * leaving. Cash and owned guns are read back from PlayerPrefs under CashKey and GUNS, and the
 * visible state from StoreMenu fields. Open seeds the cash before loading the Store scene, so the
 * store reads it when it opens.
 */
using UnityEngine;
using Xunit;

public class StoreTests : HostTest
{
    /// <summary>
    /// The store is looked up on every use, so after the scene is loaded again this returns the new
    /// StoreMenu instead of the old one.
    /// </summary>
    static StoreMenu Store { get { return Find<StoreMenu>(); } }

    /// <summary>Asserts which of Buy, Start and Selected are shown.</summary>
    static void Shown(bool buy, bool start, bool selected)
    {
        // The expected flags are in the order Buy, StartButton, Selected, compared by activeSelf.
        Assert.Equal(new[] { buy, start, selected },
            new[] { Store.Buy.activeSelf, Store.StartButton.activeSelf, Store.Selected.activeSelf });
    }

    StoreMenu Open(int cash)
    {
        PlayerPrefs.SetInt("CashKey", cash);
        Run("scene:Store");
        return Store;
    }

    [Fact]
    public void Opening_shows_the_cash_and_the_first_gun_owned()
    {
        StoreMenu store = Open(850);

        Assert.Equal("850", store.TotalCashInHand.text);
        // On a fresh save, opening the store records gun tier 1 as owned.
        Assert.Equal(1, PlayerPrefs.GetInt("GUNS"));
        Assert.Equal(("05", "Manual"), (store.ClipSize.text, store.GunFeatures.text));
        Shown(buy: false, start: true, selected: true);
    }

    [Fact]
    public void Browsing_shows_each_gun_with_its_price_and_Buy()
    {
        StoreMenu store = Open(850);

        Run("GunShow");
        Assert.True(store.M24Semi.activeSelf);
        Assert.Equal(("M24SemiName", "300", "10"), (store.NameFieldImage.sprite.name, store.PriceTextBox.text, store.ClipSize.text));
        Shown(buy: true, start: false, selected: false);

        Run("GunShow");
        Assert.True(store.SniperRifle.activeSelf);
        Assert.False(store.M24Semi.activeSelf);
        Assert.Equal(("SniperRifleName", "700", "20"), (store.NameFieldImage.sprite.name, store.PriceTextBox.text, store.ClipSize.text));

        Run("GunShow_previous");
        Assert.Equal(("M24SemiName", "300"), (store.NameFieldImage.sprite.name, store.PriceTextBox.text));

        // Going back twice from the SniperRifle passes the M24Semi and returns to the M24, whose
        // clip and feature texts must come back too.
        Run("GunShow_previous");
        Assert.Equal(("M24Name", "100", "05", "Manual"),
            (store.NameFieldImage.sprite.name, store.PriceTextBox.text, store.ClipSize.text, store.GunFeatures.text));
    }

    [Fact]
    public void Buying_the_M24Semi_with_more_than_700_pays_300_and_selects_tier_2()
    {
        StoreMenu store = Open(850);

        Run("GunShow", "BuyItem");

        // 850 minus the M24Semi price of 300 leaves 550, both saved and shown.
        Assert.Equal(550, PlayerPrefs.GetInt("CashKey"));
        Assert.Equal("550", store.TotalCashInHand.text);
        Assert.Equal(2, PlayerPrefs.GetInt("GUNS"));
        Shown(buy: false, start: true, selected: true);
    }

    [Fact]
    public void A_bought_gun_stays_owned_when_the_store_is_opened_again()
    {
        Open(850);
        // StartBtn leaves the store and scene:Store reopens it, so tier 2 must come back from
        // PlayerPrefs.
        Run("GunShow", "BuyItem", "StartBtn", "scene:Store");

        Assert.Equal(2, PlayerPrefs.GetInt("GUNS"));
        Assert.Equal("10", Store.ClipSize.text);
        // One GunShow from the reopened store lands on the bought M24Semi, which shows Start and
        // Selected instead of Buy.
        Run("GunShow");
        Shown(buy: false, start: true, selected: true);
    }

    [Fact]
    public void Too_little_cash_buys_neither_gun()
    {
        // 250 is below both the 300 and the 700 price; the first BuyItem tries the M24Semi, and
        // the second, after one more GunShow, tries the SniperRifle and must log the cash message.
        StoreMenu store = Open(250);

        Run("GunShow", "BuyItem");
        Assert.Equal((250, 1), (PlayerPrefs.GetInt("CashKey"), PlayerPrefs.GetInt("GUNS")));
        Shown(buy: true, start: false, selected: false);

        string log = Run("GunShow", "BuyItem");
        Assert.Contains("not Enough Cash!", log);
        Assert.Equal((250, 1), (PlayerPrefs.GetInt("CashKey"), PlayerPrefs.GetInt("GUNS")));
        Shown(buy: true, start: false, selected: false);
    }

    [Fact]
    public void Leaving_goes_to_level_selection_the_menu_or_the_scene_before()
    {
        Open(0);
        Run("StartBtn");
        Assert.Equal("Level_Selection", Application.loadedLevelName);

        Run("scene:Store", "BackButton");
        Assert.Equal("Menu_City", Application.loadedLevelName);

        // Escape must load the first scene of the build order.
        Run("scene:Store", "key:Escape");
        Assert.Equal(Scenes.BuildOrder[0], Application.loadedLevelName);
    }
}
