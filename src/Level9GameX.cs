/// <summary>
/// Sets up level 9 of the hidden-object game when its Start runs: it records the level's normal and
/// time-attack ids, then gives each of 41 hidden objects its localized name by array position. The
/// `gameController.hiddenObjectsInThisGame` array, inherited through the base class, is the shared
/// state. The words are written into each object's `HiddenObject` component. Control then passes to
/// the base class's `Start`, which runs only after all of these fields are filled.
/// </summary>
public class Level9GameX : LevelXGameXBaseClass
{
	/// <summary>
	/// Every assignment here comes before `base.Start`, so whatever the base setup does already
	/// sees this level's ids and every translated word. Moving `base.Start` above them would let it
	/// run with unset values.
	/// </summary>
	protected override void Start ()
	{
		// The normal level id goes with the time-attack id below. The two values are a pair, so
		// changing one level's setup means checking both.
		this.level = Enums.WorldLevels.LEVEL_9;
		// levelTA holds this level's time-attack id; it is also assigned before base.Start.
		this.levelTA = Enums.WorldLevels.LEVEL_9_TA;
		// The pairing is purely positional: index 0 gets Hoverboard, index 1 gets Speaker, and so
		// on. Reordering the objects in the array would silently give the wrong names. Each entry
		// needs a `HiddenObject` component; if it has none, `GetComponent` returns null and the
		// assignment throws a `NullReferenceException`. The word is read from `LanguageManager`
		// when this line runs, so it reflects whatever language those members hold at `Start`.
		base.gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Hoverboard; 
		base.gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Speaker;
		base.gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Monkey;
		base.gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Pineapple;
		base.gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject> ().translatedWord = LanguageManager.FireExtinguisher;
		base.gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Crown;
		base.gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Shoes;
		base.gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ToyCar;
		base.gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Corkscrew;
		// Only the index ties this `DoubleBass` word to its scene object. A gap or duplicate index
		// among these lines leaves one object with no word, or with the word written twice.
		base.gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject> ().translatedWord = LanguageManager.DoubleBass;
		base.gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Sausage;
		base.gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Grapes;
		base.gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Cake;
		base.gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Briefcase;
		base.gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject> ().translatedWord = LanguageManager.RubberGloves;
		base.gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Sunflowers;
		base.gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Clock;
		base.gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Globe;
		base.gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ClothesIron;
		base.gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Hat;
		base.gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Belt;
		base.gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Telescope;
		base.gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Mask;
		base.gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Watermelon;
		base.gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Butterfly;
		base.gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Candlestick;
		base.gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Binoculars;
		base.gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Cheese;
		base.gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BowlingPin;
		base.gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Bell;
		base.gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Trophy;
		// Indices 0 through 40 are all filled in order, so the array must hold at least 41
		// entries. A shorter array throws an `IndexOutOfRangeException` at the first missing slot,
		// and `base.Start` is then never reached.
		base.gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Anchor;
		base.gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BowandArrow;
		base.gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Saxophone;
		base.gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Broom;
		base.gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Wings;
		base.gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Star;
		base.gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Axe;
		base.gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BilliardBalls;
		base.gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Melon;
		// This is the last slot, index 40. Objects placed after it in the array get no translated
		// word from this method, so adding a hidden object to the level needs a matching line
		// here.
		base.gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Clew;
		// The base class's `Start` runs only after the ids and all 41 words are set.
		base.Start ();
	}
}
