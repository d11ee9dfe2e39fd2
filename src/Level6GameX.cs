/*
 * Labels the objects of the level 6 hidden-object scene once, when the component starts. It
 * records the level 6 enum values and then assigns a LanguageManager word to the HiddenObject
 * component at each index from 0 through 41 of the controller's array. Last, it calls the base
 * Start, which therefore runs on fully labeled objects. The pairing of object and word depends
 * only on array order, so the scene's array and this list must stay aligned.
 */
using UnityEngine;

/// <summary>
/// Subclass of LevelXGameXBaseClass that only overrides Start.
/// </summary>
public class Level6GameX : LevelXGameXBaseClass
	{


	
		/// <summary>
		/// gameController and hiddenObjectsInThisGame must be assigned before Unity invokes Start;
		/// a null there makes the first access throw.
		/// </summary>
		protected override void Start()
		{
			// Stored before base.Start, so the base reads LEVEL_6 and LEVEL_6_TA rather than
			// earlier field values.
			level = Enums.WorldLevels.LEVEL_6;
			levelTA = Enums.WorldLevels.LEVEL_6_TA;

			
			// GetComponent returns null for an entry with no HiddenObject, and the following
			// assignment then throws, so each of the 42 slots needs that component. An array
			// shorter than 42 entries throws IndexOutOfRangeException at the first index that is
			// out of range.
			gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.Painting;
			gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sunflowers;
			gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.Ship;
			gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.CoatRack;
			gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.Radio;
			gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.TV;
			gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scissors;
			gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.Suitcase;
			gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.LaundryBasket;
			gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.Telescope;
			gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.PolaroidCamera;
			gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.Apple;
			gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.Speaker;
			gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.Keys;
			gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.Broom;
			gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.BottleofWine;
			gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.Laptop;
			gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.RollerSkate;
			gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.Skull;
			gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.Vase;
			gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.DartArrow;
			gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.Shoe;
			
			// Indices 22 through 41, twenty entries. The blank line only groups the list.
			gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.Butterfly;
			gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.ClothesIron;
			// Similar words are still separate slots. If the objects at 24 and 36 were swapped in
			// the array, the one now at 24 would receive Clock's word and the one now at 36
			// AlarmClock's.
			gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.Clock;
			gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.Binoculars;
			gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.PhotoCamera;
			gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bag;
			gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.Moon;
			gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.PlasticFlower;
			gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.SunMirror;
			gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.Padlock;
			gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.SecurityCamera;
			gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.Propeller;
			gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bucket;
			gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.Rose;
			gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.AlarmClock;
			gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bell;
			gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.AirConditioner;
			gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.Barometer;
			gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.Rhino;
			// Index 41 is the last slot written; entries after it keep their existing words.
			gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.Compass;


			// Placed after all the assignments, so the base's Start sees both level fields and
			// every word already set.
			base.Start();
		}

	}
