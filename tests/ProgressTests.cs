/*
 * Checks that a relaunch rebuilds the game's static progress from PlayerPrefs. The main menu's own
 * save of level 2's unlock, together with keys set directly, stands for a session of play. After
 * Relaunch, each value is read back into GeneralSettings and Variables.
 */
using UnityEngine;
using Xunit;

public class ProgressTests : GameTest
{
    [Fact]
    public void ALaunchReadsBackWhatTheMenusSaved()
    {
        GeneralSettings.starsWonInLevel[0] = 3;
        Scenes.BuildMainMenu();
        EngineHost.Start();
        // The main menu saved level 1's unlock; the rest was saved by parts of the game not here.
        PlayerPrefs.SetInt("starsWonInLevel2", 4);
        PlayerPrefs.SetInt("points2", 6000);
        PlayerPrefs.SetInt("levelFiveTAUnlocked", 1);
        PlayerPrefs.SetInt("worldTwoUnlocked", 1);
        PlayerPrefs.SetInt("starsInWorldOne", 20);
        PlayerPrefs.SetInt("starsInWorldTwo", 4);
        PlayerPrefs.SetInt("isCharacterMenuShown2x", 1);
        PlayerPrefs.SetInt("rateUsOneShown", 1);

        Relaunch();

        // The flag from levelFiveTAUnlocked lands at index 8, the last of the nine.
        Assert.Equal(new[] { 1, 1, 0, 0, 0, 0, 0, 0, 1 }, Variables.isLevelUnlocked);
        Assert.Equal(2, GeneralSettings.numberOfUnlockedLevelInWorldOne);
        Assert.Equal(new[] { 1, 1 }, Variables.isWorldUnlocked);
        Assert.Equal(new[] { 20, 4 }, GeneralSettings.starsInWorld);
        Assert.Equal(1, Variables.isCharacterMenuShown2x);
        Assert.Equal(1, GeneralSettings.rateUsOneShown);
        Assert.Equal(4, GeneralSettings.starsWonInLevel[2]);
        Assert.Equal(6000, GeneralSettings.points[2]);
        // Four of five stars gives a fill of 0.8, the stars divided by five.
        Assert.Equal(0.8f, GeneralSettings.fillAmountForStarsByLevel[2]);
    }
}
