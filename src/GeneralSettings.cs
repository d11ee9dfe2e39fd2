using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Player progress shared by every scene. Arrays of world one are indexed by level, 0 to 8; those of
/// world two by level, 0 to 9. What the menus saved to PlayerPrefs is read back on first use.
/// </summary>
public static class GeneralSettings
{
    public static int currentWorld;
    public static int currentLevel;

    /// <summary>
    /// Starts at 1 because level 0 is always open. The menus sum and fill only this many levels.
    /// </summary>
    public static int numberOfUnlockedLevelInWorldOne = 1;
    public static int numberOfUnlockedLevelInWorldTwo = 1;

    /// <summary>
    /// Star totals per world, out of 45 and 50 (5 a level).
    /// </summary>
    public static int[] starsInWorld = new int[2];

    public static int[] starsWonInLevel = new int[9];
    public static int[] points = new int[9];
    /// <summary>
    /// The main menu's star fill per level, stars won / 5.
    /// </summary>
    public static float[] fillAmountForStarsByLevel = new float[9];

    /// <summary>
    /// Points needed for each star. The real thresholds are game data that this code doesn't
    /// hold, so every level gets the same plain ones.
    /// </summary>
    public static int[] pointsForFirstStarInLevel = { 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000 };
    public static int[] pointsForSecondStarInLevel = { 2500, 2500, 2500, 2500, 2500, 2500, 2500, 2500, 2500 };
    public static int[] pointsForThirdStarInLevel = { 5000, 5000, 5000, 5000, 5000, 5000, 5000, 5000, 5000 };
    public static int[] pointsForFourthStarInLevel = { 7500, 7500, 7500, 7500, 7500, 7500, 7500, 7500, 7500 };
    public static int[] pointsForFifthStarInLevel = { 10000, 10000, 10000, 10000, 10000, 10000, 10000, 10000, 10000 };

    public static int[] world2StarsWonInLevel = new int[10];
    public static int world2CurrentLevel;
    /// <summary>
    /// Which game of each world-two level is being played; 1 is the first game.
    /// </summary>
    public static int[] world2GameNumberInLevel = { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };

    /// <summary>
    /// 1 once the player chose to rate later; the rate-us menu then opens once, after an unlock.
    /// </summary>
    public static int remindMeLater;
    public static int rateUsOneShown;

    public static List<string> keysToRepeat = new List<string>();

    /// <summary>
    /// Reads back what the menus saved, under the keys they save it with.
    /// </summary>
    static GeneralSettings()
    {
        numberOfUnlockedLevelInWorldOne = PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldOne", numberOfUnlockedLevelInWorldOne);
        starsInWorld[0] = PlayerPrefs.GetInt("starsInWorldOne");
        starsInWorld[1] = PlayerPrefs.GetInt("starsInWorldTwo");
        rateUsOneShown = PlayerPrefs.GetInt("rateUsOneShown");

        for (int i = 0; i < starsWonInLevel.Length; i++)
        {
            starsWonInLevel[i] = PlayerPrefs.GetInt("starsWonInLevel" + i);
            points[i] = PlayerPrefs.GetInt("points" + i);
            fillAmountForStarsByLevel[i] = starsWonInLevel[i] / 5f;
        }
    }
}
