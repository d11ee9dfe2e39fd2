namespace Enums
{
    /// <summary>
    /// Level identifiers that each level setup stores as its level and levelTA (time-attack) pair.
    /// </summary>
    public enum WorldLevels
    {
        NULL,
        LEVEL_1,
        LEVEL_2,
        LEVEL_2_TA,
        LEVEL_3,
        LEVEL_3_TA,
        LEVEL_4,
        LEVEL_4_TA,
        LEVEL_5,
        LEVEL_5_TA,
        LEVEL_6,
        LEVEL_6_TA,
        LEVEL_7,
        LEVEL_7_TA,
        LEVEL_8,
        LEVEL_8_TA,
        LEVEL_9,
        LEVEL_9_TA,
        LEVEL_10,
        LEVEL_10_TA
    }

    /// <summary>
    /// Kinds of file that AssetsController fetches from the game's server.
    /// </summary>
    public enum TypeOfFilesForDownload
    {
        SCENE
    }

    /// <summary>
    /// The three messages of the character menu: stars still needed (shown twice), then world two
    /// unlocked.
    /// </summary>
    public enum CharacterMenuPhases
    {
        SHOW_1,
        SHOW_2,
        SHOW_3
    }
}
