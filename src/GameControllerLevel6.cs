/*
 * Wires one hidden-object scene into the shared game-controller flow of GameControllerBaseClass.
 * On Awake it runs the base setup and, only when the current world-2 level is on game number 1,
 * starts an asset check through a tagged AssetsController. EnableCollider then walks
 * hiddenObjectsDictionary one entry per call: it reads the first key, maps that name to a fixed
 * slot in hiddenObjectsInThisGame, enables that object's Collider2D and removes the key. The case
 * order in the switch must match the order of objects in hiddenObjectsInThisGame.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Enums;

/// <summary>
/// Overrides only Awake and EnableCollider; the collections both methods use are not declared here
/// and come from GameControllerBaseClass.
/// </summary>
public class GameControllerLevel6 : GameControllerBaseClass
{
    protected override void Awake()
    {
        // Runs the base class setup before the level-specific asset check below.
        base.Awake();

        // The asset check runs only when the entry for the current level in
        // world2GameNumberInLevel equals 1; for any other value Awake does nothing beyond the base
        // setup.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
        {
            // FindGameObjectWithTag returns null when no active object has the tag, so a scene
            // without an AssetsController skips the check. The lookup is repeated on the next line
            // rather than reused.
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
            {
                // The enumerator CheckAsset returns runs as a coroutine owned by this controller,
                // so Unity stops it if this controller's GameObject is disabled or destroyed. The
                // arguments false, SCENE and 7 are passed as given; the other level controllers
                // differ only in this last number.
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, TypeOfFilesForDownload.SCENE, 7));
            }
        }
    }

    /// <summary>
    /// Enables exactly one object's collider per call and consumes the key that chose it, so
    /// callers step through the hidden objects by calling it repeatedly. Example: if the dictionary
    /// enumerates "Ship" then "Radio", the first call enables hiddenObjectsInThisGame[2] and
    /// removes "Ship", and the second enables [4] and removes "Radio".
    /// </summary>
    public override void EnableCollider()
    {
        // With an empty dictionary the call does nothing, so calls made after every entry is
        // consumed have no effect.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // A string switch uses exact, case-sensitive equality, so a key spelled differently
            // from these labels matches no case.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Slots run from 0 to 41 in case order. Inserting a name in the middle means
                // shifting every later index and the matching list entries together.
                case "Painting":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunflowers":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ship":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Coat Rack":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Radio":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "TV":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Scissors":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Suitcase":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Laundry Basket":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Telescope":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Polaroid Camera":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Apple":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Speaker":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Keys":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Broom":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bottle of Wine":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Laptop":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Roller Skate":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Skull":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Vase":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dart Arrow":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Shoe":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Butterfly":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clothes Iron":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clock":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Binoculars":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                // "Photo Camera" is a separate name from "Polaroid Camera" (slot 10), and each
                // needs its own exact key and slot.
                case "Photo Camera":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bag":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Moon":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Plastic Flower":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sun Mirror":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Padlock":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Security Camera":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Propeller":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bucket":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rose":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Alarm Clock":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bell":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Air Conditioner":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Barometer":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rhino":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // Compass uses slot 41, the highest index here, so hiddenObjectsInThisGame needs
                // at least 42 entries for every case to be reachable.
                case "Compass":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }

            // First() is read again for the removal. Nothing between the two reads changes the
            // dictionary, so the key removed is the one just switched on. Removal happens even
            // when no case matched, so an unknown name is dropped instead of being met again on
            // every call.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
