/*
 * Drives the main menu scene built by Scenes.BuildMainMenu and started by EngineHost.Start, after
 * setting the static progress in GeneralSettings and Variables that the menu reads. The tests
 * cover unlocking the next level from three stars on the one before it, along with the keys and
 * stats that follow. They also cover the star texts, the character and rate-us pop-ups that appear
 * after game time run by EngineHost.RunFor, LoadLevel's handling of keysToRepeat, and the
 * zero-width spaces added to Thai text. Results are read from the static fields and from
 * PlayerPrefs, so both the held and the saved values are checked.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MainMenuTests : GameTest
{
    /// <summary>
    /// Building and starting happen together, so every setting a test wants the menu to see must be
    /// made before this call.
    /// </summary>
    private static GameControllerMainMenu StartMainMenu()
    {
        GameControllerMainMenu menu = Scenes.BuildMainMenu();
        EngineHost.Start();
        return menu;
    }

    /// <summary>
    /// Opens the first count levels: sets the counter and flags isLevelUnlocked from index 1,
    /// leaving index 0 as it starts. For count 2 only isLevelUnlocked[1] is set.
    /// </summary>
    private static void OpenLevels(int count)
    {
        GeneralSettings.numberOfUnlockedLevelInWorldOne = count;
        for (int i = 1; i < count; i++)
            Variables.isLevelUnlocked[i] = 1;
    }

    [Fact]
    public void ThreeStarsUnlockTheNextLevelThenItsCardsShow()
    {
        // Three stars on level 1 are what lets the start unlock level 2.
        GeneralSettings.starsWonInLevel[0] = 3;

        GameControllerMainMenu menu = StartMainMenu();

        Assert.Equal(1, Variables.isLevelUnlocked[1]);
        Assert.Equal(2, GeneralSettings.numberOfUnlockedLevelInWorldOne);
        Assert.Equal(1, PlayerPrefs.GetInt("levelTwoUnlocked"));
        Assert.Equal(2, PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldOne"));
        // The unlock sends one pair, (1, 2), to BannerAndInterstital.Instance.
        Assert.Equal(new[] { (1, 2) }, BannerAndInterstital.Instance.sentStats);
        Assert.Equal(-800f, menu._horizontalScrollSnap.ScreensContainer.localPosition.x);
        Assert.True(menu.locks[0].activeSelf);

        // Right after the start the lock is still shown; two seconds of game time let its
        // animation play and the level's cards take its place.
        EngineHost.RunFor(2f);

        Assert.True(menu.locks[0].transform.GetChild(0).GetComponent<Animation>().isPlaying);
        Assert.False(menu.locks[0].activeSelf);
        Assert.True(menu.starsInfoCards[0].activeSelf && menu.nextStarInfoCards[0].activeSelf && menu.playButtons[0].activeSelf);
    }

    [Fact]
    public void TheUnlockTextFollowsThePreviousLevelsStarsAndLaterLevelsSayLocked()
    {
        // Indexed by the stars won on level 1: 0 stars needs 3 more, 1 needs 2 and 2 needs 1.
        string[] texts = { "You need 3 stars to unlock this level", "You need 2 stars to unlock this level", "You need 1 star to unlock this level" };
        for (int stars = 0; stars < texts.Length; stars++)
        {
            // Relaunch each round so that the previous round's objects and static values are gone.
            Relaunch();
            GeneralSettings.starsWonInLevel[0] = stars;

            GameControllerMainMenu menu = StartMainMenu();

            Assert.Equal(texts[stars], menu.unlockNextLevelText[0].text);
            // Every later level's text stays Locked, whatever level 1 holds.
            Assert.All(menu.unlockNextLevelText.Skip(1), text => Assert.Equal("Locked", text.text));
            Assert.Equal(0, Variables.isLevelUnlocked[1]);
        }
    }

    [Fact]
    public void ShowsPointsToTheNextStarAndTheStarsWon()
    {
        OpenLevels(2);
        GeneralSettings.points[0] = 1200;
        GeneralSettings.starsWonInLevel[0] = 1;
        GeneralSettings.fillAmountForStarsByLevel[0] = 0.2f;
        // Past the fifth threshold the level counts as fully won, whatever was stored.
        GeneralSettings.points[1] = 10000;
        GeneralSettings.starsWonInLevel[1] = 3;

        GameControllerMainMenu menu = StartMainMenu();

        // With 1200 points held, the text reads 1,300 to go, so the next star here lies at 2,500.
        // The comma comes from the invariant culture that GameTest sets.
        Assert.Equal("Points to next star: 1,300", menu.pointsToNextStarText[0].text);
        Assert.Equal("You won all stars", menu.pointsToNextStarText[1].text);
        // Level 2 shows 5/5 although 3 was stored, and level 3, with nothing stored, shows 0/5.
        Assert.Equal(new[] { "1/5", "5/5", "0/5" }, menu.numberOfStars.Take(3).Select(text => text.text));
        Assert.Equal(0.2f, menu.mainMenuStarsInLevel[0].fillAmount);
        Transform bigStars = menu.mainMenuLevelOneBigStars[1].transform;
        Assert.All(Enumerable.Range(0, 5), star => Assert.True(bigStars.GetChild(star).gameObject.activeSelf));
        bigStars = menu.mainMenuLevelOneBigStars[0].transform;
        // Level 1's one star lights only the first of its five big stars.
        Assert.Equal(new[] { true, false, false, false, false }, Enumerable.Range(0, 5).Select(star => bigStars.GetChild(star).gameObject.activeSelf));
    }

    [Fact]
    public void TheCharacterMenuTellsTheStarsStillNeededThenThatWorldTwoIsOpen()
    {
        // Unlocking level 7 (index 7) opens phase 1.
        OpenLevels(7);
        GeneralSettings.starsWonInLevel[6] = 3;
        // 30 stars against the 35 needed for world two, which the message turns into 5 more.
        GeneralSettings.starsInWorld[0] = 30;

        GameControllerMainMenu menu = StartMainMenu();
        // Three seconds of game time let the character menu come up.
        EngineHost.RunFor(3f);

        Menus popups = menu.gameControllerMenu.menus;
        Assert.True(popups.characterMenu.activeSelf);
        Assert.False(popups.settingsSubMenu.activeSelf);
        Assert.Equal("Hello! You need 5 more stars to unlock the new world! You're very close!", popups.characterMenu.GetComponent<CharacterMenu>().messageText.text);
        Assert.Equal(1, PlayerPrefs.GetInt("isCharacterMenuShown1x"));
        // Setting the phase below rebuilds the message from the stars held at that moment: 34
        // leaves 1 more, in the singular.
        GeneralSettings.starsInWorld[0] = 34;
        popups.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_2;
        Assert.Equal("Hi! You need 1 more star to unlock the new world! Keep playing!", popups.characterMenu.GetComponent<CharacterMenu>().messageText.text);

        // With only two levels open, 35 stars alone bring the congratulation phase.
        Relaunch();
        OpenLevels(2);
        GeneralSettings.starsInWorld[0] = 35;

        popups = StartMainMenu().gameControllerMenu.menus;
        EngineHost.RunFor(2f);

        Assert.True(popups.characterMenu.activeSelf);
        Assert.Equal("Hi! You collected 35 stars and unlocked the new world! Congratulations!", popups.characterMenu.GetComponent<CharacterMenu>().messageText.text);
        // Phase 3 marks the earlier phases shown too, so they never come after it.
        Assert.Equal(new[] { 1, 1, 1 }, new[] { Variables.isCharacterMenuShown1x, Variables.isCharacterMenuShown2x, Variables.isCharacterMenuShown3x });
    }

    [Fact]
    public void TheRateUsMenuOpensOnceAfterAnUnlock()
    {
        // With remindMeLater set and a level to unlock, the rate-us menu opens within three
        // seconds.
        GeneralSettings.remindMeLater = 1;
        GeneralSettings.starsWonInLevel[0] = 3;

        GameObject rateUsMenu = StartMainMenu().gameControllerMenu.menus.rateUsMenu;
        EngineHost.RunFor(3f);

        Assert.True(rateUsMenu.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("rateUsOneShown"));

        // The next unlock, with progress kept, shows it no more.
        EngineHost.Reset();
        // EngineHost.Reset clears the scene but keeps the static values, so level 2 stays unlocked
        // and this start unlocks level 3.
        GeneralSettings.starsWonInLevel[1] = 3;
        rateUsMenu = StartMainMenu().gameControllerMenu.menus.rateUsMenu;
        EngineHost.RunFor(3f);

        Assert.Equal(1, Variables.isLevelUnlocked[2]);
        Assert.False(rateUsMenu.activeSelf);
    }

    [Fact]
    public void LoadLevelKeepsKeysToRepeatOnlyForTheSameLevel()
    {
        GameControllerMainMenu menu = StartMainMenu();
        // Added after the start, so only LoadLevel decides whether the key stays.
        GeneralSettings.keysToRepeat.Add("Toothbrush");

        // Index 0 is the current level on a fresh launch, so the key is kept and the Loading scene
        // is recorded.
        menu.LoadLevel(0);
        Assert.Equal(new[] { "Toothbrush" }, GeneralSettings.keysToRepeat);
        Assert.Equal("Loading", SceneManager.GetActiveScene().name);

        // A different level clears the list and becomes currentLevel.
        menu.LoadLevel(1);
        Assert.Empty(GeneralSettings.keysToRepeat);
        Assert.Equal(1, GeneralSettings.currentLevel);
    }

    [Fact]
    public void ThaiTextGetsZeroWidthSpacesBetweenLettersButNotBeforeMarks()
    {
        Text text = new GameObject("Text").AddComponent<Text>();
        text.text = "สวัสดี";

        // While another language is chosen, the text is left as it is.
        HelperClass.AdjustThaiLanguageForAllTextComponents();
        Assert.Equal("สวัสดี", text.text);

        // With "_th" chosen, a zero-width space goes between letters but none before a vowel or
        // tone mark, so the six characters come out as four spaced clusters.
        LanguageManager.choosenLanguage = "_th";
        HelperClass.AdjustThaiLanguageForAllTextComponents();
        Assert.Equal("ส\u200Bวั\u200Bส\u200Bดี", text.text);
    }
}
