// The host's part, which Unity plays in the game: builds one scene, runs it for a few seconds of
// game time in the engine stand-in, saves PlayerPrefs as Unity does at quit, and prints what the
// player would see.
//   menu [LEVEL]       the level list; with LEVEL, then presses that level's play button
//   worlds             the world-selection screen
//   level N [NAME...]  level N, whose hidden objects standard input names one a line, in slot
//                      order; then taps each NAME in turn
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

// Progress persists from one run to the next in the working directory.
PlayerPrefs.filePath = "PlayerPrefs.json";
const float secondsToRun = 5f;

switch (args.FirstOrDefault())
{
    case "menu":
        GameControllerMainMenu menu = Scenes.BuildMainMenu();
        EngineHost.Start();
        EngineHost.RunFor(secondsToRun);
        for (int i = 0; i < menu.levels.Length; i++)
        {
            Console.WriteLine("Level " + (i + 1) + ": " + (i == 0 || !menu.locks[i - 1].activeSelf ? "open" : "locked"));
            if (i > 0)
                Console.WriteLine("  unlock text: " + menu.unlockNextLevelText[i - 1].text);
            Console.WriteLine("  next star: " + menu.pointsToNextStarText[i].text);
            Console.WriteLine("  stars: " + menu.numberOfStars[i].text);
            Transform bigStars = menu.mainMenuLevelOneBigStars[i].transform;
            Console.WriteLine("  big stars shown: " + Enumerable.Range(0, bigStars.childCount).Count(star => bigStars.GetChild(star).gameObject.activeSelf)
                + ", star fill: " + menu.mainMenuStarsInLevel[i].fillAmount);
        }
        Menus popups = menu.gameControllerMenu.menus;
        if (popups.characterMenu.activeSelf)
            Console.WriteLine("Popup: character menu: " + popups.characterMenu.GetComponent<CharacterMenu>().messageText.text);
        else
            Console.WriteLine("Popup: " + (popups.rateUsMenu.activeSelf ? "rate us" : "none"));
        foreach ((int world, int level) in BannerAndInterstital.Instance.sentStats)
            Console.WriteLine("Flurry stat sent: world " + world + ", level " + level);

        if (args.Length > 1)
        {
            int level = int.Parse(args[1]);
            if (level > 1 && !menu.playButtons[level - 2].activeSelf)
                Console.WriteLine("Level " + level + " is locked: it has no play button");
            else
            {
                menu.LoadLevel(level - 1);
                Console.WriteLine("Level chosen: " + (GeneralSettings.currentLevel + 1) + ", scene loaded: " + SceneManager.GetActiveScene().name);
            }
        }
        break;

    case "worlds":
        GameControllerWorlds worlds = Scenes.BuildWorlds();
        EngineHost.Start();
        EngineHost.RunFor(secondsToRun);
        Console.WriteLine("World 1 stars: " + worlds.starsInWorlds.worldOneStars.text);
        Console.WriteLine("World 2 stars: " + worlds.starsInWorlds.worldTwoStars.text);
        Console.WriteLine("World 2: " + (worlds.lockInfo[0].activeSelf ? "locked" : "open"));
        Console.WriteLine("Scroll position: " + worlds.scrollTransform.anchoredPosition.x);
        break;

    case "level" when args.Length > 1:
        string[] names = Console.In.ReadToEnd().Split('\n').Select(line => line.Trim()).Where(line => line.Length > 0).ToArray();
        GameControllerBaseClass gameController = Scenes.BuildLevel(int.Parse(args[1]), names);
        EngineHost.Start();
        EngineHost.RunFor(secondsToRun);
        foreach (GameObject hiddenObject in gameController.hiddenObjectsInThisGame)
            Console.WriteLine(hiddenObject.name + ": " + hiddenObject.GetComponent<HiddenObject>().translatedWord);
        foreach (string name in args.Skip(2))
        {
            GameObject target = gameController.hiddenObjectsInThisGame.FirstOrDefault(hiddenObject => hiddenObject.name == name);
            Console.WriteLine("Tap " + name + ": " + (target != null && EngineHost.Tap(target) ? "found" : "not clickable"));
        }
        GameObject next = gameController.hiddenObjectsInThisGame.FirstOrDefault(hiddenObject => hiddenObject.activeSelf && hiddenObject.GetComponent<Collider2D>().enabled);
        Console.WriteLine("Can be tapped now: " + (next != null ? next.name : "nothing"));
        foreach ((Enums.TypeOfFilesForDownload type, int number) in UnityEngine.Object.FindObjectOfType<AssetsController>().requests)
            Console.WriteLine("Asset check asked for: " + type + " " + number);
        break;

    default:
        Console.Error.WriteLine("usage: menu [LEVEL] | worlds | level N [NAME...] (hidden objects' names on standard input)");
        return 2;
}

PlayerPrefs.Save();
return 0;
