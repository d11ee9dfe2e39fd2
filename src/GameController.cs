/*
 * Runs the world-selection menu. Once the world menu becomes active, it totals and saves the
 * current world's stars, writes both worlds' totals into labels, and then decides for each world
 * after the first whether it stays locked, unlocks now, or is already open. A world unlocks when
 * the previous world's total reaches 35. The unlock is recorded in Variables.isWorldUnlocked and
 * PlayerPrefs, and shown by scrolling the world strip and playing a delayed lock animation. Every
 * scroll target is an offset from a strip position that is cached before any unlock moves it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System;

#region Classes

[System.Serializable]
public class MenusInWorlds {
    public GameObject worldMenu;
    public GameObject settings;
    public GameObject settingsSubMenu;
}

/// <summary>
/// Labels showing each world's star total against its maximum, filled in by
/// StartGameControllerWorlds.
/// </summary>
[System.Serializable]
public class StarsInWorlds {
    public Text worldOneStars;
    public Text worldTwoStars;
}

#endregion

public class GameControllerWorlds : MonoBehaviour {

    #region Public Variables
    public MenuManager menuManagerScript;

    // RECT TRANSFORM
    public RectTransform scrollTransform;

    // GAME OBJECTS
    public MenusInWorlds menus;
    public StarsInWorlds starsInWorlds;
    /// <summary>
    /// UnlockNextWorld indexes this from 1, and Awake reads entries 0 and 1 for the spacing, so it
    /// needs at least two elements.
    /// </summary>
    public GameObject[] worlds;
    /// <summary>
    /// Element k of this and the following per-world arrays belongs to world k + 1, because
    /// UnlockNextWorld reads them at i - 1; the first world has no entry.
    /// </summary>
    public GameObject[] starsCard;
    public GameObject[] playButtons;
    public GameObject[] lockInfo;
    public Animator[] imageAnimator;
    public Animation[] lockAnimation;

    #endregion

    #region Private Variables
    private int unlockLevelsStateHash;
    private int unlockedLevelStateHash;
    /// <summary>
    /// Horizontal gap between the first two world panels, truncated to a whole number; panels at x
    /// 0 and 800 give 800.
    /// </summary>
    private int distanceBetweenElements;
    private float scrollTransformAnchoredPositionX;
    #endregion

    private void Awake() {
        unlockLevelsStateHash = Animator.StringToHash("Base Layer.UnlockLevels");
        unlockedLevelStateHash = Animator.StringToHash("Base Layer.UnlockedLevelAnimation");
        distanceBetweenElements = (int)Mathf.Abs(worlds[1].GetComponent<RectTransform>().anchoredPosition.x - worlds[0].GetComponent<RectTransform>().anchoredPosition.x);

    }


    void Start() {
        StartCoroutine(StartGameControllerWorlds( menus.worldMenu ));
    }

    IEnumerator StartGameControllerWorlds( GameObject worldMenu ) {

        // Polls once per frame; activeSelf checks only the menu object's own flag, not whether its
        // parents are active.
        while (!worldMenu.activeSelf)
            yield return null;

        Variables.worldsOn = true;

        // The current world's total is recomputed and saved before it is shown, and before
        // UnlockNextWorld unlocks by it.
        SumStarsInWorld();

        starsInWorlds.worldOneStars.text = GeneralSettings.starsInWorld[0] + "/45";
        starsInWorlds.worldTwoStars.text = GeneralSettings.starsInWorld[1] + "/50";


        // Cached before UnlockNextWorld moves the strip, so its offsets are not stacked on an
        // already shifted position.
        scrollTransformAnchoredPositionX = scrollTransform.anchoredPosition.x;

        UnlockNextWorld();
            
    }

    public void TurnOnWorlds() {
        Variables.worldsOn = true;
    }

    /// <summary>
    /// Rebuilds the total for the current world only, from its per-level star array up to the
    /// unlocked-level count, then saves it. A currentWorld other than 0 or 1 changes nothing except
    /// the final Save. Three unlocked levels with 3, 2 and 1 stars give 6, stored under
    /// "starsInWorldOne".
    /// </summary>
    void SumStarsInWorld() {

        switch (GeneralSettings.currentWorld) {
            case 0:
                // Reset first, because the loop adds onto the stored value.
                GeneralSettings.starsInWorld[GeneralSettings.currentWorld] = 0;

                for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldOne; i++)
                    GeneralSettings.starsInWorld[0] += GeneralSettings.starsWonInLevel[i];

                PlayerPrefs.SetInt("starsInWorldOne", GeneralSettings.starsInWorld[GeneralSettings.currentWorld]);
               
                break;

            case 1:
                GeneralSettings.starsInWorld[GeneralSettings.currentWorld] = 0;

                for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldTwo; i++)
                    GeneralSettings.starsInWorld[1] += GeneralSettings.world2StarsWonInLevel[i];

                PlayerPrefs.SetInt("starsInWorldTwo", GeneralSettings.starsInWorld[GeneralSettings.currentWorld]);
               
                break;
        } // switch

        PlayerPrefs.Save();

    } // SumStarsInWorld

    /// <summary>
    /// For each world i from 1 up, the previous world's total compared with 35 and world i's
    /// unlocked flag pick one of four cases. A flag other than 0 or 1 matches no case and leaves
    /// that world's UI unchanged.
    /// </summary>
    public void UnlockNextWorld() {
        for ( int i = 1; i < worlds.Length; i++ ) {

            if ( (GeneralSettings.starsInWorld[i - 1] < 35 ) && ( Variables.isWorldUnlocked[i] == 0 ) ) {
                
                lockInfo[i - 1].SetActive( true );
                starsCard[i - 1].SetActive( false );
                playButtons[i - 1].SetActive( false );
            } else if ( ( GeneralSettings.starsInWorld[i - 1] >= 35 ) && ( Variables.isWorldUnlocked[i] == 0 ) ) {
                // Set before the animation starts, so a later call takes an already-unlocked
                // branch instead of replaying the unlock.
                Variables.isWorldUnlocked[i] = 1;
                SetPlayerPrefs(i);

                // With a cached x of 0, spacing 800 and i = 1, the strip moves to -800, bringing
                // the new world into view.
                scrollTransform.anchoredPosition = new Vector2(scrollTransformAnchoredPositionX - i * distanceBetweenElements, scrollTransform.anchoredPosition.y);
                StartCoroutine( UnlockAnim( i, menus.worldMenu, 1.0f ) );
            } else if ( (Variables.isWorldUnlocked[i] == 1) && (GeneralSettings.currentWorld == i ) ) {

                lockInfo[i - 1].SetActive(false);
                starsCard[i - 1].SetActive(true);
                playButtons[i - 1].SetActive(true);
                scrollTransform.anchoredPosition = new Vector2(scrollTransformAnchoredPositionX - i * distanceBetweenElements, scrollTransform.anchoredPosition.y);
                imageAnimator[i - 1].Play(unlockedLevelStateHash, -1, 0f);


            } else if ( (Variables.isWorldUnlocked[i] == 1) && (GeneralSettings.currentWorld != i ) ) {

                starsCard[i - 1].SetActive(true);
                playButtons[i - 1].SetActive( true );
                lockInfo[i - 1].SetActive( false );
                // Unlike the branch above, this scrolls to the current world rather than to world
                // i.
                scrollTransform.anchoredPosition = new Vector2( scrollTransformAnchoredPositionX - GeneralSettings.currentWorld * distanceBetweenElements, scrollTransform.anchoredPosition.y );
                imageAnimator[i - 1].Play( unlockedLevelStateHash, -1, 0f );

            }

        }
    }

    /// <summary>
    /// Waits the given delay, plays the unlock sound and both animations, then after another 1.3
    /// seconds swaps world i's lock info for its stars card and play button.
    /// </summary>
    IEnumerator UnlockAnim( int i, GameObject worldMenu, float delay ) {
        yield return new WaitForSeconds(delay);

        SoundManager.Instance.SoundLevelUnlock();
        lockAnimation[i - 1].Play();
        imageAnimator[i - 1].Play(unlockLevelsStateHash, -1, 0f);

        yield return new WaitForSeconds(1.3f);

        lockInfo[i - 1].SetActive( false );
        starsCard[i - 1].SetActive( true );
        playButtons[i - 1].SetActive( true );
        
    } // UnlockAnim

    /// <summary>
    /// Only world 1 has a key; any other index writes nothing.
    /// </summary>
    void SetPlayerPrefs( int world ) {
        switch( world ) {
            case 1:
                PlayerPrefs.SetInt("worldTwoUnlocked", Variables.isWorldUnlocked[world]);
                break;

        } // SWITCH
    } // SetPlayerPrefs


    public void ClickSoundPlay() {
        SoundManager.Instance.SoundClickPlay();
    }
}
