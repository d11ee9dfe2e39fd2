using UnityEngine;

/// <summary>
/// Which screens are on and what is unlocked. Unlock flags are 0 for locked and 1 for open; what
/// the menus saved to PlayerPrefs is read back on first use.
/// </summary>
public static class Variables
{
    public static bool worldsOn;
    public static bool mainMenuOn;
    public static bool settingsOn;
    public static bool isLevelImageLoaded;

    /// <summary>
    /// One flag per level of world one; level 0 is always open.
    /// </summary>
    public static int[] isLevelUnlocked = { 1, 0, 0, 0, 0, 0, 0, 0, 0 };
    /// <summary>
    /// One flag per world; world 0 is always open.
    /// </summary>
    public static int[] isWorldUnlocked = { 1, 0 };

    public static int isCharacterMenuShown1x;
    public static int isCharacterMenuShown2x;
    public static int isCharacterMenuShown3x;

    /// <summary>
    /// The keys of levels 1 to 8, as GameControllerMainMenu.SetPlayerPrefs saves them.
    /// </summary>
    private static readonly string[] levelUnlockedKeys =
    {
        "levelTwoUnlocked", "levelTwoTAUnlocked", "levelThreeUnlocked", "levelThreeTAUnlocked",
        "levelFourUnlocked", "levelFourTAUnlocked", "levelFiveUnlocked", "levelFiveTAUnlocked"
    };

    static Variables()
    {
        for (int i = 1; i < isLevelUnlocked.Length; i++)
            isLevelUnlocked[i] = PlayerPrefs.GetInt(levelUnlockedKeys[i - 1]);

        isWorldUnlocked[1] = PlayerPrefs.GetInt("worldTwoUnlocked");
        isCharacterMenuShown1x = PlayerPrefs.GetInt("isCharacterMenuShown1x");
        isCharacterMenuShown2x = PlayerPrefs.GetInt("isCharacterMenuShown2x");
        isCharacterMenuShown3x = PlayerPrefs.GetInt("isCharacterMenuShown3x");
    }
}
