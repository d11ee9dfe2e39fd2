/*
 * Sets up the level 7 hidden-object scene when the component starts. It writes the level 7 enum
 * pair, then walks indices 0 through 37 of the controller's hidden-object array and gives each
 * HiddenObject its LanguageManager word. Control then passes to the base Start, which runs on
 * values already prepared. Matching objects to words relies only on the order of the array in the
 * scene.
 */
using UnityEngine;

/// <summary>
/// Adds only a Start override to LevelXGameXBaseClass.
/// </summary>
public class Level7GameX : LevelXGameXBaseClass
	{


	
		/// <summary>
		/// gameController and its hiddenObjectsInThisGame array must be non-null when Unity calls
		/// this method; otherwise the first line that touches them throws NullReferenceException.
		/// </summary>
		protected override void Start()
		{
			// Written before base.Start, so the base reads the level 7 values.
			level = Enums.WorldLevels.LEVEL_7;
			levelTA = Enums.WorldLevels.LEVEL_7_TA;

			
			// Each slot from 0 to 37 must carry a HiddenObject component, since GetComponent
			// returns null otherwise and the write throws. Swapping two objects in the scene
			// array, say 0 and 1, would give the bicycle object Darts' word unless these lines
			// were swapped too.
			gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bicycle;
			gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.Darts;
			gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.Books;
			gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.Speakers;
			gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.ChessSet;
			gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.SoccerBall;
			gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.WindChime;
			gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.DoubleBass;
			gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sunglasses;
			gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.LawnMower;
			gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scissors;
			gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.FlySwatter;
			gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.Clef;
			gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.Balloon;
			gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.Headphones;
			gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.JumpRope;
			gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.Magazine;
			gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.CarpetBeater;
			gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bag;
			gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.BirdHouse;
			
			// Indices 20 through 37, eighteen entries. The grouping does not affect what runs.
			gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.Telescope;
			gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.PhotoCamera;
			gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.ColoredPencils;
			gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.Lantern;
			gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.HouseofCards;
			gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.BadmintonRackets;
			gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sunflower;
			gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.Hat;
			gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.Binoculars;
			gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sneakers;
			gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bell;
			gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.Feather;
			gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.Corkscrew;
			gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.Soda;
			gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.CleaningBrush;
			gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.Watermelon;
			gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.Candle;
			// The last index written is 37, so the array needs at least 38 entries. Slots after
			// that keep their current words.
			gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.Keys;


			// Runs only once all 38 words and both level fields are assigned, so the base's
			// start-up logic sees complete data.
			base.Start();
		}

	}
