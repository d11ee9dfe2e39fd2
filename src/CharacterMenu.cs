using UnityEngine;
using UnityEngine.UI;
using Enums;

/// <summary>
/// The character's popup: setting its phase writes that phase's message.
/// </summary>
public class CharacterMenu : MonoBehaviour
{
    public Text messageText;

    /// <summary>
    /// SHOW_1 and SHOW_2 tell how many of the 35 stars that open world two world one still lacks;
    /// SHOW_3 tells that world two is open.
    /// </summary>
    public CharacterMenuPhases CharacterMenuPhases
    {
        set
        {
            int starsNeeded = 35 - GeneralSettings.starsInWorld[0];

            if (value == CharacterMenuPhases.SHOW_3)
                messageText.text = LanguageManager.characterMenuShow3;
            else if (starsNeeded == 1)
                messageText.text = LanguageManager.characterMenuShow1_2Singular;
            else
                // Like the main menu's unlock text, the plural text holds the count as the digit '2'.
                messageText.text = LanguageManager.characterMenuShow1_2Plural.Replace("2", starsNeeded.ToString());
        }
    }
}
