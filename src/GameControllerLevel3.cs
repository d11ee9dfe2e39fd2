/*
 * Turns on the 2D colliders of this level's hidden objects one at a time, in the order their names
 * come out of hiddenObjectsDictionary. Each EnableCollider call reads the first remaining key and
 * maps that name to a fixed slot in hiddenObjectsInThisGame. It enables the Collider2D of the
 * object in that slot and then removes the key, so repeated calls work through the dictionary like
 * a queue. Both collections are inherited from GameControllerBaseClass and shared with it; this
 * class only supplies the name-to-slot table for this level.
 */
using System.Linq;
using UnityEngine;

public class GameControllerLevel3 : GameControllerBaseClass {
    /// <summary>
    /// Each call consumes exactly one key. For example, if the first key is "Cap", slot 4 gets its
    /// collider enabled and "Cap" is removed, so the next call works on whatever key then comes
    /// first. Once the dictionary is empty, further calls change nothing.
    /// </summary>
    public override void EnableCollider() {
        // First() throws InvalidOperationException on an empty sequence, so this count check must
        // stay in front of both First() calls.
        if (hiddenObjectsDictionary.Count > 0) {
            // The numbers below are positions in hiddenObjectsInThisGame, so that collection must
            // hold the objects in exactly this order, from Bananas at 0 through Trophy at 41. If
            // the collection is reordered without changing these cases, the wrong object's
            // collider is enabled.
            switch (hiddenObjectsDictionary.First().Key) {
                case "Bananas":
                    // GetComponent looks up the Collider2D on the object in this slot. Every
                    // object listed here needs one, or setting enabled fails on a null reference.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Traffic Cone":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Sword":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Skateboard":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Cap":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Record":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Mask":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Radio":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Giraffe":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Bicycle":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Soap":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Rugby Ball":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Padlock":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Sausage":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Coconut":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Deer Antlers":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Horseshoe":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Origami Crane":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Telephone":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Wrench":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Abacus":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;

                case "War Horn":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;

                // Names match only when case, spaces and spelling are identical. "Bag" is slot 22
                // in this level, while GameControllerLevel4 maps the same name to its own slot 12.
                case "Bag":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Fan":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Globe":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Avocado":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Flower":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Binoculars":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Mushroom":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Teddy Bear":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Baseball Bat":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Violin":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Accordion":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Hourglass":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Darts":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Bell":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Boots":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Party Flags":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Beehive":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Mop":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Chess Piece":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;

                // Trophy at slot 41 is the highest index used, so hiddenObjectsInThisGame needs at
                // least 42 entries for every case to stay in range.
                case "Trophy":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }

            // This removal runs whether or not a case matched, so a key with no case here is still
            // consumed without enabling anything. First() returns the same key as in the switch
            // because nothing changed the dictionary in between.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
