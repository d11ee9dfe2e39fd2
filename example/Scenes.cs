using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

/// <summary>
/// Builds in code the objects that each scene holds and that the scripts read, with their fields
/// set as the Inspector would set them. Run them with EngineHost.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// The distance between two pages of the level list, or two cards of the world screen.
    /// </summary>
    private const float pageWidth = 800f;

    private static GameObject Make(string name, Transform parent = null, bool active = true)
    {
        GameObject gameObject = new GameObject(name);
        gameObject.transform.parent = parent;
        gameObject.SetActive(active);
        return gameObject;
    }

    private static T Add<T>(string name, Transform parent = null, bool active = true) where T : Component =>
        Make(name, parent, active).AddComponent<T>();

    private static void BuildSoundManager()
    {
        SoundManager soundManager = Add<SoundManager>("SoundManager");
        soundManager.levelUnlockSound = soundManager.gameObject.AddComponent<AudioSource>();
        soundManager.clickPlaySound = soundManager.gameObject.AddComponent<AudioSource>();
    }

    /// <summary>
    /// The main menu: the level list of world one, whose pages sit in the scroll snap, and its popups.
    /// </summary>
    public static GameControllerMainMenu BuildMainMenu()
    {
        const int levelCount = 9;
        Add<LanguageManager>("LanguageManager");
        BuildSoundManager();
        Add<BannerAndInterstital>("BannerAndInterstital");

        MenuManager menuManager = Add<MenuManager>("MenuManager");
        GameControllerMenu gameControllerMenu = Add<GameControllerMenu>("GameControllerMenu");
        gameControllerMenu.menuManagerScript = menuManager;
        CharacterMenu characterMenu = Add<CharacterMenu>("CharacterMenu", null, false);
        characterMenu.messageText = Add<Text>("Message", characterMenu.transform);
        gameControllerMenu.menus = new Menus
        {
            characterMenu = characterMenu.gameObject,
            settingsSubMenu = Make("SettingsSubMenu"),
            rateUsMenu = Make("RateUsMenu", null, false)
        };

        GameControllerMainMenu menu = Add<GameControllerMainMenu>("GameControllerMainMenu");
        menu.menuManagerScript = menuManager;
        menu.gameControllerMenu = gameControllerMenu;
        menu.levelMenu = Make("LevelMenu");
        menu._horizontalScrollSnap = Add<HorizontalScrollSnap>("ScrollSnap", menu.levelMenu.transform);
        Transform pages = Make("Pages", menu._horizontalScrollSnap.transform).transform;
        menu._horizontalScrollSnap.ScreensContainer = pages;

        menu.levels = new GameObject[levelCount];
        menu.pointsToNextStarText = new Text[levelCount];
        menu.numberOfStars = new Text[levelCount];
        menu.mainMenuStarsInLevel = new Image[levelCount];
        menu.mainMenuLevelOneBigStars = new GameObject[levelCount];
        // Level 0 is always open, so it has no lock, cards or unlock text of its own here.
        menu.unlockNextLevelText = new Text[levelCount - 1];
        menu.starsInfoCards = new GameObject[levelCount - 1];
        menu.nextStarInfoCards = new GameObject[levelCount - 1];
        menu.playButtons = new GameObject[levelCount - 1];
        menu.locks = new GameObject[levelCount - 1];

        for (int i = 0; i < levelCount; i++)
        {
            Transform level = Make("Level " + (i + 1), pages).transform;
            level.localPosition = new Vector3(i * pageWidth, 0f, 0f);
            Add<Animator>("LevelImage", level);
            menu.levels[i] = level.gameObject;
            menu.pointsToNextStarText[i] = Add<Text>("PointsToNextStar", level);
            menu.numberOfStars[i] = Add<Text>("NumberOfStars", level);
            menu.mainMenuStarsInLevel[i] = Add<Image>("StarFill", level);
            menu.mainMenuStarsInLevel[i].fillAmount = 0f;
            menu.mainMenuLevelOneBigStars[i] = Make("BigStars", level);
            for (int star = 0; star < 5; star++)
                Make("BigStar", menu.mainMenuLevelOneBigStars[i].transform, false);
            if (i == 0)
                continue;

            // A level starts as the scene shows it locked: the lock shows, the cards and play button don't.
            menu.unlockNextLevelText[i - 1] = Add<Text>("UnlockNextLevel", level);
            menu.starsInfoCards[i - 1] = Make("StarsInfoCard", level, false);
            menu.nextStarInfoCards[i - 1] = Make("NextStarInfoCard", level, false);
            menu.playButtons[i - 1] = Make("PlayButton", level, false);
            menu.locks[i - 1] = Make("Lock", level);
            Add<Animation>("LockImage", menu.locks[i - 1].transform);
        }
        return menu;
    }

    /// <summary>
    /// The world-selection screen with two worlds; world two starts as the scene shows it locked.
    /// </summary>
    public static GameControllerWorlds BuildWorlds()
    {
        BuildSoundManager();
        GameControllerWorlds worlds = Add<GameControllerWorlds>("GameControllerWorlds");
        worlds.menuManagerScript = Add<MenuManager>("MenuManager");
        worlds.menus = new MenusInWorlds { worldMenu = Make("WorldMenu"), settings = Make("Settings"), settingsSubMenu = Make("SettingsSubMenu", null, false) };
        Transform worldMenu = worlds.menus.worldMenu.transform;
        worlds.starsInWorlds = new StarsInWorlds { worldOneStars = Add<Text>("WorldOneStars", worldMenu), worldTwoStars = Add<Text>("WorldTwoStars", worldMenu) };
        worlds.scrollTransform = Add<RectTransform>("Scroll", worldMenu);

        worlds.worlds = new GameObject[2];
        for (int i = 0; i < worlds.worlds.Length; i++)
        {
            RectTransform world = Add<RectTransform>("World " + (i + 1), worlds.scrollTransform);
            world.anchoredPosition = new Vector2(i * pageWidth, 0f);
            worlds.worlds[i] = world.gameObject;
        }
        Transform worldTwo = worlds.worlds[1].transform;
        worlds.starsCard = new[] { Make("StarsCard", worldTwo, false) };
        worlds.playButtons = new[] { Make("PlayButton", worldTwo, false) };
        worlds.lockInfo = new[] { Make("LockInfo", worldTwo) };
        worlds.imageAnimator = new[] { Add<Animator>("WorldImage", worldTwo) };
        worlds.lockAnimation = new[] { worlds.lockInfo[0].AddComponent<Animation>() };
        return worlds;
    }

    /// <summary>
    /// Level N: GameControllerLevelN with LevelNGameX, and the hidden objects named, in slot order,
    /// each with its collider. Without the AssetsController the scene has no download client.
    /// </summary>
    public static GameControllerBaseClass BuildLevel(int level, IEnumerable<string> hiddenObjectNames, bool withAssetsController = true)
    {
        Add<LanguageManager>("LanguageManager");
        if (withAssetsController)
            Make("AssetsController").AddComponent<AssetsController>().gameObject.tag = "AssetsController";

        Assembly game = typeof(GameControllerBaseClass).Assembly;
        GameObject gameControllerObject = Make("GameController");
        GameControllerBaseClass gameController = (GameControllerBaseClass)gameControllerObject.AddComponent(game.GetType("GameControllerLevel" + level));
        gameController.hiddenObjectsInThisGame = hiddenObjectNames.Select(name =>
        {
            GameObject hiddenObject = Make(name);
            hiddenObject.AddComponent<Collider2D>();
            hiddenObject.AddComponent<HiddenObject>();
            return hiddenObject;
        }).ToArray();
        ((LevelXGameXBaseClass)gameControllerObject.AddComponent(game.GetType("Level" + level + "GameX"))).gameController = gameController;
        return gameController;
    }
}
