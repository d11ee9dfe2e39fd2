/*
 * Per-level controller for another world-2 hidden-object scene, built on GameControllerBaseClass.
 * Awake finishes the base setup, then, if the level is on game number 1 and a tagged
 * AssetsController exists, runs that controller's CheckAsset as a coroutine. EnableCollider is
 * called once per object to be revealed: it takes the first name in hiddenObjectsDictionary,
 * enables the Collider2D of the matching entry in hiddenObjectsInThisGame and deletes that name.
 * This level's table maps 38 names to slots 0 through 37, and the list must follow the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Enums;

/// <summary>
/// The name-to-slot table is local to this class; "Scissors" here is slot 10, while the Level 6
/// controller uses slot 6 for the same name.
/// </summary>
public class GameControllerLevel7 : GameControllerBaseClass
{
    protected override void Awake()
    {
        // The base Awake runs first, before the check of world2GameNumberInLevel.
        base.Awake();

        // Only game number 1 of the current level triggers the asset check; other values skip it.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
        {
            // A missing AssetsController yields null here, so the coroutine is simply not started.
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
            {
                // The coroutine is started on this controller, so it ends if this object is
                // destroyed. The last argument, 8, is the only value in this call that differs
                // from the other level controllers.
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, TypeOfFilesForDownload.SCENE, 8));
            }
        }
    }

    /// <summary>
    /// Each call enables at most one collider and removes one dictionary key. Example: if the first
    /// key is "Chess Set", hiddenObjectsInThisGame[4] gets its Collider2D enabled and "Chess Set"
    /// is removed, so the next call works on the following key.
    /// </summary>
    public override void EnableCollider()
    {
        // The Count check keeps First() from running on an empty dictionary, so once every name
        // has been consumed, further calls do nothing.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Matching is exact and case-sensitive; a key with no case enables nothing.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Bicycle":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Darts":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Books":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Speakers":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chess Set":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Soccer Ball":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wind Chime":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Double Bass":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunglasses":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lawn Mower":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Scissors":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fly Swatter":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                // Slots follow case order without gaps; "Clef" at 12 implies the twelve names
                // above it fill slots 0 to 11.
                case "Clef":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Balloon":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Headphones":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Jump Rope":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Magazine":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Carpet Beater":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bag":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bird House":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Telescope":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Photo Camera":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Colored Pencils":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lantern":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "House of Cards":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Badminton Rackets":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunflower":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hat":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Binoculars":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sneakers":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bell":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Feather":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Corkscrew":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Soda":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cleaning Brush":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Watermelon":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Candle":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                // "Keys" takes slot 37, the last one, so hiddenObjectsInThisGame needs at least 38
                // entries for this case to be reachable.
                case "Keys":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
            }

            // The key removed is the one just switched on, because the dictionary is not changed
            // between the two First() calls. It is removed whether or not a case matched, so an
            // unmatched name does not block later entries.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
