/*
 * Turns on the 2D colliders of this level's hidden objects one by one, driven by the names left in
 * hiddenObjectsDictionary. On each EnableCollider call, the first remaining name picks a fixed
 * slot in hiddenObjectsInThisGame. That object's Collider2D is enabled and the name is then
 * removed from the dictionary, so each call advances to the next name. The dictionary and the
 * object collection come from GameControllerBaseClass; this class only holds this level's table of
 * names to slots.
 */
using System.Linq;
using UnityEngine;

public class GameControllerLevel4 : GameControllerBaseClass {
    /// <summary>
    /// Repeated calls enable one collider per call until the dictionary runs out. For example, with
    /// "Kiwi" first, slot 16 is enabled and "Kiwi" removed, and a following call handles the next
    /// key. With an empty dictionary the call does nothing.
    /// </summary>
    public override void EnableCollider() {
        // This check is what keeps First() from throwing InvalidOperationException when no keys
        // remain.
        if (hiddenObjectsDictionary.Count > 0) {
            // Each case index is a position in hiddenObjectsInThisGame, running from Domino at 0
            // to Ice Cream at 41. The objects in that collection must keep this order. Moving one
            // without updating its case enables another object's collider instead.
            switch (hiddenObjectsDictionary.First().Key) {
                case "Domino":
                    // The object in the chosen slot must carry a Collider2D, because the result of
                    // GetComponent is used directly to set enabled.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Cactus":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Glass Cleaner":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Glasses":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Typewriter":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Lollipop":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Owl":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Shoes":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Lizard Sticker":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;

                case "First Aid Kit":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Watermelon":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Guitar":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;

                // "Bag" here selects slot 12. The same name is slot 22 in GameControllerLevel3,
                // because each level class keeps its own mapping.
                case "Bag":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Carpet Beater":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Crown":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Suitcase":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Kiwi":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Books":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;

                // The key must match this text exactly, apostrophe included, or no case runs and
                // the name is removed without enabling anything.
                case "Ship's Wheel":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Photo Camera":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Grapes":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Piece of Cake":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Coffee":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Vacuum Cleaner":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Toy Dog":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Dustpan":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Sunflower":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Baguette":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Drum":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Wine":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Moustache":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Heart":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Milkshake":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Umbrella":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Lotus Flower":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Hat":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Feather":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Star":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Perfume":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Compass":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Broom":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;

                // Ice Cream at slot 41 is the largest index used, so hiddenObjectsInThisGame must
                // have at least 42 entries.
                case "Ice Cream":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }

            // This removal happens after the switch whatever the key was, so an unmatched name
            // still leaves the dictionary. Calling First() again returns the same key the switch
            // used, since the dictionary was not modified in between.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
