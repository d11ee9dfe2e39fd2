/*
 * Controller for a third world-2 hidden-object scene, derived from GameControllerBaseClass. Awake
 * chains to the base setup and, on game number 1 of the current level, hands the AssetsController
 * found by tag a coroutine to check a scene asset. EnableCollider takes hiddenObjectsDictionary's
 * first key, looks up that name's fixed slot among 41 cases (0 through 40), enables the Collider2D
 * on that entry of hiddenObjectsInThisGame and removes the key. Repeated calls step through the
 * dictionary until it is empty.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Enums;

/// <summary>
/// Adds only a level-specific asset argument and a name-to-slot table on top of
/// GameControllerBaseClass.
/// </summary>
public class GameControllerLevel8 : GameControllerBaseClass
{
    protected override void Awake()
    {
        // The base setup completes before the asset check is considered.
        base.Awake();

        // The asset check runs only when this level's entry in world2GameNumberInLevel is 1.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
        {
            // Without an object tagged AssetsController the lookup returns null and no coroutine
            // starts.
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
            {
                // CheckAsset is passed false, SCENE and 9; the 9 is the only argument that differs
                // from the other controllers. The coroutine belongs to this controller and stops
                // with it.
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, TypeOfFilesForDownload.SCENE, 9));
            }
        }
    }

    /// <summary>
    /// Enables one collider per call, chosen by the first dictionary key, then drops that key.
    /// Example: if the dictionary enumerates "Anvil" then "Violin", the first call enables slot 5
    /// and the second enables slot 29.
    /// </summary>
    public override void EnableCollider()
    {
        // If the dictionary is empty, the call returns without touching any collider.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Keys must match these labels exactly, including case and spaces. This table uses
            // "Key" while the Level 6 and Level 7 tables use "Keys", so names have to follow this
            // level's spelling.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Hourglass":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Oscar Statuette":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tribal Mask":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Boat Engine":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sweatshirt":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Anvil":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Radio":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                // "Red Vase" and "Blue Vase" (slot 38) are distinct keys with separate slots.
                case "Red Vase":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Microscope":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Paper Boat":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Motorcycle Helmet":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Top Hat":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Grocery Bag":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Suitcase":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fruit Bowl":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Backpack":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Balloons":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Screwdriver":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sneaker":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bag":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rubber Duck":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Umbrella":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Palette":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Soccer Ball":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wheel Rim":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bowling Ball":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bucket":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Baseball Bat":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tea Kettle":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Violin":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Heel Shoe":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pharaoh":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wrench":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Key":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Butterfly":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clothes Hanger":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wall Clock":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Skateboard":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Blue Vase":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Electric Screwdriver":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                // "Fan" uses slot 40, the highest here, so hiddenObjectsInThisGame needs at least
                // 41 entries in case order.
                case "Fan":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
            }

            // The removed key is the one the switch just read, since nothing changes the
            // dictionary in between. Unmatched names are removed as well, so an unmatched name is
            // never read again.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
