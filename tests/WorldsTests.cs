/*
 * Checks the worlds scene built by Scenes.BuildWorlds. It sums the stars of world one's open
 * levels into starsInWorld[0], saves that total and shows it out of 45. At 35 stars it unlocks
 * world two, scrolls to it and plays the lock animation. Each test opens levels with five stars
 * apiece before the start.
 */
using UnityEngine;
using Xunit;

public class WorldsTests : GameTest
{
    /// <summary>
    /// Opens the first count levels with five stars each, so a count of 7 gives 35 stars.
    /// </summary>
    private static void OpenLevelsWithFiveStars(int count)
    {
        GeneralSettings.numberOfUnlockedLevelInWorldOne = count;
        for (int i = 0; i < count; i++)
            GeneralSettings.starsWonInLevel[i] = 5;
    }

    private static GameControllerWorlds StartWorlds()
    {
        GameControllerWorlds worlds = Scenes.BuildWorlds();
        EngineHost.Start();
        return worlds;
    }

    [Fact]
    public void WorldOnesTotalIsSummedFromItsUnlockedLevelsAndShown()
    {
        GeneralSettings.starsWonInLevel[3] = 5;
        GeneralSettings.starsInWorld[0] = 40;
        GeneralSettings.starsInWorld[1] = 7;

        // Levels 0 to 2 are open; the stars of locked level 3 don't count.
        OpenLevelsWithFiveStars(3);
        GameControllerWorlds worlds = StartWorlds();

        // Three open levels at five stars make 15, and the stored 40 is replaced by that total.
        Assert.Equal(15, GeneralSettings.starsInWorld[0]);
        Assert.Equal(15, PlayerPrefs.GetInt("starsInWorldOne"));
        Assert.Equal("15/45", worlds.starsInWorlds.worldOneStars.text);
        // World two's stored total is shown as it stands, out of 50.
        Assert.Equal("7/50", worlds.starsInWorlds.worldTwoStars.text);
    }

    [Fact]
    public void ThirtyFiveStarsUnlockWorldTwoAndThirtyFourDoNot()
    {
        OpenLevelsWithFiveStars(7);
        GameControllerWorlds worlds = StartWorlds();
        // Three seconds of game time let the unlock play out.
        EngineHost.RunFor(3f);

        Assert.Equal(1, Variables.isWorldUnlocked[1]);
        Assert.Equal(1, PlayerPrefs.GetInt("worldTwoUnlocked"));
        Assert.Equal(-800f, worlds.scrollTransform.anchoredPosition.x);
        Assert.True(worlds.lockAnimation[0].isPlaying);
        Assert.False(worlds.lockInfo[0].activeSelf);
        Assert.True(worlds.starsCard[0].activeSelf && worlds.playButtons[0].activeSelf);

        // Clearing PlayerPrefs keeps the saved unlock from coming back on Relaunch.
        PlayerPrefs.DeleteAll();
        Relaunch();
        OpenLevelsWithFiveStars(7);
        // Four stars on level 1 bring the total to 34, one short of the unlock.
        GeneralSettings.starsWonInLevel[0] = 4;
        worlds = StartWorlds();
        EngineHost.RunFor(3f);

        Assert.Equal("34/45", worlds.starsInWorlds.worldOneStars.text);
        Assert.Equal(0, Variables.isWorldUnlocked[1]);
        Assert.False(PlayerPrefs.HasKey("worldTwoUnlocked"));
        Assert.True(worlds.lockInfo[0].activeSelf);
        Assert.False(worlds.starsCard[0].activeSelf || worlds.playButtons[0].activeSelf);
    }
}
