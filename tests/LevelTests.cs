/*
 * Builds game levels with Scenes.BuildLevel from a list of object names and checks how the
 * controller hands those objects out. Level 1 is checked for its translated words, and for only
 * its current object being tappable until it is found. Level 6, a world two level, is checked for
 * the scene request it sends AssetsController on its first game only. It is also checked for
 * starting with no AssetsController at all.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
    /// <summary>Level 1's objects, named and ordered as GameControllerLevel1's table names them.</summary>
    private static readonly string[] levelOneObjects =
        ("Toothbrush|Rubber Gloves|Cupcake|Pineapple|Flip Flops|Radio|Donut|Lantern|Binoculars|Ice Cream|Rubber Duck|" +
         "Peaches|Bowling Pin|Dumbbell|Sunflower|Ribbon|Swimfins|Paper Boat|Hoverboard|Hair Dryer|Watermelon|Gas Mask|" +
         "Waves|Scissors|Toilet Brush|Key|Globe|Shark|Footprints|Lollipop|Umbrella|Volleyball|Lipstick|Soap|Comb|" +
         "Feather|Toilet Paper|Band Aid|Mop|Cactus|Seashell").Split('|');

    /// <summary>
    /// Keeps the objects that are active and have their Collider2D enabled, in the controller's
    /// order. An object that is shown but has its collider off can't be tapped, so it is left out.
    /// </summary>
    private static string[] Tappable(GameControllerBaseClass gameController) =>
        gameController.hiddenObjectsInThisGame.Where(o => o.activeSelf && o.GetComponent<Collider2D>().enabled).Select(o => o.name).ToArray();

    [Fact]
    public void LevelOneHandsOutItsObjectsOneAtATime()
    {
        GameControllerBaseClass gameController = Scenes.BuildLevel(1, levelOneObjects);
        EngineHost.Start();
        GameObject[] hiddenObjects = gameController.hiddenObjectsInThisGame;

        // The English words differ from the objects' names in two places.
        Assert.Equal(levelOneObjects.Select(name => name.Replace("Flip Flops", "Flip-Flops").Replace("Band Aid", "Band-Aid")),
            hiddenObjects.Select(o => o.GetComponent<HiddenObject>().translatedWord));
        // Only the first of the 41 objects starts out tappable.
        Assert.Equal(new[] { "Toothbrush" }, Tappable(gameController));

        // Tapping an object that isn't the current one returns false, leaves it shown and doesn't
        // move the current object on.
        Assert.False(EngineHost.Tap(hiddenObjects[1]));
        Assert.True(hiddenObjects[1].activeSelf);
        Assert.Equal(new[] { "Toothbrush" }, Tappable(gameController));

        // Tapping the current object returns true, hides it and makes the next name in the table
        // the only tappable one.
        Assert.True(EngineHost.Tap(hiddenObjects[0]));
        Assert.False(hiddenObjects[0].activeSelf);
        Assert.Equal(new[] { "Rubber Gloves" }, Tappable(gameController));
    }

    [Fact]
    public void WorldTwoLevelAsksForTheNextSceneOnlyOnItsFirstGame()
    {
        // Names Object 0 to Object 41, 42 in all.
        string[] levelSixObjects = Enumerable.Range(0, 42).Select(i => "Object " + i).ToArray();

        Scenes.BuildLevel(6, levelSixObjects);
        EngineHost.Start();
        // On the level's first game, the start sends exactly one request, for scene 7.
        Assert.Equal(new[] { (Enums.TypeOfFilesForDownload.SCENE, 7) }, Object.FindObjectOfType<AssetsController>().requests);

        Relaunch();
        // Puts the current world two level on its second game, after which the start sends no
        // request.
        GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] = 2;
        Scenes.BuildLevel(6, levelSixObjects);
        EngineHost.Start();
        Assert.Empty(Object.FindObjectOfType<AssetsController>().requests);

        Relaunch();
        // Built without an AssetsController, to show the level still starts without one.
        GameControllerBaseClass gameController = Scenes.BuildLevel(6, levelSixObjects, withAssetsController: false);
        EngineHost.Start();
        // Started: every object listed, and the first handed out.
        Assert.Equal(41, gameController.hiddenObjectsDictionary.Count);
    }
}
