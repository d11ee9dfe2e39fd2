/*
 * Prepares the level 5 hidden-object scene in a single start-up pass. First it records the level 5
 * enum pair. Then it labels each HiddenObject in the controller's array by index with a word from
 * LanguageManager, covering indices 0 through 37. Finally it defers to the base class Start, which
 * runs with all of that already set.
 */
using UnityEngine;

/// <summary>
/// A level subclass that adds nothing beyond the Start override; the rest of its behavior is
/// inherited from LevelXGameXBaseClass.
/// </summary>
public class Level5GameX : LevelXGameXBaseClass
	{


	
		/// <summary>
		/// Depends on gameController and its hiddenObjectsInThisGame array being non-null when
		/// Unity calls this method; otherwise the first word assignment throws.
		/// </summary>
		protected override void Start()
		{
			// level and levelTA are set ahead of base.Start, so the base sees LEVEL_5 and
			// LEVEL_5_TA.
			level = Enums.WorldLevels.LEVEL_5;
			levelTA = Enums.WorldLevels.LEVEL_5_TA;

			
			// Position matters: the object at index 0 gets Piano's word, index 9 gets Owl's, and
			// so on. Moving an object to another array slot in the scene changes which word it
			// shows unless this list moves with it. Each slot must also carry a HiddenObject
			// component, or GetComponent yields null and the assignment throws.
			gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.Piano;
			gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bird;
			gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.Turtle;
			gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.Books;
			gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.HouseofCards;
			gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.Globe;
			gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.WindChime;
			gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.Binoculars;
			gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.Pineapple;
			gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.Owl;
			gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sunflower;
			
			// Indices 11 through 20, ten entries.
			gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.Shirt;
			gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.IceSkates;
			gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.Guitar;
			gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.PhotoCamera;
			gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.RubberDuck;
			gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.CoconutCocktail;
			gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.Star;
			gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.Headphones;
			gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sneakers;
			gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.BaseballBat;
			
			
			// Indices 21 through 30, ten entries. The grouping has no effect on behavior.
			gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.Ribbon;
			gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.Trophy;
			gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.Drum;
			gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.ToyCar;
			gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.Hat;
			gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.AlarmClock;
			gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.Glasses;
			gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.Snowflake;
			gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.Dumbbells;
			gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.MoneyBag;
			
			// The list ends at index 37, so the array must hold at least 38 entries. Any entries
			// beyond that are left unchanged by this method.
			gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.JumpRope;
			gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.HairDryer;
			gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.Mushroom;
			gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.Carrot;
			gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.Popcorn;
			gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.Snail;
			gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scissors;

			// Called only after every assignment above, so the base class starts with the level
			// pair and all 38 words in place.
			base.Start();
		}

	
	}
