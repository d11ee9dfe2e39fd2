/*
 * Readies the level 8 hidden-object scene in one start-up pass. The Start override records the
 * level 8 enum values and assigns a LanguageManager word to each HiddenObject in the controller's
 * array, indices 0 through 40. Then it calls the base class Start, so the base runs with the level
 * and all 41 words already set. Object and word are tied only by array position, so the scene's
 * ordering and this list must match.
 */
using UnityEngine;

/// <summary>
/// Subclass whose single addition to LevelXGameXBaseClass is the Start override.
/// </summary>
public class Level8GameX : LevelXGameXBaseClass
	{


	
		/// <summary>
		/// Requires gameController and hiddenObjectsInThisGame to be assigned before Unity calls
		/// Start; a null reference stops the method at its first use.
		/// </summary>
		protected override void Start()
		{
			// Set first, so the later base.Start call reads LEVEL_8 and LEVEL_8_TA.
			level = Enums.WorldLevels.LEVEL_8;
			levelTA = Enums.WorldLevels.LEVEL_8_TA;

			// Every slot from 0 to 40 needs a HiddenObject component, because GetComponent returns
			// null when there is none and the assignment then throws. Slots are positional: if the
			// objects at 7 and 38 traded places in the scene array, the one now at 7 would receive
			// RedVase's word.
			gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.Hourglass;
			gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.OscarStatuette;
			gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.TribalMask;
			gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.BoatEngine;
			gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sweatshirt;
			gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.Anvil;
			gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.Radio;
			gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.RedVase;
			gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.Microscope;
			gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.PaperBoat;
			gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.MotorcycleHelmet;
			gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.TopHat;
			gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.GroceryBag;
			gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.Suitcase;
			gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.FruitBowl;
			gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.Backpack;
			gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.Balloons;
			gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.Screwdriver;
			gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sneaker;
			gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bag;
			
			// Indices 20 through 40, twenty-one entries. The blank line is only visual grouping.
			gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.RubberDuck;
			gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.Umbrella;
			gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.Palette;
			gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.SoccerBall;
			gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.WheelRim;
			gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.BowlingBall;
			gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bucket;
			gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.BaseballBat;
			gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.TeaKettle;
			gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.Violin;
			gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.HeelShoe;
			gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.Pharaoh;
			gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.Wrench;
			// Key here and Keys in other levels are separate LanguageManager members, so each
			// level's list must name the exact member meant for that object.
			gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.Key;
			gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.Butterfly;
			gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.ClothesHanger;
			gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.WallClock;
			gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.Skateboard;
			gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.BlueVase;
			gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.ElectricScrewdriver;
			// Index 40 is the last written, so the array must hold at least 41 entries or this
			// line throws IndexOutOfRangeException. Entries beyond it are left untouched.
			gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.Fan;

			
			// Called after every assignment, so the base class starts from a fully labeled scene
			// and the correct level values.
			base.Start();
		}

	}
