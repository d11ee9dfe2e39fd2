/*
 * Turns on the 2D colliders of this level's hidden objects one per call, following the names left
 * in hiddenObjectsDictionary. EnableCollider maps the first remaining name to a fixed slot in
 * hiddenObjectsInThisGame, enables that object's Collider2D and removes the name. Awake adds a
 * start-up step: after the base class's Awake, it may start the CheckAsset coroutine of the object
 * tagged "AssetsController", depending on the current entry of
 * GeneralSettings.world2GameNumberInLevel.
 */
using System.Linq;
using UnityEngine;

public class GameControllerLevel5 : GameControllerBaseClass {
    /// <summary>
    /// Overrides the base Awake, so the base call is needed to keep whatever
    /// GameControllerBaseClass does at start-up.
    /// </summary>
    protected override void Awake() {
        base.Awake();

        // The && stops evaluation at the first false test, so the tag search only runs when the
        // current level's entry equals 1. FindGameObjectWithTag returns null when no active object
        // has the tag, and this check keeps the next line from dereferencing that null.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1 &&
            GameObject.FindGameObjectWithTag("AssetsController") != null) {
            // The coroutine is started on this controller through StartCoroutine, so Unity stops
            // it if this object is destroyed or deactivated. The tag is looked up a second time
            // here rather than reusing the earlier result.
            StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>()
                .CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 6));
        }
    }

    /// <summary>
    /// One key is consumed per call. For example, with "Owl" first, slot 9 is enabled and "Owl"
    /// removed. An empty dictionary leaves everything unchanged.
    /// </summary>
    public override void EnableCollider() {
        // First() throws InvalidOperationException on an empty sequence, so it must stay inside
        // this count check.
        if (hiddenObjectsDictionary.Count > 0) {
            // Case numbers are positions in hiddenObjectsInThisGame, from Piano at 0 to Scissors
            // at 37. That collection must keep this order, or the wrong object's collider is
            // enabled.
            switch (hiddenObjectsDictionary.First().Key) {
                case "Piano":
                    // GetComponent's result is used without a check, so every object in a listed
                    // slot needs a Collider2D.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Bird":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Turtle":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Books":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;

                case "House of Cards":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Globe":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Wind Chime":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Binoculars":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Pineapple":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Owl":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Sunflower":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Shirt":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Ice Skates":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Guitar":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Photo Camera":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Rubber Duck":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Coconut Cocktail":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Star":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Headphones":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Sneakers":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Baseball Bat":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Ribbon":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;

                // Trophy is slot 22 in this level but slot 41 in GameControllerLevel3; the mapping
                // is specific to each class.
                case "Trophy":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Drum":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Toy Car":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Hat":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Alarm Clock":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Glasses":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Snowflake":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Dumbbells":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Money Bag":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Jump Rope":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Hair Dryer":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Mushroom":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Carrot":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Popcorn":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Snail":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;

                // Scissors at slot 37 is the highest index used here, so hiddenObjectsInThisGame
                // needs at least 38 entries.
                case "Scissors":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
            }

            // The key is removed even when no case matched, so an unknown name is dropped without
            // enabling any collider. First() gives the same key as in the switch because nothing
            // changed the dictionary since then.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
