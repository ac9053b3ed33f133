/*
 * Tests for the level-selection scene: which mission buttons are unlocked from the saved
 * unlockedlevel, which scene a pick opens, and whether the banner is shown. Each test seeds
 * PlayerPrefs first, then loads Level_Selection through the host.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelSelectionTests : HostTest
{
    /// <summary>Asserts that buttons 1 to n, and no others, are pressable.</summary>
    static void Pressable(int n)
    {
        LevelSelection_New selection = Find<LevelSelection_New>();
        // Reflection reads the public fields level1 to level20 in order and gets each Button's
        // interactable flag; for example, Pressable(7) expects seven trues followed by thirteen
        // falses.
        bool[] pressable = Enumerable.Range(1, 20).Select(i => ((GameObject)typeof(LevelSelection_New)
            .GetField("level" + i).GetValue(selection)).GetComponent<Button>().interactable).ToArray();
        Assert.Equal(Enumerable.Range(1, 20).Select(i => i <= n), pressable);
    }

    [Fact]
    public void Opening_on_a_fresh_save_unlocks_mission1_and_shows_the_banner()
    {
        string log = Run("scene:Level_Selection");

        Assert.Equal(1, PlayerPrefs.GetInt("unlockedlevel"));
        Pressable(1);
        Assert.Equal("Mission1", Find<LevelSelection_New>().CurrentLevel);
        Assert.Contains("AdMob banner shown", log);
    }

    [Fact]
    public void Opening_with_saved_progress_names_the_highest_mission_and_Removeads_hides_the_banner()
    {
        PlayerPrefs.SetInt("unlockedlevel", 7);
        PlayerPrefs.SetInt("Removeads", 1);

        string log = Run("scene:Level_Selection");

        Pressable(7);
        Assert.Equal("Mission7", Find<LevelSelection_New>().CurrentLevel);
        Assert.DoesNotContain("AdMob banner shown", log);
    }

    [Fact]
    public void Picking_an_unlocked_mission_opens_its_scene()
    {
        PlayerPrefs.SetInt("unlockedlevel", 7);

        Run("scene:Level_Selection", "SelectScene:Mission3");

        Assert.Equal("Mission3", Application.loadedLevelName);
        Assert.NotNull(Find<TimeCounter>());
    }

    [Fact]
    public void Picking_a_locked_mission_opens_nothing_and_an_unknown_name_changes_no_button()
    {
        PlayerPrefs.SetInt("unlockedlevel", 7);

        // Mission9 is above the saved 7, so no scene loads; after this pick the test expects
        // buttons 1 to 8 to be pressable.
        Run("scene:Level_Selection", "SelectScene:Mission9");

        Assert.Equal("Level_Selection", Application.loadedLevelName);
        Pressable(8);

        // Mission21 has no button among the twenty, so both the scene and the eight pressable
        // buttons must stay as they were.
        Run("SelectScene:Mission21");

        Assert.Equal("Level_Selection", Application.loadedLevelName);
        Pressable(8);
    }
}
