/*
 * Enables one hidden object's Collider2D per call for level ten, using the inherited
 * hiddenObjectsDictionary and hiddenObjectsInThisGame. The key the collection yields first is
 * looked up by name in a hard-coded table of slots, that slot's collider is turned on, and the key
 * is removed. Calling it again moves on to the next key, and once the collection is empty further
 * calls do nothing. This level has 42 names, one more than the other levels shown, and several
 * names shared with them sit in different slots here.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Adds no fields of its own; the only level-specific code is the name-to-slot table in
/// EnableCollider.
/// </summary>
public class GameControllerLevel10 : GameControllerBaseClass
{
    /// <summary>
    /// Each call with keys left removes one key whether or not its name is listed, so an unlisted
    /// name is consumed without enabling anything.
    /// </summary>
    public override void EnableCollider()
    {
        
        // The guard keeps First() from running on an empty collection, where it would throw.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Only a label that exactly matches the key, including capitals and spaces, selects a
            // slot.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Slots start at 0 and follow case order, so the objects in
                // hiddenObjectsInThisGame must be arranged to match this list for this level.
                case "Bananas":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Waves":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Traffic Sign":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "First Aid Kit":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Arrow":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bicycle":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lawn Mower":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Paddles":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Djembe":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Coconut":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                // Example: a first key of "Radio" enables slot 10 here, while the same name
                // selects slot 5 in GameControllerLevel1.
                case "Radio":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Paper Plane":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Toy Dog":

                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Skateboard":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flip Flops":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dumbbell":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Balloons":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Guitar":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                // "Cake" is slot 18 on this level and slot 36 in GameControllerLevel2, so a slot
                // number is only meaningful alongside its own level's table.
                case "Cake":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Boat":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hamburger":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dustpan":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Giraffe":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mop":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Watering Can":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Headphones":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Security Camera":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunglasses":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Safety Helmet":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Beach Ball":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Backpack":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mushrooms":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Milkshake":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Traffic Cone":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                // Each object reached through these slots needs a Collider2D component for the
                // enabled assignment to work.
                case "Lollipop":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lotus Flower":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cactus":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Roses":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Swimfins":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ribbon":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wine Bottles":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // Alligator uses slot 41, the highest here, so this level's list must contain at
                // least 42 objects.
                case "Alligator":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // The key is re-read through First() rather than kept from the switch. The collection
            // is not changed in between, so the same key is removed, and that removal is what
            // makes the next call handle a new name.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
            
        }
    }
}
