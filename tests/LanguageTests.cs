/*
 * Checks how LanguageManager picks and loads its language when a scene starts. With no saved
 * choice and a device language that has no file, it saves "_en" and refills its static strings
 * from the English file. With a saved choice, that choice is used, the first manager stays
 * Instance and the later one's object is destroyed. Each test adds the manager to a new GameObject
 * and then calls EngineHost.Start, on the first-launch state that GameTest's constructor sets up.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

public class LanguageTests : GameTest
{
    /// <summary>
    /// The host's Start is what makes the manager read its choice and load its strings; the
    /// component is returned so a test can check whether it survived.
    /// </summary>
    private static LanguageManager StartLanguageManager()
    {
        LanguageManager languageManager = new GameObject("LanguageManager").AddComponent<LanguageManager>();
        EngineHost.Start();
        return languageManager;
    }

    [Fact]
    public void FirstRunWithoutAFileForTheDeviceLanguageSavesEnglishAndLoadsItsFile()
    {
        // Malay is not in SystemLanguage, so Application.systemLanguage fails to parse its English
        // name and reads as Unknown.
        CultureInfo.CurrentUICulture = new CultureInfo("ms-MY");
        // Changed beforehand in several blocks of the file's indexes, so each must come back from it.
        LanguageManager.startButton = LanguageManager.lngDanish = LanguageManager.rateThisApp = "changed";
        LanguageManager.Seashell = LanguageManager.GameName = LanguageManager.Mop = LanguageManager.playNow = "changed";

        StartLanguageManager();

        Assert.Equal("_en", PlayerPrefs.GetString("choosenLanguage"));
        Assert.Equal("START", LanguageManager.startButton);
        Assert.Equal("DANISH", LanguageManager.lngDanish);
        Assert.Equal("Please take a moment of your time to review this game.", LanguageManager.rateThisApp);
        Assert.Equal("Seashell", LanguageManager.Seashell);
        Assert.Equal("HIDDEN OBJECTS", LanguageManager.GameName);
        Assert.Equal("Mop", LanguageManager.Mop);
        Assert.Equal("PLAY NOW", LanguageManager.playNow);
    }

    [Fact]
    public void ASavedChoiceWinsOverTheDeviceLanguageAndOnlyTheFirstManagerStays()
    {
        // French has no file here, so loading it would throw.
        CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
        PlayerPrefs.SetString("choosenLanguage", "_en");
        LanguageManager.locked = "changed";
        // Added before the manager that StartLanguageManager adds; the assertions below expect
        // this earlier one to be kept as Instance.
        LanguageManager first = new GameObject("LanguageManager").AddComponent<LanguageManager>();

        LanguageManager second = StartLanguageManager();

        Assert.Equal("_en", LanguageManager.choosenLanguage);
        Assert.Equal("Locked", LanguageManager.locked);
        Assert.Same(first, LanguageManager.Instance);
        // A destroyed Object converts to false, so this checks that the second manager's object
        // was destroyed, not just left inactive.
        Assert.False(second.gameObject);
    }
}
