/*
 * Switches on the click collider of one hidden object per call in the first level's scene, working
 * from two inherited members: the keyed collection hiddenObjectsDictionary and the object list
 * hiddenObjectsInThisGame. Each call reads the key the collection yields first and maps that name
 * to a fixed slot in the list. It then enables that object's Collider2D and drops the key, so
 * repeated calls walk through the keys one at a time until none remain. The name-to-slot table is
 * hard-coded, so this level's list must hold its objects in the same order as the cases below.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Only EnableCollider is overridden here; the collection and object list it uses are not declared
/// in this class and come from GameControllerBaseClass.
/// </summary>
public class GameControllerLevel1 : GameControllerBaseClass
{
    /// <summary>
    /// A call with keys left always consumes one key and enables at most one collider. A key whose
    /// name matches no case is still removed, with nothing enabled for it. Calls made after the
    /// keys run out do nothing.
    /// </summary>
    public override void EnableCollider()
    {

        // First() throws on an empty sequence, so this check is what lets the method be called
        // when no keys are left.
        if (hiddenObjectsDictionary.Count > 0)
        { 

            // Matching is exact and case-sensitive, so a key with different spacing or capitals
            // from these labels enables nothing.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Slots count up from 0 in case order. Each object placed in these slots needs a
                // Collider2D for the enabled assignment to succeed.
                case "Toothbrush":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rubber Gloves":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cupcake":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pineapple":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flip Flops":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                // Example: when the first key is "Radio", slot 5 is enabled and "Radio" is
                // removed, so the next call handles whichever key then comes first.
                case "Radio":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;                
                case "Donut":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lantern":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Binoculars":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ice Cream":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rubber Duck":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Peaches":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bowling Pin":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dumbbell":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunflower":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ribbon":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Swimfins":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Paper Boat":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;                
                case "Hoverboard":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hair Dryer":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Watermelon":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gas Mask":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                // Slots are specific to each level: "Waves" is slot 22 here but slot 1 in
                // GameControllerLevel10.
                case "Waves":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Scissors":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Toilet Brush":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Key":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Globe":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Shark":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Footprints":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lollipop":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Umbrella":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Volleyball":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lipstick":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Soap":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Comb":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;            
                case "Feather":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Toilet Paper":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Band Aid":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mop":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cactus":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                // Seashell has the highest slot, 40, so the list needs at least 41 objects to
                // serve every case without an index error.
                case "Seashell":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break; 
            }
            // First() is read again instead of reusing the switch value; nothing changes the
            // collection in between, so both reads give the same key. Removing that key is what
            // advances the sequence, and without it each call would re-enable the same object.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }

    }
}
