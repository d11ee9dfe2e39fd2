/*
 * Sets up one hidden-object level at start-up. The Start override stores the two world-level enum
 * values for level 4. It then walks the controller's hidden-object array by position and gives
 * each HiddenObject component its word from LanguageManager, for indices 0 through 41. Only after
 * that does it hand control to the base class Start, so the base's start-up work sees the level
 * values and the words already in place. The array index alone ties each scene object to its word.
 */
using UnityEngine;

/// <summary>
/// Its only own behavior is the Start override below; every other member comes from
/// LevelXGameXBaseClass.
/// </summary>
public class Level4GameX : LevelXGameXBaseClass
	{


	
		/// <summary>
		/// Unity calls Start once, before the component's first frame update. gameController and
		/// its hiddenObjectsInThisGame array must already be set at that point, or the first access
		/// below throws a NullReferenceException.
		/// </summary>
		protected override void Start()
		{
			// Both enum fields are written before base.Start, so the base reads the level 4 values
			// rather than whatever the fields held before.
			level = Enums.WorldLevels.LEVEL_4;
			levelTA = Enums.WorldLevels.LEVEL_4_TA;
			
			// GetComponent gives null when the object has no HiddenObject, so every entry from 0
			// to 41 needs that component. The array needs at least 42 entries, or index 41 throws
			// IndexOutOfRangeException. Entries past 41 keep the word they already had. Reordering
			// the array in the scene without reordering these lines pairs objects with the wrong
			// words.
			gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.Domino;
			gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cactus;
			gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.GlassCleaner;
			gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.Glasses;
			gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.Typewriter;
			gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.Lollipop;
			gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.Owl;
			gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.Shoes;
			gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.LizardSticker;
			gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.FirstAidKit;
			gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.Watermelon;
			
			// Indices 11 through 30, twenty entries. The blank lines only group the list and
			// change nothing at run time.
			gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.Guitar;
			gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bag;
			gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.CarpetBeater;
			gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.Crown;
			gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.Suitcase;
			gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.Kiwi;
			gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.Books;
			gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.ShipsWheel;
			gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.PhotoCamera;
			gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.Grapes;
			gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.PieceofCake;
			gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.Coffee;
			gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.VacuumCleaner;
			gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.ToyDog;
			gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.Dustpan;
			gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sunflower;
			gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.Baguette;
			gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.Drum;
			gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.Wine;
			gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.Moustache;
			
			// Each word is read from LanguageManager at the moment Start runs, and nothing in this
			// class writes it again afterwards.
			gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.Heart;
			gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.Milkshake;
			gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.Umbrella;
			gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.LotusFlower;
			gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.Hat;
			gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.Feather;
			gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.Star;
			gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.Perfume;
			gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.Compass;
			gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.Broom;
			gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.IceCream;

			
			// Runs last, so the base class starts with level, levelTA and all 42 words already
			// assigned.
			base.Start();
		}

	
	}
