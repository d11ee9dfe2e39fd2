/*
 * Fills the world-one level-select screen from saved progress and handles level unlocking and
 * launch. Start waits until the level menu is active, then runs UnlockNextLevel first, because it
 * can raise GeneralSettings.numberOfUnlockedLevelInWorldOne. That count bounds the loops in
 * SetPointsToNextStars and FillStarsInMainMenu, which run after it. An unlock saves the new state
 * to PlayerPrefs, scrolls the snap view to the level and starts a timed animation coroutine. That
 * coroutine may open the character menu or the rate-us menu, guarded by flags stored in
 * PlayerPrefs. LoadLevel records the chosen level and loads the Loading scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.UI.Extensions;

public class GameControllerMainMenu : MonoBehaviour
{
    public RectTransform scrollTransform;
    public HorizontalScrollSnap _horizontalScrollSnap;
    public GameObject levelMenu;
    public MenuManager menuManagerScript;
    public GameControllerMenu gameControllerMenu;
    /// <summary>
    /// Precomputed Animator state hashes for the unlock and the already-unlocked level animations.
    /// They are played on layer -1 at normalized time 0, so each play starts from the beginning.
    /// </summary>
    private static readonly int unlockLevelsStateHash = Animator.StringToHash("Base Layer.UnlockLevels");
    private static readonly int unlockedLevelStateHash = Animator.StringToHash("Base Layer.UnlockedLevelAnimation");

    /// <summary>
    /// These per-level text and star arrays are indexed by level number i, starting at level 0.
    /// </summary>
    public Text[] pointsToNextStarText;
    public Text[] unlockNextLevelText;
    public Text[] numberOfStars;

    public Image[] mainMenuStarsInLevel;
    public GameObject[] mainMenuLevelOneBigStars;

    /// <summary>
    /// levels is indexed by level number, while starsInfoCards, nextStarInfoCards, playButtons,
    /// locks and unlockNextLevelText are indexed by i - 1, so their element 0 belongs to level 1.
    /// </summary>
    public GameObject[] levels;
    public GameObject[] starsInfoCards;
    public GameObject[] nextStarInfoCards;
    public GameObject[] playButtons;
    public GameObject[] locks;

    private void Start()
    {
        StartCoroutine(CoroutineStart(levelMenu));
    }

    /// <summary>
    /// The check repeats each frame, and if the menu never becomes active the coroutine keeps
    /// waiting and the setup never runs.
    /// </summary>
    private IEnumerator CoroutineStart(GameObject levelMenu)
    {
        // Wait for the SetActive to take place first... then proceed
        while (!levelMenu.activeInHierarchy)
        {
            // Wait for a frame
            yield return null;
        }

        Variables.mainMenuOn = true;
        Variables.settingsOn = false;
        UnlockNextLevel();
        SetPointsToNextStars();
        FillStarsInMainMenu();

        // This runs after SetPointsToNextStars, which can set a level's stars to 5, so the count
        // shown already reflects that. It loops over every label, not only unlocked levels, so
        // starsWonInLevel needs an entry for each label.
        for (int i = 0; i < numberOfStars.Length; i++)
        {
            numberOfStars[i].text = GeneralSettings.starsWonInLevel[i] + "/5";
        }
    }

    public void SetPointsToNextStars()
    {
        // Caps the count at 9, so at most levels 0 to 8 are filled below; the capped value is also
        // written back to the shared setting.
        if (GeneralSettings.numberOfUnlockedLevelInWorldOne >= 10)
            GeneralSettings.numberOfUnlockedLevelInWorldOne = 9;

        for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldOne; i++)
        {
            // Picks the lowest star threshold not yet reached and shows the points still missing.
            // For example, with 1,200 points and thresholds of 1,000 and 2,500, the first test
            // fails and the second shows 1,300, using the current culture's group separator. The
            // difference is at least 1 in these branches, so the format never prints an empty
            // number.
            if (GeneralSettings.points[i] < GeneralSettings.pointsForFirstStarInLevel[i])
                pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + ((GeneralSettings.pointsForFirstStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#"));

            else if (GeneralSettings.points[i] < GeneralSettings.pointsForSecondStarInLevel[i])
                pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + ((GeneralSettings.pointsForSecondStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#"));

            else if (GeneralSettings.points[i] < GeneralSettings.pointsForThirdStarInLevel[i])
                pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + ((GeneralSettings.pointsForThirdStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#"));

            else if (GeneralSettings.points[i] < GeneralSettings.pointsForFourthStarInLevel[i])
                pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + ((GeneralSettings.pointsForFourthStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#"));

            else if (GeneralSettings.points[i] < GeneralSettings.pointsForFifthStarInLevel[i])
                pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + ((GeneralSettings.pointsForFifthStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#"));

            else
            {
                // Passing the fifth threshold also forces the level's star count to 5 in the
                // shared settings.
                pointsToNextStarText[i].text = LanguageManager.youWonAllStars;
                GeneralSettings.starsWonInLevel[i] = 5;
            }
        }
    }

    private void FillStarsInMainMenu()
    {
        for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldOne; i++)
        {
            // Stars are only switched on, never off, so children activated by an earlier pass stay
            // active. A count of 0 or above 5 activates none.
            mainMenuStarsInLevel[i].fillAmount = GeneralSettings.fillAmountForStarsByLevel[i];

            switch (GeneralSettings.starsWonInLevel[i])
            {
                case 1:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    break;

                case 2:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
                    break;

                case 3:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(2).gameObject.SetActive(true);
                    break;

                case 4:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(2).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(3).gameObject.SetActive(true);
                    break;

                case 5:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(2).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(3).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(4).gameObject.SetActive(true);
                    break;

            }           
        }
    }

    private void UnlockNextLevel()
    {
        for (int i = 1; i < levels.Length; i++)
        {
            // Each level i is judged by the stars won in the previous level, i - 1. While the
            // level is still locked, the hint depends on that count, and for one star every '3'
            // character in the localized hint becomes '2'. At three or more stars the level is
            // unlocked now.
            if (GeneralSettings.starsWonInLevel[i - 1] == 0 && (Variables.isLevelUnlocked[i] == 0))
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] == 1 && (Variables.isLevelUnlocked[i] == 0))
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel.Replace('3', '2');
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] == 2 && (Variables.isLevelUnlocked[i] == 0))
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevelSingular;
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] >= 3 && (Variables.isLevelUnlocked[i] == 0))
            {
                // The flag, the unlocked-level count and the PlayerPrefs key are updated together.
                // The next pass then takes an already-unlocked branch instead of unlocking again.
                Variables.isLevelUnlocked[i] = 1;
                GeneralSettings.numberOfUnlockedLevelInWorldOne++;
                SetPlayerPrefs(i);
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
                _horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[i];
                // The unlock animation starts after 0.55 seconds. World and level go to the stats
                // call as 1-based numbers, so world 0 and level index 1 are sent as 1 and 2.
                StartCoroutine(UnlockAnim(i, 0.55f));               

                BannerAndInterstital.Instance.SendFlurryStats(GeneralSettings.currentWorld + 1, i + 1);
            }
            else if (Variables.isLevelUnlocked[i] == 1 && GeneralSettings.currentLevel == i)
            {
                starsInfoCards[i - 1].SetActive(true);
                nextStarInfoCards[i - 1].SetActive(true);
                playButtons[i - 1].SetActive(true);
                locks[i - 1].SetActive(false);
                levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockedLevelStateHash, -1, 0f);
                _horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[i];
                Variables.isLevelImageLoaded = true;

                StartCoroutine(ShowCharacterMenu(1f));
            }
            else if(Variables.isLevelUnlocked[i] == 1 && GeneralSettings.currentLevel != i)
            {
                starsInfoCards[i - 1].SetActive(true);
                nextStarInfoCards[i - 1].SetActive(true);
                playButtons[i - 1].SetActive(true);
                locks[i - 1].SetActive(false);
                levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockedLevelStateHash, -1, 0f);
                // Unlike the branch above, the view scrolls to the current level rather than to
                // level i.
                _horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[GeneralSettings.currentLevel];
                Variables.isLevelImageLoaded = true;

                StartCoroutine(ShowCharacterMenu(1f));
            }
        }
        // Overrides the hint for every level above the unlocked count. For example, with 10 levels
        // and a count of 3, levels 9 down to 4 show the locked text in elements 8 down to 3.
        for (int i = levels.Length - 1; i > GeneralSettings.numberOfUnlockedLevelInWorldOne; i--)
            unlockNextLevelText[i - 1].text = LanguageManager.locked;

        HelperClass.AdjustThaiLanguageForAllTextComponents();
    }

    /// <summary>
    /// Refreshes only the hint text, without unlocking or saving anything.
    /// </summary>
    public void SetUnlockNextLevelText()
    {
        for (int i = 1; i < levels.Length; i++)
        {
            if (GeneralSettings.starsWonInLevel[i - 1] == 0 && (Variables.isLevelUnlocked[i] == 0))
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] == 1 && (Variables.isLevelUnlocked[i] == 0))
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel.Replace('3', '2');
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] == 2 && (Variables.isLevelUnlocked[i] == 0))
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevelSingular;
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] >= 3 && (Variables.isLevelUnlocked[i] == 0))
            {
                // Unlike UnlockNextLevel, a locked level whose previous level has three or more
                // stars only gets the generic hint and stays locked.
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
            }
        }

        for (int i = levels.Length - 1; i > GeneralSettings.numberOfUnlockedLevelInWorldOne; i--)
            unlockNextLevelText[i - 1].text = LanguageManager.locked;
    }

    /// <summary>
    /// Runs the timed sequence for one unlocked level. After the delay it plays the sound and
    /// animations, and 1.3 seconds later it shows the cards and hides the lock. After another 0.2
    /// seconds it opens at most one follow-up menu.
    /// </summary>
    IEnumerator UnlockAnim(int i, float delay)
    {
        yield return new WaitForSeconds(delay);

        SoundManager.Instance.SoundLevelUnlock();
        locks[i - 1].GetComponentInChildren<Animation>().Play();
        levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockLevelsStateHash, -1, 0f);

        yield return new WaitForSeconds(1.3f);
        starsInfoCards[i - 1].SetActive(true);
        nextStarInfoCards[i - 1].SetActive(true);
        playButtons[i - 1].SetActive(true);
        locks[i - 1].SetActive(false);

        yield return new WaitForSeconds(0.2f);
        
        // The shown flag is saved to PlayerPrefs before the menu opens, so each of the first two
        // character-menu phases opens only while its flag is 0. Index 7 is checked before index 8,
        // so if both are unlocked and unshown, only SHOW_1 opens this time.
        if (Variables.isLevelUnlocked[7] == 1 && Variables.isCharacterMenuShown1x == 0)
        {
            Variables.isCharacterMenuShown1x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown1x", Variables.isCharacterMenuShown1x);
            PlayerPrefs.Save();

            gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_1;
            menuManagerScript.DisableObject(gameControllerMenu.menus.settingsSubMenu);
            menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);            
        }
        else if(Variables.isLevelUnlocked[8] == 1 && Variables.isCharacterMenuShown2x == 0)
        {
            Variables.isCharacterMenuShown2x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown2x", Variables.isCharacterMenuShown2x);
            PlayerPrefs.Save();

            gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_2;
            menuManagerScript.DisableObject(gameControllerMenu.menus.settingsSubMenu);
            menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);
        }
        else
        {
            // The rate-us menu opens once, and only when remindMeLater is 1. The check for the
            // third character-menu phase still runs, with no delay.
            if (GeneralSettings.remindMeLater == 1 && GeneralSettings.rateUsOneShown == 0)
            {
                GeneralSettings.rateUsOneShown = 1;
                PlayerPrefs.SetInt("rateUsOneShown", 1);              
                PlayerPrefs.Save();
                gameControllerMenu.ShowRateUsMenu();
            }

            StartCoroutine(ShowCharacterMenu(0f));
        }
    }

    IEnumerator ShowCharacterMenu(float delay)
    {
        yield return new WaitForSeconds(delay);

        // The third phase needs at least 35 stars in world 0. It also marks the first two phases
        // as shown, so the code here never opens them after it.
        if (GeneralSettings.starsInWorld[0] >= 35 && Variables.isCharacterMenuShown3x == 0)
        {
            Variables.isCharacterMenuShown1x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown1x", Variables.isCharacterMenuShown1x);

            Variables.isCharacterMenuShown2x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown2x", Variables.isCharacterMenuShown2x);

            Variables.isCharacterMenuShown3x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown3x", Variables.isCharacterMenuShown3x);
            PlayerPrefs.Save();

            gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_3;
            menuManagerScript.DisableObject(gameControllerMenu.menus.settingsSubMenu);
            menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);
        }
    }

    private void SetPlayerPrefs(int level)
    {
        // Maps level indexes 1 to 8 onto their PlayerPrefs keys; any other index writes only the
        // unlocked-level count. Nothing here calls PlayerPrefs.Save.
        switch (level)
        {
            case 1:
                PlayerPrefs.SetInt("levelTwoUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 2:
                PlayerPrefs.SetInt("levelTwoTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 3:
                PlayerPrefs.SetInt("levelThreeUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 4:
                PlayerPrefs.SetInt("levelThreeTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 5:
                PlayerPrefs.SetInt("levelFourUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 6:
                PlayerPrefs.SetInt("levelFourTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 7:
                PlayerPrefs.SetInt("levelFiveUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 8:
                PlayerPrefs.SetInt("levelFiveTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
        }
        PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldOne", GeneralSettings.numberOfUnlockedLevelInWorldOne);
    }

    public void LoadLevel(int currentLevel)
    {
        // Choosing a different level from the stored one clears keysToRepeat; reselecting the same
        // level keeps it.
        if (GeneralSettings.currentLevel != currentLevel)
            GeneralSettings.keysToRepeat.Clear();

        GeneralSettings.currentLevel = currentLevel;

        SoundManager.Instance.SoundClickPlay();

        // The chosen level is stored in GeneralSettings.currentLevel before the Loading scene is
        // requested.
        SceneManager.LoadScene("Loading");
    }

    private void OnDisable()
    {
        // Forces a full garbage collection every time this menu controller is disabled.
        System.GC.Collect();
    }
}
