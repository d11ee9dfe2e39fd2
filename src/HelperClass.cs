using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Text fixes for languages that need them.
/// </summary>
public static class HelperClass
{
    /// <summary>
    /// Thai is written without spaces, and a Text can't wrap it, so a zero-width space goes
    /// between its letters, never before a combining mark (a vowel or tone sign that sits on the
    /// letter before). Any other language is left as it is.
    /// </summary>
    public static void AdjustThaiLanguageForAllTextComponents()
    {
        if (LanguageManager.choosenLanguage != "_th")
            return;

        foreach (Text text in Object.FindObjectsOfType<Text>())
            text.text = Regex.Replace(text.text, @"(?<=\p{IsThai})(?=\p{IsThai})(?!\p{M})", "\u200B");
    }
}
