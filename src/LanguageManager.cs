/*
 * Loads every piece of user-facing text from a per-language JSON resource into public static
 * string fields, which other code reads directly by name. Awake keeps a single instance alive
 * across scenes. It then picks a language suffix, either from the saved player preference or from
 * the device's system language, and calls RefreshJSON. RefreshJSON builds a resource path from
 * that suffix and parses the file with MiniJSON. It takes the list stored under the "xml" key and
 * copies fixed positions of that list into the fields. The shared state is choosenLanguage plus
 * the static strings, so choosenLanguage must hold a valid suffix before RefreshJSON runs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Facebook.MiniJSON;

/// <summary>
/// The component holds no per-instance text. All strings are static, so they belong to the type
/// rather than to the scene object, and other code can read values such as LanguageManager.playBtn
/// without a reference to the instance.
/// </summary>
public class LanguageManager : MonoBehaviour {

	/// <summary>
	/// Set by the first instance whose Awake runs; later instances find it non-null and destroy
	/// themselves. Unity's bool conversion treats a destroyed object as false, so if the kept
	/// object were ever destroyed, the next instance to wake would take over.
	/// </summary>
	public static LanguageManager Instance;

	/// <summary>
	/// Written from Application.systemLanguage only when no saved choice exists. Otherwise it keeps
	/// its enum default or Inspector value and plays no part in picking the language, which is
	/// decided by choosenLanguage alone.
	/// </summary>
	public SystemLanguage systemLanguage;

    /// <summary>
    /// English fallback text. Each static string here is overwritten by RefreshJSON with the entry
    /// at a fixed index of the loaded list. These initial values are what readers get before
    /// RefreshJSON has run. They also remain for any field that RefreshJSON had not yet reached
    /// when it threw partway.
    /// </summary>
    public static string hiddenObject = "HIDDEN OBJECTS";
    public static string startButton = "START";
    public static string freeSimilarGames = "Free similar games";
    /// <summary>
    /// The star count is literal text, not derived from any value in this class; the string loaded
    /// from index 3 replaces the whole sentence, number included.
    /// </summary>
    public static string unlockNextWorld = "You need 35 stars to unlock the next world";
    public static string playBtn = "PLAY";
    /// <summary>
    /// The trailing colon and space are part of the text. The value loaded from index 5 replaces
    /// the whole string, so whether a space remains at the end depends on the language file.
    /// </summary>
    public static string pointsToNextStar = "Points to next star: ";
    public static string unlockNextLevel = "You need 3 stars to unlock this level";
    /// <summary>
    /// Language names are reloaded from the active language's file like every other field. For
    /// example, after switching to "_de", lngFrench holds whatever the German file stores at index
    /// 8, not the English word.
    /// </summary>
    public static string lngEnglish = "ENGLISH";
    public static string lngFrench = "FRENCH";
    public static string lngGerman = "GERMAN";
    public static string lngRussian = "RUSSIAN";
    public static string lngItalian = "ITALIAN";
    public static string lngSpanish = "SPANISH";
    public static string lngPortuguese = "PORTUGUESE";
    public static string lngTurkish = "TURKISH";
    public static string lngPolish = "POLISH";
    public static string lngSerbian = "SERBIAN";
    public static string lngDanish = "DANISH";
    public static string lngDutch = "DUTCH";
    public static string lngFinnish = "FINNISH";
    public static string lngGreek = "GREEK";
    public static string lngNorwegian = "NORWEGIAN";
    public static string lngSwedish = "SWEDISH";
    public static string lngIndonesian = "INDONESIAN";
    public static string lngJapanese = "JAPANESE";
    public static string lngKorean = "KOREAN";
    /// <summary>
    /// The switch in Awake has no case that yields a Malay suffix, so this name is loaded (index
    /// 51) but the system-language path never selects Malay by itself.
    /// </summary>
    public static string lngMalay = "MALAY";
    public static string lngThai = "THAI";
    public static string lngVietnamese = "VIETNAMESE";
    public static string lngChinese = "CHINESE";
    public static string selectYourLanguage = "SELECT YOUR LANGUAGE";
    public static string settings = "SETTINGS";
    public static string languageBtn = "LANGUAGE";
    /// <summary>
    /// Question and answer texts come from indices 21, 22 and 23, loaded as three independent
    /// strings.
    /// </summary>
    public static string quitGame = "Do you want to leave this game?";
    public static string quitYes = "YES";
    public static string quitNo = "NO";
    public static string locked = "Locked";
    public static string youWonAllStars = "You won all stars";
    public static string pauseBtn = "PAUSE";
    public static string hintBtn = "HINT";
    public static string notEnoughCoins = "You don't have enough coins.";
    public static string watchVideoBtn = "Watch Video";
    public static string pauseMenuTitle = "PAUSE";
    public static string resumeBtn = "RESUME";
    public static string quitBtn = "QUIT";
    public static string continueBtn = "CONTINUE";
    public static string ready = "READY";
    public static string go = "GO";
    public static string highScore = "HIGH SCORE";
    /// <summary>
    /// Contains a line break after the label; the replacement from index 37 decides whether that
    /// break is kept.
    /// </summary>
    public static string pointsWon = "Points Won:\n";
    public static string coinsReward = "Coins Reward";
    /// <summary>
    /// Literal text rather than a formatted number; the period and the value belong to the string,
    /// which index 39 replaces as a whole.
    /// </summary>
    public static string pts = "10.000 PTS";
    public static string videoTitle = "Watch the video to get more coins";
    public static string VideoNotAvailable = "Video Not Available";
    public static string rateThisApp = "Please take a moment of your time to review this game.";
    public static string rateBtn = "RATE";
    public static string remindLater = "LATER";
    public static string thanksForRating = "Thank you for rating.";
    public static string settingsFacebookLogIn = "LOG IN";
    public static string settingsFacebookLogOut = "LOG OUT";
    public static string LoginwithFacebook = "Log in with Facebook";
    /// <summary>
    /// Long sentences such as this are stored as single strings; any line wrapping is left to
    /// whatever displays them, since this class inserts no breaks.
    /// </summary>
    public static string wiFiNetworkText = "Please turn on your internet connection in order to allow application to download new levels. Thank you!";
    public static string wifiNetworkBtn = "TURN ON THE NETWORK";
    public static string loading = "Loading";
    public static string downloading = "Downloading";
    public static string regularText1 = "Find all hidden objects!";
    /// <summary>
    /// The 50 coins here and the 30s in the next field are literal text. They are not tied to any
    /// cost or timer value in this class, and the loaded entries at 67 and 68 replace them
    /// unchanged.
    /// </summary>
    public static string regularText2 = "1 hint = 50 coins";
    public static string timeAttackText1 = "Find as many hidden objects as you can in 30s!";
    public static string turnOnNetText1 = "Internet is needed to download new levels.";
    public static string turnOnNetText2 = "Please turn on WiFi or mobile data transfer.";
    public static string errorText1 = "There was an error while downloading new levels.";
    public static string errorText2 = "Please try again later.";
    public static string share = "Share";
    public static string like = "Like";
    /// <summary>
    /// The coin amount is again literal text, loaded from index 75.
    /// </summary>
    public static string successLogInText = "You have successfully logged in to Facebook. For extra 100 coins share and like this game. Thank you!";
    public static string skipText = "Skip";
    public static string tapToContinueText = "Tap to continue";
    /// <summary>
    /// Tutorial sentences come from indices 78 to 82 in the order hint, zoom in, pan, zoom out,
    /// default, matching the declaration order here.
    /// </summary>
    public static string tutorialSentenceHint = "Bravo! If you ever have trouble finding a certain object you could use the hint to help you out.";
    public static string tutorialSentenceZoomIn = "Great! If the objects are too small for you, you could zoom in the picture.";
    public static string tutorialSentencePan = "When the picture is zoomed in, you could move it by moving your finger and it can help you find the object easily.";
    public static string tutorialSentenceZoomOut = "At any moment you could return the picture to its original size, by zooming it out.";
    public static string tutorialSentenceDefault = "Well done! You mastered everything! Now it's your turn to find the rest of the hidden objects. Good luck!";
    /// <summary>
    /// Singular counterparts of unlockNextWorld and unlockNextLevel, loaded from 83 and 84. This
    /// class stores both forms and does not choose between them.
    /// </summary>
    public static string unlockNextWorldSingular = "You need 1 star to unlock the next world";
    public static string unlockNextLevelSingular = "You need 1 star to unlock this level";
    /// <summary>
    /// The two character lines and the congratulation text come from 85, 86 and 87 and, like the
    /// unlock texts, contain their star counts as plain text.
    /// </summary>
    public static string characterMenuShow1_2Singular = "Hi! You need 1 more star to unlock the new world! Keep playing!";
    public static string characterMenuShow1_2Plural = "Hello! You need 2 more stars to unlock the new world! You're very close!";
    public static string characterMenuShow3 = "Hi! You collected 35 stars and unlocked the new world! Congratulations!";
    public static string characterMenuMoreSimilarGames = "Are you ready for our new games?";

    /// <summary>
    /// Loaded from index 89, the last entry of the contiguous block of interface strings before the
    /// object names start at 90.
    /// </summary>
    public static string MORESIMILARGAMES = "MORE SIMILAR GAMES";

    /// <summary>
    /// Unlike the other interface strings, this title and the following tutorial sentence sit at
    /// indices 321 and 322, between the object names TrafficSign (320) and Mop (323).
    /// </summary>
    public static string GameName = "HAUNTED HOSPITAL";
    public static string TutorialSentance =
        "Hi! I am Samantha and I will haunt you till you find all hidden objects! But first I will show you how to play this game. Click on the object from the menu below. ";
    /// <summary>
    /// Names of findable objects. From here through TrafficSign they map to indices 90 to 320 in
    /// exactly the declaration order, so Seashell is 90, Cactus 91, and so on.
    /// </summary>
    public static string Seashell = "Seashell";
    public static string Cactus = "Cactus";
    public static string ToiletPaper = "Toilet Paper";
    public static string Feather = "Feather";
    public static string Comb = "Comb";
    public static string Soap = "Soap";
    public static string Lipstick = "Lipstick";
    public static string Volleyball = "Volleyball";
    public static string Umbrella = "Umbrella";
    public static string Lollipop = "Lollipop";
    public static string Footprints = "Footprints";
    public static string Shark = "Shark";
    public static string Globe = "Globe";
    public static string Key = "Key";
    public static string Scissors = "Scissors";
    public static string Waves = "Waves";
    public static string GasMask = "Gas Mask";
    public static string Watermelon = "Watermelon";
    public static string HairDryer = "Hair Dryer";
    public static string Hoverboard = "Hoverboard";
    public static string PaperBoat = "Paper Boat";
    public static string Swimfins = "Swimfins";
    public static string Ribbon = "Ribbon";
    public static string Sunflower = "Sunflower";
    public static string Dumbbell = "Dumbbell";
    public static string BowlingPin = "Bowling Pin";
    public static string Peaches = "Peaches";
    public static string RubberDuck = "Rubber Duck";
    public static string IceCream = "Ice Cream";
    public static string Binoculars = "Binoculars";
    public static string Lantern = "Lantern";
    public static string Donut = "Donut";
    public static string Radio = "Radio";
    public static string FlipFlops = "Flip-Flops";
    public static string Pineapple = "Pineapple";
    public static string Cupcake = "Cupcake";
    public static string RubberGloves = "Rubber Gloves";
    public static string Toothbrush = "Toothbrush";
    public static string Knife = "Knife";
    public static string Toaster = "Toaster";
    public static string Fork = "Fork";
    public static string Cake = "Cake";
    public static string Cocktail = "Cocktail";
    public static string Dice = "Dice";
    public static string ExtensionCord = "Extension Cord";
    public static string Present = "Present";
    public static string Gramophone = "Gramophone";
    public static string Thread = "Thread";
    public static string OldCamera = "Old Camera";
    public static string Speaker = "Speaker";
    public static string BilliardBall = "Billiard Ball";
    public static string Hammer = "Hammer";
    public static string CandyCane = "Candy Cane";
    public static string CuttingBoard = "Cutting Board";
    public static string Butterfly = "Butterfly";
    public static string TapeMeasure = "Tape Measure";
    public static string Garlic = "Garlic";
    public static string Elephant = "Elephant";
    public static string Bag = "Bag";
    public static string Belt = "Belt";
    public static string Headphones = "Headphones";
    public static string Guitar = "Guitar";
    public static string WineBottles = "Wine Bottles";
    public static string Hamburger = "Hamburger";
    public static string Crown = "Crown";
    public static string Trumpet = "Trumpet";
    public static string Broom = "Broom";
    public static string Oranges = "Oranges";
    public static string RubiksCube = "Rubik's Cube";
    public static string FireExtinguisher = "Fire Extinguisher";
    public static string PlayingCard = "Playing Card";
    public static string MokaPot = "Moka Pot";
    public static string Giraffe = "Giraffe";
    public static string Hat = "Hat";
    public static string Trophy = "Trophy";
    public static string ChessPiece = "Chess Piece";
    public static string Beehive = "Beehive";
    public static string PartyFlags = "Party Flags";
    public static string Boots = "Boots";
    public static string Bell = "Bell";
    public static string Darts = "Darts";
    public static string Hourglass = "Hourglass";
    public static string Accordion = "Accordion";
    public static string Violin = "Violin";
    public static string BaseballBat = "Baseball Bat";
    public static string TeddyBear = "Teddy Bear";
    public static string Mushroom = "Mushroom";
    public static string Flower = "Flower";
    public static string Avocado = "Avocado";
    public static string Fan = "Fan";
    public static string WarHorn = "War Horn";
    public static string Abacus = "Abacus";
    public static string Wrench = "Wrench";
    public static string Telephone = "Telephone";
    public static string OrigamiCrane = "Origami Crane";
    public static string Horseshoe = "Horseshoe";
    public static string DeerAntlers = "Deer Antlers";
    public static string Coconut = "Coconut";
    public static string Sausage = "Sausage";
    public static string Padlock = "Padlock";
    public static string RugbyBall = "Rugby Ball";
    public static string Bicycle = "Bicycle";
    public static string Mask = "Mask";
    public static string Record = "Record";
    public static string Cap = "Cap";
    public static string Skateboard = "Skateboard";
    public static string Sword = "Sword";
    public static string TrafficCone = "Traffic Cone";
    public static string Bananas = "Bananas";
    public static string Compass = "Compass";
    public static string Perfume = "Perfume";
    public static string Star = "Star";
    public static string LotusFlower = "Lotus Flower";
    public static string Milkshake = "Milkshake";
    public static string Heart = "Heart";
    public static string Moustache = "Moustache";
    public static string Wine = "Wine";
    public static string Drum = "Drum";
    public static string Baguette = "Baguette";
    public static string Coffee = "Coffee";
    public static string PieceofCake = "Piece of Cake";
    public static string Grapes = "Grapes";
    public static string PhotoCamera = "Photo Camera";
    public static string ShipsWheel = "Ship's Wheel";
    public static string Books = "Books";
    public static string Kiwi = "Kiwi";
    public static string Suitcase = "Suitcase";
    public static string FirstAidKit = "First Aid Kit";
    public static string LizardSticker = "Lizard Sticker";
    public static string Shoes = "Shoes";
    public static string Owl = "Owl";
    public static string Typewriter = "Typewriter";
    public static string Glasses = "Glasses";
    public static string Domino = "Domino";
    public static string Snail = "Snail";
    public static string Popcorn = "Popcorn";
    public static string Carrot = "Carrot";
    public static string JumpRope = "Jump Rope";
    public static string MoneyBag = "Money Bag";
    /// <summary>
    /// Near-duplicate names such as Dumbbell and Dumbbells, Speaker and Speakers, Key and Keys, or
    /// Rose and Roses are separate fields with separate indices (114 and 229 for the dumbbells).
    /// Editing one entry in a language file never changes the other.
    /// </summary>
    public static string Dumbbells = "Dumbbells";
    public static string Snowflake = "Snowflake";
    public static string AlarmClock = "Alarm Clock";
    public static string ToyCar = "Toy Car";
    public static string Sneakers = "Sneakers";
    public static string IceSkates = "Ice Skates";
    public static string Shirt = "Shirt";
    public static string HouseofCards = "House of Cards";
    public static string Turtle = "Turtle";
    public static string Bird = "Bird";
    public static string Piano = "Piano";
    public static string Rhino = "Rhino";
    public static string AirConditioner = "Air Conditioner";
    public static string Clock = "Clock";
    public static string Rose = "Rose";
    public static string Bucket = "Bucket";
    public static string Propeller = "Propeller";
    public static string SecurityCamera = "Security Camera";
    public static string SunMirror = "Sun Mirror";
    public static string PlasticFlower = "Plastic Flower";
    public static string Moon = "Moon";
    public static string ClothesIron = "Clothes Iron";
    public static string Shoe = "Shoe";
    public static string DartArrow = "Dart Arrow";
    public static string Vase = "Vase";
    public static string Skull = "Skull";
    public static string RollerSkate = "Roller Skate";
    public static string Laptop = "Laptop";
    public static string BottleofWine = "Bottle of Wine";
    public static string Keys = "Keys";
    public static string Apple = "Apple";
    public static string Telescope = "Telescope";
    public static string TV = "TV";
    public static string Ship = "Ship";
    public static string Sunflowers = "Sunflowers";
    public static string Painting = "Painting";
    public static string BirdCage = "Bird Cage";
    public static string Candle = "Candle";
    public static string Soda = "Soda";
    public static string Corkscrew = "Corkscrew";
    public static string BadmintonRackets = "Badminton Rackets";
    public static string ColoredPencils = "Colored Pencils";
    public static string BirdHouse = "Bird House";
    public static string Magazine = "Magazine";
    public static string Balloon = "Balloon";
    public static string Clef = "Clef";
    public static string Sunglasses = "Sunglasses";
    public static string DoubleBass = "Double Bass";
    public static string SoccerBall = "Soccer Ball";
    public static string ChessSet = "Chess Set";
    public static string Speakers = "Speakers";
    public static string BlueVase = "Blue Vase";
    public static string WallClock = "Wall Clock";
    public static string ClothesHanger = "Clothes Hanger";
    public static string Pharaoh = "Pharaoh";
    public static string HeelShoe = "Heel Shoe";
    public static string TeaKettle = "Tea Kettle";
    public static string BowlingBall = "Bowling Ball";
    public static string WheelRim = "Wheel Rim";
    public static string Palette = "Palette";
    public static string Sneaker = "Sneaker";
    public static string Screwdriver = "Screwdriver";
    public static string Balloons = "Balloons";
    public static string Backpack = "Backpack";
    public static string TopHat = "Top Hat";
    public static string Microscope = "Microscope";
    public static string RedVase = "Red Vase";
    public static string Anvil = "Anvil";
    public static string OscarStatuette = "Oscar Statuette";
    public static string Clew = "Clew";
    public static string Melon = "Melon";
    public static string BilliardBalls = "Billiard Balls";
    public static string Axe = "Axe";
    public static string Wings = "Wings";
    public static string Saxophone = "Saxophone";
    public static string Anchor = "Anchor";
    public static string Cheese = "Cheese";
    public static string Candlestick = "Candlestick";
    public static string Briefcase = "Briefcase";
    public static string Monkey = "Monkey";
    public static string Alligator = "Alligator";
    public static string Roses = "Roses";
    public static string Mushrooms = "Mushrooms";
    public static string BeachBall = "Beach Ball";
    public static string SafetyHelmet = "Safety Helmet";
    public static string WateringCan = "Watering Can";
    public static string Boat = "Boat";
    public static string PaperPlane = "Paper Plane";
    public static string Djembe = "Djembe";
    public static string Paddles = "Paddles";
    public static string Arrow = "Arrow";
    public static string TrafficSign = "Traffic Sign";
    /// <summary>
    /// Object names from Mop through BowandArrow continue at indices 323 to 348, after the two
    /// interface strings stored at 321 and 322.
    /// </summary>
    public static string Mop = "Mop";
    public static string BandAid = "Band-Aid";
    public static string ToiletBrush = "Toilet Brush";
    public static string VacuumCleaner = "Vacuum Cleaner";
    public static string CarpetBeater = "Carpet Beater";
    public static string JarofJam = "Jar of Jam";
    public static string Dustpan = "Dustpan";
    public static string ToyDog = "Toy Dog";
    public static string GlassCleaner = "Glass Cleaner";
    public static string CoconutCocktail = "Coconut Cocktail";
    public static string WindChime = "Wind Chime";
    public static string Barometer = "Barometer";
    public static string PolaroidCamera = "Polaroid Camera";
    public static string LaundryBasket = "Laundry Basket";
    public static string CoatRack = "Coat Rack";
    public static string CleaningBrush = "Cleaning Brush";
    public static string FlySwatter = "Fly Swatter";
    public static string LawnMower = "Lawn Mower";
    public static string ElectricScrewdriver = "Electric Screwdriver";
    public static string FruitBowl = "Fruit Bowl";
    public static string GroceryBag = "Grocery Bag";
    public static string MotorcycleHelmet = "Motorcycle Helmet";
    public static string Sweatshirt = "Sweatshirt";
    public static string BoatEngine = "Boat Engine";
    public static string TribalMask = "Tribal Mask";
    public static string BowandArrow = "Bow and Arrow";

    /// <summary>
    /// These five fields start with no text, unlike those above. They only get content from indices
    /// 349 to 353 when RefreshJSON completes.
    /// </summary>
    public static string playNow = "";
    public static string CrossPromoGameOne = "";
    public static string CrossPromoGameTwo = "";
    public static string CrossPromoGameThree = "";
    public static string CrossPromoGameFour = "";


    /// <summary>
    /// Holds a suffix such as "_en". It is appended directly to the resource path, so it must
    /// include the leading underscore. Because it is public and static, other code can set it and
    /// call RefreshJSON to switch language at runtime. Only Awake writes it to PlayerPrefs, and
    /// only on the system-language path.
    /// </summary>
    public static string choosenLanguage = "";


    /// <summary>
    /// Unity calls this once per instance when the object loads. The method decides whether this
    /// instance survives, then fixes choosenLanguage, then loads the strings. Any later scene that
    /// contains another LanguageManager triggers this again on the new copy, which removes itself
    /// immediately.
    /// </summary>
    void Awake () {
        // A second manager destroys its whole GameObject, including any other components on it. It
        // returns before touching the saved language or reloading JSON, so the surviving
        // instance's state is left as is.
        if (Instance) {
			DestroyImmediate (this.gameObject);
			return;
		}

		// Keeps this object alive through scene loads. Without it, the singleton would be
		// destroyed at the next scene change, Instance would then test false, and the next manager
		// to wake would reload everything.
		DontDestroyOnLoad (this.gameObject);
		Instance = this;

		// A saved choice always wins. Once a suffix is stored under this key, the system language
		// is never read again, so a later change of the device language has no effect until the
		// key is removed or overwritten.
		if (PlayerPrefs.HasKey ("choosenLanguage"))
			choosenLanguage = PlayerPrefs.GetString ("choosenLanguage");
		// if language hasn't been changed by user -> get the system language
		else {
			// Read only on this branch; the stored suffix from a previous run skips it entirely.
			systemLanguage = Application.systemLanguage;
            // set the language suffix depending on system language
			switch (systemLanguage) {
			case SystemLanguage.English:
				choosenLanguage = "_en";
				break;
            case SystemLanguage.French:
				choosenLanguage = "_fr";
				break;
			case SystemLanguage.German:
				choosenLanguage = "_de";
				break;
			case SystemLanguage.Italian:
				choosenLanguage = "_it";
				break;
			case SystemLanguage.Spanish:
				choosenLanguage = "_es";
				break;
			case SystemLanguage.Portuguese:
				choosenLanguage = "_pt";
				break;
			case SystemLanguage.Turkish:
				choosenLanguage = "_tr";
				break;
			// SerboCroatian is the enum value that yields the "_sr" suffix used for the Serbian
			// file.
			case SystemLanguage.SerboCroatian:
				choosenLanguage = "_sr";
				break;
			case SystemLanguage.Russian:
				choosenLanguage = "_ru";
                break;
            case SystemLanguage.Polish:
                choosenLanguage = "_pl";
                break;
            // Only the value Chinese matches here. Other SystemLanguage values, including
            // ChineseSimplified and ChineseTraditional, fall to the default branch and get "_en".
            case SystemLanguage.Chinese:
                choosenLanguage = "_zh";
                break;
            case SystemLanguage.Danish:
                choosenLanguage = "_da";
                break;
            case SystemLanguage.Dutch:
                choosenLanguage = "_nl";
                break;
            case SystemLanguage.Finnish:
                choosenLanguage = "_fi";
                break;
            case SystemLanguage.Greek:
                choosenLanguage = "_el";
                break;
            case SystemLanguage.Indonesian:
                choosenLanguage = "_id";
                break;
            case SystemLanguage.Japanese:
                choosenLanguage = "_ja";
                break;
            case SystemLanguage.Korean:
                choosenLanguage = "_ko";
                break;
            case SystemLanguage.Norwegian:
                choosenLanguage = "_no";
                break;
            case SystemLanguage.Swedish:
                choosenLanguage = "_sv";
                break;
            case SystemLanguage.Thai:
                choosenLanguage = "_th";
                break;
            case SystemLanguage.Vietnamese:
                choosenLanguage = "_vi";
                break;
            // Unknown is listed explicitly but produces the same result as the default branch. Any
            // language without a case, Malay included, ends up with the English file.
            case SystemLanguage.Unknown:
                choosenLanguage = "_en";
                break;
            default:
				choosenLanguage = "_en";
				break;
			}
			// Persists the derived suffix so later launches take the saved-choice branch. Save
			// writes PlayerPrefs to storage now, instead of waiting for a normal application exit,
			// so the value survives even if the app is killed.
			PlayerPrefs.SetString ("choosenLanguage", choosenLanguage);
			PlayerPrefs.Save ();
		}

		// Runs on both branches, always after choosenLanguage has a value. Other objects' Awake
		// methods may run before this one unless an execution order is set, and during that window
		// they see the English defaults.
		RefreshJSON ();
	}

	/// <summary>
	/// Static, so it needs no instance and can be called again after choosenLanguage changes. Each
	/// call reloads the asset and overwrites every field in sequence. The asset must exist, and its
	/// root must be a JSON object whose "xml" entry is an array of at least 354 non-null values,
	/// since the highest index read is 353.
	/// </summary>
	public static void RefreshJSON(){

		// The path has no file extension, as Resources.Load expects. Resources.Load returns null
		// when nothing is found, the cast then yields null, and the .text access on the next line
		// throws a NullReferenceException before any field has changed.
		TextAsset languageData = (TextAsset)Resources.Load ("JSON/Languages/Language" + choosenLanguage);
		// MiniJSON returns plain objects. The as-cast gives null when the root is not a JSON
		// object, for example a bare array, and the TryGetValue call below then throws.
		var dict = Json.Deserialize(languageData.text) as Dictionary<string, object>;

		object obj;
		// Empty placeholder. If the "xml" key is absent, it stays empty and the first index access
		// throws ArgumentOutOfRangeException before any field is assigned.
		List<object> _languageElements = new List<object>();

		if(dict.TryGetValue("xml", out obj))
			_languageElements = (List<object>) obj;

		// ToString returns the text of a JSON string entry, while a numeric entry becomes its
		// number's string form. A null entry throws, leaving every field assigned earlier in this
		// method already switched and the rest unchanged.
		hiddenObject = _languageElements[0].ToString();
        startButton = _languageElements[1].ToString();
        freeSimilarGames = _languageElements[2].ToString();
        unlockNextWorld = _languageElements[3].ToString();
        playBtn = _languageElements[4].ToString();
        pointsToNextStar = _languageElements[5].ToString();
        unlockNextLevel = _languageElements[6].ToString();
        lngEnglish = _languageElements[7].ToString();
        lngFrench = _languageElements[8].ToString();
        lngGerman = _languageElements[9].ToString();
        lngRussian = _languageElements[10].ToString();
        lngItalian = _languageElements[11].ToString();
        lngSpanish = _languageElements[12].ToString();
        lngPortuguese = _languageElements[13].ToString();
        // Turkish, Polish and Serbian names are read from indices 15, 16 and 17.
        lngTurkish = _languageElements[15].ToString();
        lngPolish = _languageElements[16].ToString();
        lngSerbian = _languageElements[17].ToString();
        // The remaining language names sit at 42 to 54, after the interface strings at 18 to 41.
        // File order differs from field order, so a new field's index must come from the file
        // layout, not from its position in this method.
        lngDanish = _languageElements[42].ToString();
        lngDutch = _languageElements[43].ToString();
        lngFinnish = _languageElements[44].ToString();
        lngGreek = _languageElements[45].ToString();
        lngNorwegian = _languageElements[46].ToString();
        lngSwedish = _languageElements[47].ToString();
        lngIndonesian = _languageElements[48].ToString();
        lngJapanese = _languageElements[49].ToString();
        lngKorean = _languageElements[50].ToString();
        lngMalay = _languageElements[51].ToString();
        lngThai = _languageElements[52].ToString();
        lngVietnamese = _languageElements[53].ToString();
        lngChinese = _languageElements[54].ToString();
        // Back to the interface block: language selection, settings and the quit dialog occupy 18
        // to 23.
        selectYourLanguage = _languageElements[18].ToString();
        settings = _languageElements[19].ToString();
        languageBtn = _languageElements[20].ToString();
        quitGame = _languageElements[21].ToString();
        quitYes = _languageElements[22].ToString();
        quitNo = _languageElements[23].ToString();
        locked = _languageElements[24].ToString();
        youWonAllStars = _languageElements[25].ToString();
        pauseBtn = _languageElements[26].ToString();
        hintBtn = _languageElements[27].ToString();
        // Coin, video and pause texts continue at 28 through 33, still one index per field in
        // declaration order.
        notEnoughCoins = _languageElements[28].ToString();
        watchVideoBtn = _languageElements[29].ToString();
        pauseMenuTitle = _languageElements[30].ToString();
        resumeBtn = _languageElements[31].ToString();
        quitBtn = _languageElements[32].ToString();
        continueBtn = _languageElements[33].ToString();
        ready = _languageElements[34].ToString();
        go = _languageElements[35].ToString();
        highScore = _languageElements[36].ToString();
        pointsWon = _languageElements[37].ToString();
        coinsReward = _languageElements[38].ToString();
        pts = _languageElements[39].ToString();
        videoTitle = _languageElements[40].ToString();
        VideoNotAvailable = _languageElements[41].ToString();
        // Because 42 to 54 hold the later language names, the rating prompt and the strings after
        // it resume at 55.
        rateThisApp = _languageElements[55].ToString();
        rateBtn = _languageElements[56].ToString();
        remindLater = _languageElements[57].ToString();
        thanksForRating = _languageElements[58].ToString();
        // Login and logout labels are 59 and 60. Network and download messages follow from 62 to
        // 72 without gaps.
        settingsFacebookLogIn = _languageElements[59].ToString();
        settingsFacebookLogOut = _languageElements[60].ToString();
        LoginwithFacebook = _languageElements[61].ToString();
        wiFiNetworkText = _languageElements[62].ToString();
        wifiNetworkBtn = _languageElements[63].ToString();
        loading = _languageElements[64].ToString();
        downloading = _languageElements[65].ToString();
        regularText1 = _languageElements[66].ToString();
        regularText2 = _languageElements[67].ToString();
        timeAttackText1 = _languageElements[68].ToString();
        turnOnNetText1 = _languageElements[69].ToString();
        turnOnNetText2 = _languageElements[70].ToString();
        errorText1 = _languageElements[71].ToString();
        errorText2 = _languageElements[72].ToString();
        share = _languageElements[73].ToString();
        like = _languageElements[74].ToString();
        successLogInText = _languageElements[75].ToString();
        skipText = _languageElements[76].ToString();
        tapToContinueText = _languageElements[77].ToString();
        // Tutorial sentences 78 to 82 here match the declaration order of their fields.
        tutorialSentenceHint = _languageElements[78].ToString();
        tutorialSentenceZoomIn = _languageElements[79].ToString();
        tutorialSentencePan = _languageElements[80].ToString();
        tutorialSentenceZoomOut = _languageElements[81].ToString();
        tutorialSentenceDefault = _languageElements[82].ToString();
        // Singular unlock texts at 83 and 84, then the character lines at 85 to 88.
        unlockNextWorldSingular = _languageElements[83].ToString();
        unlockNextLevelSingular = _languageElements[84].ToString();
        characterMenuShow1_2Singular = _languageElements[85].ToString();
        characterMenuShow1_2Plural = _languageElements[86].ToString();
        characterMenuShow3 = _languageElements[87].ToString();
        characterMenuMoreSimilarGames = _languageElements[88].ToString();
        MORESIMILARGAMES = _languageElements[89].ToString();

        // Stored after the first block of object names, at 321, rather than with the interface
        // strings.
        GameName = _languageElements[321].ToString();

        // Index 322, immediately after the title and before the object names resume at 323.
        TutorialSentance = _languageElements[322].ToString();


        // Object names are read from 90 upward in declaration order, one index per field, through
        // TrafficSign at 320.
        Seashell = _languageElements[90].ToString();
        Cactus = _languageElements[91].ToString();
        ToiletPaper = _languageElements[92].ToString();
        Feather = _languageElements[93].ToString();
        Comb = _languageElements[94].ToString();
        Soap = _languageElements[95].ToString();
        Lipstick = _languageElements[96].ToString();
        Volleyball = _languageElements[97].ToString();
        Umbrella = _languageElements[98].ToString();
        Lollipop = _languageElements[99].ToString();
        Footprints = _languageElements[100].ToString();
        Shark = _languageElements[101].ToString();
        Globe = _languageElements[102].ToString();
        Key = _languageElements[103].ToString();
        Scissors = _languageElements[104].ToString();
        Waves = _languageElements[105].ToString();
        GasMask = _languageElements[106].ToString();
        Watermelon = _languageElements[107].ToString();
        HairDryer = _languageElements[108].ToString();
        Hoverboard = _languageElements[109].ToString();
        PaperBoat = _languageElements[110].ToString();
        Swimfins = _languageElements[111].ToString();
        Ribbon = _languageElements[112].ToString();
        Sunflower = _languageElements[113].ToString();
        Dumbbell = _languageElements[114].ToString();
        BowlingPin = _languageElements[115].ToString();
        Peaches = _languageElements[116].ToString();
        RubberDuck = _languageElements[117].ToString();
        IceCream = _languageElements[118].ToString();
        Binoculars = _languageElements[119].ToString();
        Lantern = _languageElements[120].ToString();
        Donut = _languageElements[121].ToString();
        Radio = _languageElements[122].ToString();
        FlipFlops = _languageElements[123].ToString();
        Pineapple = _languageElements[124].ToString();
        Cupcake = _languageElements[125].ToString();
        RubberGloves = _languageElements[126].ToString();
        Toothbrush = _languageElements[127].ToString();
        Knife = _languageElements[128].ToString();
        Toaster = _languageElements[129].ToString();
        Fork = _languageElements[130].ToString();
        Cake = _languageElements[131].ToString();
        Cocktail = _languageElements[132].ToString();
        Dice = _languageElements[133].ToString();
        ExtensionCord = _languageElements[134].ToString();
        Present = _languageElements[135].ToString();
        Gramophone = _languageElements[136].ToString();
        Thread = _languageElements[137].ToString();
        OldCamera = _languageElements[138].ToString();
        Speaker = _languageElements[139].ToString();
        BilliardBall = _languageElements[140].ToString();
        Hammer = _languageElements[141].ToString();
        CandyCane = _languageElements[142].ToString();
        CuttingBoard = _languageElements[143].ToString();
        Butterfly = _languageElements[144].ToString();
        TapeMeasure = _languageElements[145].ToString();
        Garlic = _languageElements[146].ToString();
        Elephant = _languageElements[147].ToString();
        Bag = _languageElements[148].ToString();
        Belt = _languageElements[149].ToString();
        Headphones = _languageElements[150].ToString();
        Guitar = _languageElements[151].ToString();
        WineBottles = _languageElements[152].ToString();
        Hamburger = _languageElements[153].ToString();
        Crown = _languageElements[154].ToString();
        Trumpet = _languageElements[155].ToString();
        Broom = _languageElements[156].ToString();
        Oranges = _languageElements[157].ToString();
        RubiksCube = _languageElements[158].ToString();
        // Midpoint check for the sequence: FireExtinguisher is 159, exactly 69 entries after
        // Seashell at 90, matching its position among the declarations.
        FireExtinguisher = _languageElements[159].ToString();
        PlayingCard = _languageElements[160].ToString();
        MokaPot = _languageElements[161].ToString();
        Giraffe = _languageElements[162].ToString();
        Hat = _languageElements[163].ToString();
        Trophy = _languageElements[164].ToString();
        ChessPiece = _languageElements[165].ToString();
        Beehive = _languageElements[166].ToString();
        PartyFlags = _languageElements[167].ToString();
        Boots = _languageElements[168].ToString();
        Bell = _languageElements[169].ToString();
        Darts = _languageElements[170].ToString();
        Hourglass = _languageElements[171].ToString();
        Accordion = _languageElements[172].ToString();
        Violin = _languageElements[173].ToString();
        BaseballBat = _languageElements[174].ToString();
        TeddyBear = _languageElements[175].ToString();
        Mushroom = _languageElements[176].ToString();
        Flower = _languageElements[177].ToString();
        Avocado = _languageElements[178].ToString();
        Fan = _languageElements[179].ToString();
        WarHorn = _languageElements[180].ToString();
        Abacus = _languageElements[181].ToString();
        Wrench = _languageElements[182].ToString();
        Telephone = _languageElements[183].ToString();
        OrigamiCrane = _languageElements[184].ToString();
        Horseshoe = _languageElements[185].ToString();
        DeerAntlers = _languageElements[186].ToString();
        Coconut = _languageElements[187].ToString();
        Sausage = _languageElements[188].ToString();
        Padlock = _languageElements[189].ToString();
        RugbyBall = _languageElements[190].ToString();
        Bicycle = _languageElements[191].ToString();
        Mask = _languageElements[192].ToString();
        Record = _languageElements[193].ToString();
        Cap = _languageElements[194].ToString();
        Skateboard = _languageElements[195].ToString();
        Sword = _languageElements[196].ToString();
        TrafficCone = _languageElements[197].ToString();
        Bananas = _languageElements[198].ToString();
        Compass = _languageElements[199].ToString();
        Perfume = _languageElements[200].ToString();
        Star = _languageElements[201].ToString();
        LotusFlower = _languageElements[202].ToString();
        Milkshake = _languageElements[203].ToString();
        Heart = _languageElements[204].ToString();
        Moustache = _languageElements[205].ToString();
        Wine = _languageElements[206].ToString();
        Drum = _languageElements[207].ToString();
        Baguette = _languageElements[208].ToString();
        Coffee = _languageElements[209].ToString();
        PieceofCake = _languageElements[210].ToString();
        Grapes = _languageElements[211].ToString();
        PhotoCamera = _languageElements[212].ToString();
        ShipsWheel = _languageElements[213].ToString();
        Books = _languageElements[214].ToString();
        Kiwi = _languageElements[215].ToString();
        Suitcase = _languageElements[216].ToString();
        FirstAidKit = _languageElements[217].ToString();
        LizardSticker = _languageElements[218].ToString();
        Shoes = _languageElements[219].ToString();
        Owl = _languageElements[220].ToString();
        Typewriter = _languageElements[221].ToString();
        Glasses = _languageElements[222].ToString();
        Domino = _languageElements[223].ToString();
        Snail = _languageElements[224].ToString();
        Popcorn = _languageElements[225].ToString();
        Carrot = _languageElements[226].ToString();
        JumpRope = _languageElements[227].ToString();
        MoneyBag = _languageElements[228].ToString();
        Dumbbells = _languageElements[229].ToString();
        Snowflake = _languageElements[230].ToString();
        AlarmClock = _languageElements[231].ToString();
        ToyCar = _languageElements[232].ToString();
        Sneakers = _languageElements[233].ToString();
        IceSkates = _languageElements[234].ToString();
        Shirt = _languageElements[235].ToString();
        HouseofCards = _languageElements[236].ToString();
        Turtle = _languageElements[237].ToString();
        Bird = _languageElements[238].ToString();
        Piano = _languageElements[239].ToString();
        Rhino = _languageElements[240].ToString();
        AirConditioner = _languageElements[241].ToString();
        Clock = _languageElements[242].ToString();
        Rose = _languageElements[243].ToString();
        Bucket = _languageElements[244].ToString();
        Propeller = _languageElements[245].ToString();
        SecurityCamera = _languageElements[246].ToString();
        SunMirror = _languageElements[247].ToString();
        PlasticFlower = _languageElements[248].ToString();
        Moon = _languageElements[249].ToString();
        ClothesIron = _languageElements[250].ToString();
        Shoe = _languageElements[251].ToString();
        DartArrow = _languageElements[252].ToString();
        Vase = _languageElements[253].ToString();
        Skull = _languageElements[254].ToString();
        RollerSkate = _languageElements[255].ToString();
        Laptop = _languageElements[256].ToString();
        BottleofWine = _languageElements[257].ToString();
        Keys = _languageElements[258].ToString();
        // Apple at 259 confirms the run is still unbroken; every name from Seashell to TrafficSign
        // is 90 plus its position in the list of object fields.
        Apple = _languageElements[259].ToString();
        Telescope = _languageElements[260].ToString();
        TV = _languageElements[261].ToString();
        Ship = _languageElements[262].ToString();
        Sunflowers = _languageElements[263].ToString();
        Painting = _languageElements[264].ToString();
        BirdCage = _languageElements[265].ToString();
        Candle = _languageElements[266].ToString();
        Soda = _languageElements[267].ToString();
        Corkscrew = _languageElements[268].ToString();
        BadmintonRackets = _languageElements[269].ToString();
        ColoredPencils = _languageElements[270].ToString();
        BirdHouse = _languageElements[271].ToString();
        Magazine = _languageElements[272].ToString();
        Balloon = _languageElements[273].ToString();
        Clef = _languageElements[274].ToString();
        Sunglasses = _languageElements[275].ToString();
        DoubleBass = _languageElements[276].ToString();
        SoccerBall = _languageElements[277].ToString();
        ChessSet = _languageElements[278].ToString();
        Speakers = _languageElements[279].ToString();
        BlueVase = _languageElements[280].ToString();
        WallClock = _languageElements[281].ToString();
        ClothesHanger = _languageElements[282].ToString();
        Pharaoh = _languageElements[283].ToString();
        HeelShoe = _languageElements[284].ToString();
        TeaKettle = _languageElements[285].ToString();
        BowlingBall = _languageElements[286].ToString();
        WheelRim = _languageElements[287].ToString();
        Palette = _languageElements[288].ToString();
        Sneaker = _languageElements[289].ToString();
        Screwdriver = _languageElements[290].ToString();
        Balloons = _languageElements[291].ToString();
        Backpack = _languageElements[292].ToString();
        TopHat = _languageElements[293].ToString();
        Microscope = _languageElements[294].ToString();
        RedVase = _languageElements[295].ToString();
        Anvil = _languageElements[296].ToString();
        OscarStatuette = _languageElements[297].ToString();
        Clew = _languageElements[298].ToString();
        Melon = _languageElements[299].ToString();
        BilliardBalls = _languageElements[300].ToString();
        Axe = _languageElements[301].ToString();
        Wings = _languageElements[302].ToString();
        Saxophone = _languageElements[303].ToString();
        Anchor = _languageElements[304].ToString();
        Cheese = _languageElements[305].ToString();
        Candlestick = _languageElements[306].ToString();
        Briefcase = _languageElements[307].ToString();
        Monkey = _languageElements[308].ToString();
        Alligator = _languageElements[309].ToString();
        Roses = _languageElements[310].ToString();
        Mushrooms = _languageElements[311].ToString();
        BeachBall = _languageElements[312].ToString();
        SafetyHelmet = _languageElements[313].ToString();
        WateringCan = _languageElements[314].ToString();
        Boat = _languageElements[315].ToString();
        PaperPlane = _languageElements[316].ToString();
        Djembe = _languageElements[317].ToString();
        Paddles = _languageElements[318].ToString();
        Arrow = _languageElements[319].ToString();
        TrafficSign = _languageElements[320].ToString();
        // Object names resume here at 323 and run without gaps to BowandArrow at 348.
        Mop = _languageElements[323].ToString();
        BandAid = _languageElements[324].ToString();
        ToiletBrush = _languageElements[325].ToString();
        VacuumCleaner = _languageElements[326].ToString();
        CarpetBeater = _languageElements[327].ToString();
        JarofJam = _languageElements[328].ToString();
        Dustpan = _languageElements[329].ToString();
        ToyDog = _languageElements[330].ToString();
        GlassCleaner = _languageElements[331].ToString();
        CoconutCocktail = _languageElements[332].ToString();
        WindChime = _languageElements[333].ToString();
        Barometer = _languageElements[334].ToString();
        PolaroidCamera = _languageElements[335].ToString();
        LaundryBasket = _languageElements[336].ToString();
        CoatRack = _languageElements[337].ToString();
        CleaningBrush = _languageElements[338].ToString();
        FlySwatter = _languageElements[339].ToString();
        LawnMower = _languageElements[340].ToString();
        ElectricScrewdriver = _languageElements[341].ToString();
        FruitBowl = _languageElements[342].ToString();
        GroceryBag = _languageElements[343].ToString();
        MotorcycleHelmet = _languageElements[344].ToString();
        Sweatshirt = _languageElements[345].ToString();
        BoatEngine = _languageElements[346].ToString();
        TribalMask = _languageElements[347].ToString();
        BowandArrow = _languageElements[348].ToString();

        // playNow is 349 and CrossPromoGameOne is 350. CrossPromoGameFour takes 351, while
        // CrossPromoGameTwo and CrossPromoGameThree take 352 and 353. Index 353 is the highest
        // read, so a language file with fewer than 354 entries throws here, after all earlier
        // fields have already been replaced.
        playNow = _languageElements[349].ToString();
        CrossPromoGameOne = _languageElements[350].ToString();
        CrossPromoGameTwo = _languageElements[352].ToString();
        CrossPromoGameThree = _languageElements[353].ToString();
        CrossPromoGameFour = _languageElements[351].ToString();
    }
}
