/*
 * Runs a card-by-card reign game. Four stats (World, Money, People, Army) start at 75, and each
 * answer adds the shown card's left or right deltas plus any running bonuses. When a stat reaches
 * 0 or 150, a death card appears and the next press ends the run. A press goes BttnDown, then
 * FirstBttn or SecondBttn, then ChangeCard, which animates the bars, checks for death, picks the
 * next card index from story rules or a filtered random draw, and unlocks the buttons. Update
 * advances Year after three non-story answers, applies and expires the timed bonus slots, shows
 * the year ad and swaps to story music. Fields share the state: r and LastRandom hold the new and
 * the previous card index, TrueAnswer holds the last side chosen, and one-shot flags gate each
 * story event.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public class GameScriptEN : MonoBehaviour {
	/// <summary>
	/// When true, every normally drawn card is replaced by ListOfCardsEN[DebugQ] and DebugQ is
	/// stored as LastRandom, while r still holds the randomly chosen index that FirstBttn checks
	/// for bonuses.
	/// </summary>
	public bool isDebug;
	public int DebugQ;

	/// <summary>
	/// The four stats share one scale: each bar shows Amount / 150, so the starting 75 fills half
	/// of it. ChangeCard treats 0 or below and 150 or above as death; the Change*Value coroutines
	/// clamp only the top, to exactly 150.
	/// </summary>
	public float WorldAmount=75;
	public float MoneyAmount=75;
	public float PeopleAmount=75;
	public float ArmyAmount=75;

	/// <summary>
	/// Latch for the 1993 ending: once set, the ending branch stops restarting at index 86 and
	/// follows LastRandom through 87, 88 and 89.
	/// </summary>
	private bool End;

	/// <summary>
	/// A card's position in this list is its ID. ChangeCard and FirstBttn compare r and LastRandom
	/// with fixed numbers such as 2, 14, 44, 63, 66, 71 and 81 to 98, so new cards belong at the
	/// end; inserting or removing one shifts every later ID.
	/// </summary>
	public List<CardsEN> ListOfCardsEN = new List<CardsEN>();
	public List<CardsEN> ListOfDeadCardsEN = new List<CardsEN>();


	public Image World; //Бар - Человечество
	public Image Money; //Бар - Деньги
	public Image People; //Бар - Люди
	public Image Army; //Бар - Армия

	/// <summary>
	/// Whether a year interstitial has been requested since the last year change; Update sets it
	/// after building a request and clears it when the ad is shown.
	/// </summary>
	private bool LoadRek;
	/// <summary>
	/// Stays false until ClosePanel runs; while false, pressing the right button on the card at
	/// index 0 opens the tutorial instead of answering.
	/// </summary>
	private bool TutorialWas;

	/// <summary>
	/// Advanced by Update after three non-story answers and once more by the 1968 branch of
	/// ChangeCard; several story events fire on exact years, so it has to pass through each value.
	/// </summary>
	public int Year=1946;

	/// <summary>
	/// Set when a death card or a losing outcome is shown. The next button press then ends the run
	/// through IsDedSdoh instead of applying the card.
	/// </summary>
	private bool isDed;

	public Text CardName; //Имя карточки
	public Text CardDesc; //Описание карточки
	public Image CardImage; //Изображение карточки

	public AudioSource GameMusic;
	public AudioSource StartSound;

	public AudioSource DeathMusic;
	public AudioSource StoryMusic;

	public Image BackImage;
	/// <summary>
	/// While true, Update shows BackImage and plays StoryMusic, and BttnDown does not count the
	/// answer toward the year. Branches of ChangeCard that do not assign it keep the previous
	/// value.
	/// </summary>
	public bool isStory; //Истории ли выпала?

	public bool wasRed; //Была уже красной?


	////////ЕБАНЫЕ КОСТЫЛИ

	public bool generealWas;
	/// <summary>
	/// Set by FirstBttn and SecondBttn just before ChangeCard runs; ChangeCard reads it with
	/// LastRandom to choose follow-up cards.
	/// </summary>
	public bool TrueAnswer; //True - Левая - False - Правая на прошлой карте
	/// <summary>
	/// One-shot story flags: IsLenin ends the 1949 chain, is4ayyes records that the 1986 card was
	/// shown and unlocks index 62 in the random draw, PolkovnikSdoh and HasWife gate the marriage
	/// chain, and WasFightWithGen allows the general's fight only once.
	/// </summary>
	public bool IsLenin;
	public bool is4ayyes;
	public bool PolkovnikSdoh;
	public bool HasWife;
	public bool WasFightWithGen;
	public bool Continue;
	public GameObject DescGameObj;
	/// <summary>
	/// Outcome of the general's fight, rolled when the follow-up is chosen and read on the same
	/// draw to replace the card text; Won becomes Skip once shown, while Lose also sets isDed.
	/// </summary>
	public GeneralFightStatus genstatus;
	/// <summary>
	/// Outcome for index 62, rolled when that card was answered with the right button; Boom ends
	/// the run, and Norm becomes Skip after its text and achievement.
	/// </summary>
	public SecondBoom4oes chaesStatus;



	////Для Достижений
	public const string achievement_lenin = "YOUR_ACHIEVEMENT_ID_LENIN";
	/// <summary>
	/// Achievement IDs passed to Social.ReportProgress with progress 100.0; ChangeCard, ClosePanel
	/// and BttnDown report them when their events happen, and the result callbacks do nothing.
	/// </summary>
	public const string achievement_space_is_our = "YOUR_ACHIEVEMENT_ID_SPACE_IS_OUR";
	public const string achievement_chernobyl = "YOUR_ACHIEVEMENT_ID_CHERNOBYL";
	public const string achievement_explosion_will_not = "YOUR_ACHIEVEMENT_ID_EXPLOSION_WILL_NOT";
	public const string achievement_wedding = "YOUR_ACHIEVEMENT_ID_WEDDING";
	public const string achievement_tutorial_is_completed = "YOUR_ACHIEVEMENT_ID_TUTORIAL_IS_COMPLETED";
	public const string achievement_first_death = "YOUR_ACHIEVEMENT_ID_FIRST_DEATH";
	public const string achievement_congratulations = "YOUR_ACHIEVEMENT_ID_CONGRATULATIONS";
	public const string achievement_who_make_this = "YOUR_ACHIEVEMENT_ID_WHO_MAKE_THIS";
	public const string achievement_passion = "YOUR_ACHIEVEMENT_ID_PASSION";
	public const string achievement_shoot = "YOUR_ACHIEVEMENT_ID_SHOOT";


	//Реклама
	public const string YearAd = "YOUR_YEAR_AD_UNIT_ID";
	/// <summary>
	/// YearAd is loaded by Start and Update and shown at each year change; OverAd is loaded when a
	/// dead run is ended.
	/// </summary>
	public const string OverAd = "YOUR_OVER_AD_UNIT_ID";
	
	/// <summary>
	/// YearInter is rebuilt for each year; OverInter is created on the death press, and its loaded
	/// event shows it.
	/// </summary>
	private GoogleMobileAds.Api.InterstitialAd YearInter;
	private GoogleMobileAds.Api.InterstitialAd OverInter;


	public GameObject ScrollTutorial;
	public GameObject OverCredits;

	public Button Left;
	public Button Right;
	public Text LeftText;
	public Text RightText;
	public Text YearText;

	/// <summary>
	/// Three bonus slots. A slot counts as free when its Image sprite is null, which FirstBttn
	/// checks before filling it and Update restores when the slot expires.
	/// </summary>
	public Image FirstBonus;
	public Image SecondBonus;
	public Image ThirdBonus;

	public Sprite MoneySprite;
	public Sprite WorldSprite;
	public Sprite PeopleSprite;
	public Sprite ArmySprite;

//КАРТОЧКИ
	public Sprite c_1957Y;
	public Sprite c_1961Y;
	public Sprite c_1962Y;
	public Sprite c_1980;

public Sprite c_1986Y;
	public Sprite c_DEADCARD;
	public Sprite c_DEADCARD2;
	public Sprite c_DEADCARD3;
	public Sprite c_DEADCARD4;
	public Sprite c_DEADCARD5;
	public Sprite c_DEADCARD6;
	public Sprite c_euro;
	public Sprite c_FirstCard;
	public Sprite c_GENERALCARD;
	public Sprite c_LENIN;
	public Sprite c_MOWENIKCARD;
	public Sprite c_NOVIIRUSKI;
	public Sprite c_SOVETNIK;
	public Sprite c_STANDARTCARD1;
	public Sprite c_STANDARTCARD2;
	public Sprite c_STANDARTCARD3;
	public Sprite c_STANDARTCARD4;
	public Sprite c_STANDARTCARD5;
	public Sprite c_STANDARTCARD6;
	public Sprite c_STANDARTCARD7;
	public Sprite c_STANDARTCARD8;
	public Sprite c_STANDARTCARD9;
	public Sprite c_STANDARTCARD10;
	public Sprite c_STANDARTCARD11;
	public Sprite c_STANDARTCARD12;
	public Sprite c_STANDARTCARD13;
	public Sprite c_STANDARTCARD14;
	public Sprite c_STANDARTCARD15;
	public Sprite c_STANDARTCARD16;
	public Sprite c_STANDARTCARD17;
	public Sprite c_STANDARTCARD18;
	public Sprite c_STANDARTCARD19;
	public Sprite c_STANDARTCARD20;
	public Sprite c_STANDARTCARD21;
	public Sprite c_STANDARTCARD22;
	public Sprite c_STANDARTCARD23;
	public Sprite c_STANDARTCARD24;
	public Sprite c_STANDARTCARD25;
	public Sprite c_STANDARTCARD26;
	public Sprite c_STANDARTCARD27;
	public Sprite c_STANDARTCARD28;
	public Sprite c_STANDARTCARD29;
	public Sprite c_STANDARTCARD30;
	public Sprite c_STANDARTCARD31;
	public Sprite c_STANDARTCARD32;
	public Sprite c_STANDARTCARD33;
	public Sprite c_STANDARTCARD34;
	public Sprite c_USACARD;
	public Sprite c_WIFE;
	public Sprite c_XAKER;
	public Sprite c_DEADCARD7;

	/// <summary>
	/// CardAnim's animator takes the OnLeftDown and OnRightDown flags; Fader covers the exit after
	/// a death, and FaderOUT covers the intro and the credits.
	/// </summary>
	public GameObject CardAnim;
	public GameObject Fader;
	public GameObject FaderOUT;

	/// <summary>
	/// Deltas of the card on screen, filled by ChangeCard: the 1 fields apply to the left answer
	/// and the 2 fields to the right. FirstBttn and SecondBttn add the running bonuses into them
	/// before applying, and the next ChangeCard overwrites them.
	/// </summary>
	private int TempWorld1;
	private int TempMoney1;
	private int TempPeople1;
	private int TempArmy1;

	private int TempWorld2;
	private int TempMoney2;
	private int TempPeople2;
	private int TempArmy2;



	/// <summary>
	/// Per-stat bonuses, added on every answer and once more at each year change. Each slot
	/// assignment overwrites the value instead of adding to it, so People bonuses of 5 and then 10
	/// give 10, not 15.
	/// </summary>
	public int BonusWorld;
	public int BonusArmy;
	public int BonusPeople;
	public int BonusMoney;

	/// <summary>
	/// Years left for each bonus slot. Update counts them down to 0, and at 0 it clears the slot.
	/// </summary>
	public int FirstBonusValidate;
	public int SecondBonusValidate;
	public int ThirdBonusValidate;

	/// <summary>
	/// Which stat each slot drives: "Money", "People", "Army", "World" or "None". Update uses it to
	/// know which bonus to zero on expiry.
	/// </summary>
	public string FirstBonusStat;
	public string SecondBonusStat;
	public string ThirdBonusStat;

	/// <summary>
	/// Index of the card on screen. ChangeCard sets it only after the new card's text is chosen, so
	/// while choosing it still names the card that was just answered.
	/// </summary>
	public int LastRandom;

	/// <summary>
	/// BgCard is the prefab copied fifteen times by CardsENBgCour at CardPos.
	/// </summary>
	public GameObject BgCard;
	public Transform CardPos;


	/// <summary>
	/// Death cards, kept out of ListOfCardsEN so the random draw can never pick them; ChangeCard
	/// shows them directly.
	/// </summary>
	CardsEN cd1;
	CardsEN cd2;
	CardsEN cd3;
	CardsEN cd4;
	CardsEN cd5;
	CardsEN cd6;
	CardsEN cd7;
	CardsEN cd8;
	CardsEN cd9;
	CardsEN cd10;
	CardsEN cd11;
	CardsEN cd12;

/// <summary>
/// r is the index picked by the latest ChangeCard draw, also read by BttnDown, FirstBttn and
/// SecondBttn for the tutorial and bonus checks. ChangeYear counts answers on non-story cards;
/// Update turns 3 into a new year.
/// </summary>
public int r;
public int ChangeYear;

	/// <summary>
	/// One-shot flags for the 1961, 1957 and 1980 event cards, so each shows only once.
	/// </summary>
	private bool GagarinLetal;
	private bool Sputnik;
	private bool MiwkaPiwka;




	/// <summary>
	/// Builds every card, starts the intro sound and text animation, requests a year interstitial,
	/// fills ListOfCardsEN in ID order and finally starts the deck animation that unlocks the
	/// buttons.
	/// </summary>
	void Start () {
		GameMusic.gameObject.SetActive (true);

		// Arguments are name, text, image, eight stat effects that ChangeCard reads back as the
		// left (1) and right (2) fields for World, Money, People and Army, and then the left and
		// right button labels.
		CardsEN firstCard = new CardsEN ("SILENCE", "In collective farm learned about our secret plans against America! To force them to be silent?", c_STANDARTCARD1, 0, -10, -15, 0, -20, -5, -20, -5, "Yes", "No");
		CardsEN card1 = new CardsEN ("SILENCE", "Workers of the northern mine refuse to work! They learned about our plans for use of coal in \"Cold War\"! What to do?", c_STANDARTCARD1, 0, 0, -5, -5, -5, 0, -20, 0, "Kill", "Over persuade");
		CardsEN card2 = new CardsEN ("SILENCE", "The colonel learned that you are not indifferent to his wife! What to do?", c_STANDARTCARD1, 0, 0, 0, -15, 0, 0, 0, -20, "Kill", "Leave");
		CardsEN card3 = new CardsEN ("WAR? AGAIN?", "Students refuse to go on military department! What to do?", c_STANDARTCARD2, 0, 0, -15, 15, 0, 0, 5, -10, "Force", "Leave");
		CardsEN card7 = new CardsEN ("WAR? AGAIN?", "At military department a shortage! To force prisoners to pass department in prisons?", c_STANDARTCARD2, -5, 0, 0, 10, 0, 0, 0, -15, "Yes", "No");
		CardsEN card8 = new CardsEN ("COLLECTIVE FARM", "Is not enough for the state livelihood! To Agitate collective farm?", c_STANDARTCARD3, 0, -10, 15, 0, 0, -5, -5, -5, "Yes", "No");
		CardsEN card9 = new CardsEN ("COLLECTIVE FARM", "Collective farms in the south refuse to land wheat this year because of strong rainfall! To solve a problem?", c_STANDARTCARD3, -5, 5, -5, 0, 0, -10, 5, 0, "Yes", "No");
		CardsEN card10 = new CardsEN ("COLLECTIVE FARM", "In collective farms a shortage! What to do?", c_STANDARTCARD3, -5, -10, 15, 0, 0, -10, 5, 0, "Force", "Leave");
		CardsEN card14 = new CardsEN ("BUILDING", "Is not enough for people apartments! On streets it is full of the homeless! To build new houses?", c_STANDARTCARD4, 10, -20, 20, 0, -5, 10, -5, 0, "Yes", "No");
		CardsEN card15 = new CardsEN ("BUILDING", "After a number of earthquakes almost all houses were destroyed in the north! To build new?", c_STANDARTCARD4, 5, -25, 15, 0, -5, 15, -5, 0, "Yes", "No");
		CardsEN card16 = new CardsEN ("BUILDING", "At us it is full of resources! Want we will build to you a new house?", c_STANDARTCARD4, 0, -30, 0, 0, 0, 15, 10, 5, "Yes", "No");
		CardsEN card17 = new CardsEN ("PROMOTION", "Citizens do not trust in party! Messages promotion?", c_STANDARTCARD5, -10, -15, 20, 0, 0, 0, -15, 0, "Yes", "No");
		CardsEN card18 = new CardsEN ("PROMOTION", "The people do not believe that your government lifts the state! Messages promotion?", c_STANDARTCARD5, -10, -15, 20, 0, 0, 0, -15, 0, "Yes", "No");
		CardsEN card20 = new CardsEN ("PRISON", "Is spent for prisoners a lot of money! To make them to work?", c_STANDARTCARD6, 0, 15, -5, 0, 0, -20, 5, 0, "Yes", "No");
		CardsEN card21 = new CardsEN ("THE SPORT is LIFE", "The West organizes the sports championship! To bring together our athletes?", c_STANDARTCARD7, -10, 5, -15, 0, 0, 0, 0, 0, "Yes", "No");
		CardsEN card22 = new CardsEN ("THE SPORT is LIFE", "The Olympic Games soon! To make recalculation of our athletes?", c_STANDARTCARD7, 0, 0, 10, 0, 0, 0, -5, 0, "Yes", "No");
		CardsEN card23 = new CardsEN ("ALCOHOL", "In Moldova the problem with alcohol appeared! Inhabitants refuse to work, only drink! To propagandize a sober conduct of life?", c_STANDARTCARD8, 10, -20, 15, 0, 0, -25, -15, 0, "Yes", "No");
		CardsEN card24 = new CardsEN ("ALCOHOL", "The South makes more wine production, than millet! To requalify them?", c_STANDARTCARD8, 0, 5, -5, 0, 0, 20, -10, 5, "Yes", "No");
		// Event cards with all-zero effects, such as this one, only show text; answering them
		// changes nothing except through the running bonuses, which FirstBttn and SecondBttn
		// always add.
		CardsEN card25 = new CardsEN ("THE WORLD-CLASS VICTORY", "The Soviet pilot the first visited space!", c_1961Y, 0, 0, 0, 0, 0, 0, 0, 0, "Hurrah!", "Hurrah!");
		CardsEN sputnik = new CardsEN ("SATELLITE", "Start of the first artificial satellite took place SUCCESSFULLY!", c_1957Y, 0, 0, 0, 0, 0, 0, 0, 0, "Hurrah!", "Hurrah!");
		// Crisis: every effect is -10 whichever side is picked, and a left answer also starts a
		// -10 World bonus, as index 20 in FirstBttn.
		CardsEN card26 = new CardsEN ("CRISIS", "That crisis? Again?", c_1962Y, -10, -10, -10, -10, -10, -10, -10, -10, "Devil", "Devil");
		CardsEN card27 = new CardsEN ("Misha", "Olympic Games in Moscow!", c_1980, 0, 0, 0, 0, 0, 0, 0, 0, "Hurrah!", "Hurrah!");
		CardsEN card30 = new CardsEN ("BEAUTY - IT is NOT SO EASY", "The people ceased to watch itself! The streets are walked by freaks! To propagandize sport?", c_STANDARTCARD9, 5, -5, 20, 0, -5, 0, -10, 0, "Yes", "No");
		CardsEN card31 = new CardsEN ("BEAUTY - IT is NOT SO EASY", "You look too bad! You do not wish to play sports?", c_STANDARTCARD9, 0, 0, 0, 0, 0, -10, 5, 0, "THAT?", "It`s possible");
		CardsEN card33 = new CardsEN ("LESS WORDS", "The West overheard our negotiations with Poland! To prevent distribution of information?", c_STANDARTCARD10, -10, -10, 0, 0, -20, 0, 0, 0, "Yes", "No");
		CardsEN card34 = new CardsEN ("LESS WORDS", "Reached us information on readiness of America for the 3rd World War! To strike with the first?", c_STANDARTCARD10, -50, 0, 0, 0, 10, 0, 0, 0, "Yes", "No");
		CardsEN card35 = new CardsEN ("LESS WORDS", "We are overheard a talk of the Northern countries! They want to leave the Union!", c_STANDARTCARD10, -10, -10, -10, -20, 0, 0, 20, 0, "War!", "Lie!");
		CardsEN card36 = new CardsEN ("FAMILY", "Some serviceman threatened with punishment over your family! To deal with it?", c_STANDARTCARD11, 0, 0, 0, -5, 0, 0, 0, 0, "Yes", "No");
		CardsEN card37 = new CardsEN ("FAMILY", "Cases of defective families became frequent! To solve a problem?", c_STANDARTCARD11, 10, -10, 10, 0, -5, 0, -20, 0, "Yes", "No");
		CardsEN card38 = new CardsEN ("THE DEPUTY - our FRIEND", "Some of our deputies refuse to provide the help to the residents of Chisinau who were left without roof after a earthquake. To deal with them?", c_STANDARTCARD12, 0, -10, 10, -5, 0, 0, -20, 0, "Yes", "No");
		CardsEN card39 = new CardsEN ("THE DEPUTY - our FRIEND", "The people complain of the bad organization and small quantity of city holidays! To help people?", c_STANDARTCARD12, 5, -25, 30, 0, 0, 0, -15, 0, "Yes", "No");
		CardsEN card40 = new CardsEN ("LIE", "The people doubted trust to the authorities! To correct a situation?", c_STANDARTCARD13, -5, 0, 25, -15, 0, 15, 0, 0, "Yes", "No");
		CardsEN card41 = new CardsEN ("LIE", "Citizens do not trust the government! To correct a problem?", c_STANDARTCARD13, -5, 0, 25, -15, 0, 15, 0, 0, "Yes", "No");
		CardsEN card42 = new CardsEN ("EVERLASTING SUMMER", "Residents of the Crimea complain of small activity of tourists! To advertise our resorts?", c_STANDARTCARD14, 0, -10, 20, 0, 0, 0, -5, 0, "Yes", "No");
		CardsEN card43 = new CardsEN ("CHILDREN - OUR EVERYTHING!", "I Congratulate! You gave birth to the child!", c_STANDARTCARD15, 15, 5, 20, 15, 0, 0, -5, 0, "Holiday!", "Leave");
		CardsEN card44 = new CardsEN ("BREAD to ALL the HEAD", "This year at us an excellent harvest!", c_STANDARTCARD16, 10, -10, 30, 5, -5, 30, -20, 0, "Distribute", "All mine!");
		CardsEN card45 = new CardsEN ("BREAD to ALL the HEAD", "A lack of the place for storage of production! To construct more warehouses", c_STANDARTCARD16, 0, -10, 15, 0, 0, -10, -5, 0, "Yes", "No");
		CardsEN card46 = new CardsEN ("THREE HUNDRED", "Our tractor operators badly worked in this season! To solve a problem?", c_STANDARTCARD17, 0, -10, -5, -15, 0, 0, 5, 0, "Yes", "No");
		CardsEN card47 = new CardsEN ("THREE HUNDRED", "Children do not want to receive the tractor operator's profession! To correct a situation?", c_STANDARTCARD17, -5, -5, 10, 0, 0, -15, 5, 0, "Yes", "No");
		CardsEN card48 = new CardsEN ("PARTY", "School students ceased to respect party and break posters of promotion! To solve a problem?", c_STANDARTCARD18, -10, -5, 10, 0, 0, 0, -10, 0, "Yes", "No");
		CardsEN card49 = new CardsEN ("PARTY", "School students does not suit the power! They break posters and scatter them near government buildings! To correct a situation?", c_STANDARTCARD18, -10, -5, 10, 0, 0, 0, -10, 0, "Yes", "No");
		CardsEN card50 = new CardsEN ("CHURCH", "Old women entice the grandsons into church and inspire in them church ideology! To solve a problem?", c_STANDARTCARD19, -5, 0, 10, -10, 0, 0, -15, 0, "Yes", "No");
		CardsEN card51 = new CardsEN ("ECONOMY", "Strong costs of the electric power! To solve a problem?", c_STANDARTCARD20, -10, 20, -5, 0, 5, -10, 0, 0, "Yes", "No");
		CardsEN card52 = new CardsEN ("LIGHT TO EVERYONE", "Villages and villages complain of bad lighting! To correct a situation?", c_STANDARTCARD21, 0, -5, 20, 0, 0, 0, -30, 0, "Yes", "No");
		CardsEN card53 = new CardsEN ("PRIPYAT", "Occurred big accident in Pripyat, on the CNPP this night!", c_1986Y, 0, 0, 0, 0, 0, 0, 0, 0, "Devil!", "Devil!");
		CardsEN card54 = new CardsEN ("AMERICA", "We spotted your submarines in our waters! Expand it!", c_USACARD, -10, 0, 0, 10, -30, 0, 0, -20, "Ok", "No");
		CardsEN card55 = new CardsEN ("EUROPE", "Our border guards complain of a large concentration of your tanks near the border! Move them!", c_euro, 20, 0, 0, -10, -20, 0, 0, 10, "Ok", "No");
		CardsEN card58 = new CardsEN ("ORIENTATION", "By our ships prospers homosexuality. To solve a problem?", c_STANDARTCARD23, -5, -5, 10, -5, 10, 0, 0, 10, "Yes", "No");
		CardsEN card59 = new CardsEN ("PRESS", "In newspapers write that the government died! To solve a problem?", c_STANDARTCARD22, 0, 10, -10, -10, 0, 0, -10, 0, "Yes", "No");
		CardsEN card60 = new CardsEN ("PRESS", "The yellow press negatively speaks of the government! To correct a situation?", c_STANDARTCARD22, 5, 0, 20, -10, -5, 5, -10, 0, "Yes", "No");
		CardsEN card61 = new CardsEN ("KVASS", "Our kvass became very popular! Whether it is worth advertising it abroad?", c_STANDARTCARD24, 10, 15, 0, 0, 0, 5, 0, 0, "Yes", "No");
		CardsEN card62 = new CardsEN ("RELIGION", "The religion takes away the last money from the people! To solve a problem?", c_STANDARTCARD25, 0, 5, 10, -10, 0, 0, -10, 0, "Yes", "No");
		CardsEN card63 = new CardsEN ("FRIENDSHIP", "The people treats to each other with disrespect! Street fights became the ordinary. To find the solution?", c_STANDARTCARD26, 5, -15, 30, -10, -5, 0, -10, 0, "Yes", "No");
		CardsEN card64 = new CardsEN ("BOOKS", "The people began to grow dull! To correct this problem?", c_STANDARTCARD27, 15, -10, 10, 0, 0, 5, -5, 5, "Yes", "No");
		CardsEN card65 = new CardsEN ("MILITION", "The militia creates a lawlessness! To disband departments?", c_STANDARTCARD28, 0, -5, 0, -15, 0, 0, 0, 20, "Yes", "No");
		CardsEN card66 = new CardsEN ("MILITION", "School students treat law enforcement bodies with disrespect! To correct a situation?", c_STANDARTCARD28, 0, -10, -10, 20, 0, 0, 10, -5, "Yes", "No");
		CardsEN card67 = new CardsEN ("SWINDLER", "We caught swindlers. They deceived people on streets! What with them to do?", c_STANDARTCARD29, 0, 0, 0, 0, 0, 0, 0, 0, "Here them!", "All the same!");
		CardsEN card68 = new CardsEN ("QUALITY", "In the baking shop began to make low-quality goods! What to do?", c_STANDARTCARD30, -5, 0, -20, -10, 0, -5, -10, 0, "Kill", "Pardon");
		CardsEN card69 = new CardsEN ("VACCINE", "Emergence of epidemic is recorded! It is caused by untimely vaccination! To find the solution?", c_STANDARTCARD31, 10, -10, 10, 0, 0, -20, -20, -10, "Yes", "No");
		CardsEN card70 = new CardsEN ("PRODUCT", "Sellers want to go on strike? What you suggest to make?", c_STANDARTCARD32, -10, 0, -20, -5, 0, 20, 20, 0, "Death", "Leave");
		CardsEN card71 = new CardsEN ("PRODUCT", "Shops refuse to work during holidays! To correct a situation?", c_STANDARTCARD32, 0, 30, -10, -5, 0, -15, 10, 0, "Yes", "No");
		CardsEN chaes1 = new CardsEN ("THE RIGHT HAND", "More nuclear weapon is necessary!", c_STANDARTCARD33, -30, -20, 0, 0, 0, 0, 0, 0, "Yes", "No");
		CardsEN chaes2 = new CardsEN ("THE RIGHT HAND", "Is probability of the second, more large-scale explosion on the CNPP! To find the reason and to prevent it?", c_STANDARTCARD33, 0, 0, 0, -10, 0, 0, 0, 0, "Yes", "No");
		CardsEN gena = new CardsEN ("GENERAL", "I call you on fight!", c_GENERALCARD, 0, 0, 0, 0, 0, 0, 0, 0, "Yes", "No");
		CardsEN card72 = new CardsEN ("GENERAL", "At us is not enough military equipment! Correct a situation!", c_GENERALCARD, -10, -5, 0, 30, 0, 0, 0, -20, "Yes", "No");
		CardsEN card73 = new CardsEN ("GENERAL", "At us is not enough soldiers! Suddenly war! Correct a situation!", c_GENERALCARD, -10, -5, 0, 30, 0, 0, 0, -20, "Yes", "No");
		CardsEN card74 = new CardsEN ("WIFE", "If we have no darling barriers to happiness now! Marry me!", c_WIFE, 10, -20, 30, 5, 0, 0, 0, 0, "Ring!", "No");
		CardsEN card75 = new CardsEN ("WIFE", "Dear, can my girlfriend live at our house?", c_WIFE, 0, 0, -10, 0, 0, 0, 10, 0, "Yes", "No");
		CardsEN card76 = new CardsEN ("WIFE", "Honey, I need a new car!", c_WIFE, 0, -10, 10, 0, 0, 0, -10, 0, "Ok", "No");


		CardsEN beggar = new CardsEN ("UNKNOWN", "Give on livelihood...", c_STANDARTCARD34, 0, -30, 0, 0, 0, 0, 0, 0, "Hold", "Go Away!");

		CardsEN informer = new CardsEN ("UNKNOWN", "My neighbor wants to go on strike!", c_STANDARTCARD34, -10, 0, -10, -5, 0, 0, 0, 0, "To kill it", "Leave");
		CardsEN dice = new CardsEN ("UNKNOWN", "You want to play in a bone?", c_STANDARTCARD34, 0, -20, 0, 0, 0, 0, 0, 0, "Give", "Go Away!");
		CardsEN engkrim = new CardsEN ("INFORMATION SCIENTIST", "We invented the computer which will allow to steal data from Europe!", c_XAKER, -30, 20, 0, 10, 0, 0, 0, 20, "Steal", "No");
		CardsEN amerkrim = new CardsEN ("INFORMATION SCIENTIST", "We invented the computer which will allow to steal data from America!", c_XAKER, -30, 20, 0, 10, 0, 0, 0, 20, "Steal", "No");
		CardsEN kill = new CardsEN ("INFORMATION SCIENTIST", "We invented the computer which will allow to print weapon in finished form!", c_XAKER, -30, 20, 0, 10, 0, 0, 0, 20, "Yes", "No");
		CardsEN engkrimStrike = new CardsEN ("INFORMATION SCIENTIST", "Our computers recorded that Europe gathers for us a misfortune! To strike blow the first!", c_XAKER, -30, 20, 0, 10, 0, 0, 0, 20, "Yes", "No");
		CardsEN amerkrimStrike = new CardsEN ("INFORMATION SCIENTIST", "Our computers recorded that America gathers for us a misfortune! To strike blow the first!", c_XAKER, -30, 20, 0, 10, 0, 0, 0, 20, "Yes", "No");

		CardsEN newrus1 = new CardsEN ("NEW RUSSIAN", "You put my buddy! Let out him or to you curtains!", c_NOVIIRUSKI, 0, 0, 0, -5, 0, 20, 0, 0, "Release", "Fuck off!");
		CardsEN newrus2 = new CardsEN ("NEW RUSSIAN", "At us is information on future strikes! We will tell you it if you pay us.", c_NOVIIRUSKI, 0, -50, 10, -5, 0, 0, 0, -5, "Well", "Fuck you!");
		CardsEN adviser1  = new CardsEN ("ADVISER", "The sir, I would like to receive week of vacation! It is possible?", c_SOVETNIK, 0, -10, -10, -10, 0, 0, 0, 0, "Yes", "No");
		CardsEN adviser2 = new CardsEN ("ADVISER", "I am threatened! Demand money in exchange for my life", c_SOVETNIK, 0, -30, 10, 0, 0, 0, -20, 0, "Pay", "No");
		// The LENIN cards take indices 81 to 84 and 86 to 89, with beggar2 at 85 between them;
		// ChangeCard reaches them only through the 1949, 1968 and 1993 branches, because the
		// random draw excludes 81 to 90.
		CardsEN lenin = new CardsEN ("LENIN", "YOU! YES YOU!", c_LENIN, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		CardsEN lenin1 = new CardsEN ("LENIN", "You do everything not correctly!", c_LENIN, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		CardsEN lenin2 = new CardsEN ("LENIN", "And you never learn how to!", c_LENIN, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		CardsEN lenin3 = new CardsEN ("LENIN", "That you did!?", c_LENIN, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		CardsEN beggar2 = new CardsEN ("UNKNOWN", "Give on livelihood...", c_STANDARTCARD34, 0, -5, 30, 30, 0, 0, 0, 0, "Hold", "Fuck you!");
		CardsEN lenin4 = new CardsEN ("LENIN", "Time Out!", c_LENIN, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		CardsEN lenin5 = new CardsEN ("LENIN", "Your way is over!", c_LENIN, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		CardsEN lenin6 = new CardsEN ("LENIN", "You will come back when i need you!", c_LENIN, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		CardsEN lenin7 = new CardsEN ("LENIN", "Now go!", c_LENIN, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		CardsEN card77 = new CardsEN ("AMERICA", "We offer you to join forces in the conquest of space!", c_USACARD, 20, 10, -20, 0, -20, 0, 10, 0, "Yes", "No");
		CardsEN card78 = new CardsEN ("AMERICA", "We need your help, please send to us your tech.sepcialists", c_USACARD, 20, 10, -20, 0, -20, 0, 10, 0, "Ok", "No");
		CardsEN card79 = new CardsEN ("АMERICA", "We have information that you are in breach of our agreement! Stop!", c_USACARD, 20, 10, -20, 0, -20, 0, 10, 0, "Ok", "No");
		CardsEN card80 = new CardsEN ("EUROPE", "We are not satisfied with your actions! You are forcing us to go to war!", c_euro, -10, 0, 0, -10, -30, 0, -10, -15, "Yes", "No");
		CardsEN card81 = new CardsEN ("EUROPE", "We do not have enough gas if you can sell us at a small price?", c_euro, 20, 30, 0, 0, -30, 0, 0, 0, "Yes", "No");
		CardsEN card82 = new CardsEN ("EUROPE", "Do you want to enter into a league with us?", c_euro, 20, 10, 10, 10, -30, 0, 0, 0, "Yes", "No");
		CardsEN card83 = new CardsEN ("WIFE", "I'm tired of your apartment! Let's move out!", c_WIFE, 0, -10, 10, 0, 0, 0, -10, 0, "Ok", "No");
		CardsEN card84 = new CardsEN ("WIFE", "People despise me on the streets!", c_WIFE, 0, 0, 10, -5, 0, 0, -10, 0, "Sure", "Whatever");
		CardsEN card85 = new CardsEN ("SCAMMER", "What are you need?!", c_MOWENIKCARD, 0, 0, 10, 0, 0, 60, -5, 0, "Shoot", "Money");



		// ChangeCard groups the death cards by cause: cd1 to cd5 and cd9 for Army or People, cd6
		// to cd8 for World, cd10 and cd11 for too much Money and cd12 for none.
		cd1 = new CardsEN ("YOU'R DEAD", "At the next check in coal plants have got a shovel. You left this world in the central hospital of Moscow due to heavy bleeding.", c_DEADCARD, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		cd2 = new CardsEN ("YOU'R DEAD", "Then you check factory in Kaliningrad, Drunk worker ripped your lungs in the toilet.", c_DEADCARD2, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		cd3 = new CardsEN ("YOU'R DEAD", "At the construction site inspection on your head dropped a concrete block, thereby giving you a chance to survive.", c_DEADCARD3, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		cd4 = new CardsEN ("YOU'R DEAD", "When checking a glass workshop was an earthquake, and your head down a large shard of broken glass. To survive you have failed.", c_DEADCARD4, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		cd5 = new CardsEN ("YOU'R DEAD", "You had to meet with the manager of railway station in Chisinau. He was a traitor and killed you.", c_DEADCARD5, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		cd6 = new CardsEN ("YOU'R DEAD", "You were not able to compete in the \"Cold War\". Nuclear attacks by other countries was inevitable.", c_DEADCARD6, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		cd7 = new CardsEN ("YOU'R DEAD", "You government is under attack! You lose the war!", c_DEADCARD6, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		cd8 = new CardsEN ("YOU'R DEAD", "Your government was overthrown under the influence of the West", c_DEADCARD6, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		cd9 = new CardsEN ("YOU'R DEAD", "Revolution was accomplished! Your government has fallen!", c_DEADCARD7, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		cd10 = new CardsEN ("YOU'R DEAD", "On one of your party you suppress bone! All were heavily drunk and could not help you!", c_DEADCARD7, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		cd11 = new CardsEN ("YOU'R DEAD", "The money you had turned his head, and because of them you've lost faith of the people and country!", c_DEADCARD7, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");
		cd12 = new CardsEN ("YOU'R DEAD", "When his wife brought you dinner, you thought she steals your money and killed her. For that you put in the loony. clinic.", c_DEADCARD7, 0, 0, 0, 0, 0, 0, 0, 0, "...", "...");



		// Shows the text panel for the card already in the scene at start.
		DescGameObj.gameObject.GetComponent<Animator> ().SetBool ("ShowText", true);

		StartSound.gameObject.SetActive (true);

		//Реклама
		YearInter = new GoogleMobileAds.Api.InterstitialAd(YearAd);
		AdRequest requestyear = new GoogleMobileAds.Api.AdRequest.Builder().Build();

		YearInter.LoadAd(requestyear);

		// The order sets the IDs: firstCard is 0, the colonel card 2, crisis 20, Chernobyl 44, the
		// swindler 56, the second-explosion card 62, the general 63, the proposal 66, dice 71 and
		// the scammer 98, the last of 99 cards.
		ListOfCardsEN.Add (firstCard);
		ListOfCardsEN.Add (card1);
		ListOfCardsEN.Add (card2);
		ListOfCardsEN.Add (card3);

		ListOfCardsEN.Add (card7);
		ListOfCardsEN.Add (card8);
		ListOfCardsEN.Add (card9);
		ListOfCardsEN.Add (card10);

		ListOfCardsEN.Add (card14);
		ListOfCardsEN.Add (card15);
		ListOfCardsEN.Add (card16);
		ListOfCardsEN.Add (card17);

		ListOfCardsEN.Add (card18);
		ListOfCardsEN.Add (card20);
		ListOfCardsEN.Add (card21);
		ListOfCardsEN.Add (card22);

		ListOfCardsEN.Add (card23);
		ListOfCardsEN.Add (card24);
		ListOfCardsEN.Add (card25);
		ListOfCardsEN.Add (sputnik);

		ListOfCardsEN.Add (card26);
		ListOfCardsEN.Add (card27);//21
		ListOfCardsEN.Add (card30);
		ListOfCardsEN.Add (card31);

		ListOfCardsEN.Add (card33);
		ListOfCardsEN.Add (card34);
		ListOfCardsEN.Add (card35);
		ListOfCardsEN.Add (card36);
		ListOfCardsEN.Add (card37);
		ListOfCardsEN.Add (card38);
		ListOfCardsEN.Add (card39);

		ListOfCardsEN.Add (card40);
		ListOfCardsEN.Add (card41);
		ListOfCardsEN.Add (card42);
		ListOfCardsEN.Add (card43);
		ListOfCardsEN.Add (card44);
		ListOfCardsEN.Add (card45);
		ListOfCardsEN.Add (card46);
		ListOfCardsEN.Add (card47);
		ListOfCardsEN.Add (card48);
		ListOfCardsEN.Add (card49);

		ListOfCardsEN.Add (card50);
		ListOfCardsEN.Add (card51);
		ListOfCardsEN.Add (card52);

		ListOfCardsEN.Add (card53);//Чернобыль

		ListOfCardsEN.Add (card54);
		ListOfCardsEN.Add (card55);

		ListOfCardsEN.Add (card58);
		ListOfCardsEN.Add (card59);

		ListOfCardsEN.Add (card60);
		ListOfCardsEN.Add (card61);
		ListOfCardsEN.Add (card62);
		ListOfCardsEN.Add (card63);

		ListOfCardsEN.Add (card64);
		ListOfCardsEN.Add (card65);
		ListOfCardsEN.Add (card66);
		ListOfCardsEN.Add (card67);

		ListOfCardsEN.Add (card68);
		ListOfCardsEN.Add (card69);
		ListOfCardsEN.Add (card70);
		ListOfCardsEN.Add (card71);
		ListOfCardsEN.Add (chaes1);
		ListOfCardsEN.Add (chaes2);
		ListOfCardsEN.Add (gena);
		ListOfCardsEN.Add (card72);
		ListOfCardsEN.Add (card73);
		ListOfCardsEN.Add (card74);
		ListOfCardsEN.Add (card75);
		ListOfCardsEN.Add (card76);
		ListOfCardsEN.Add (beggar);
		ListOfCardsEN.Add (informer);
		ListOfCardsEN.Add (dice);
		ListOfCardsEN.Add (engkrim);
		ListOfCardsEN.Add (amerkrim);
		ListOfCardsEN.Add (kill);
		ListOfCardsEN.Add (engkrimStrike);
		ListOfCardsEN.Add (amerkrimStrike);
		ListOfCardsEN.Add (newrus1);
		ListOfCardsEN.Add (newrus2);
		ListOfCardsEN.Add (adviser1);
		ListOfCardsEN.Add (adviser2);
		ListOfCardsEN.Add (lenin);
		ListOfCardsEN.Add (lenin1);
		ListOfCardsEN.Add (lenin2);
		ListOfCardsEN.Add (lenin3);
		ListOfCardsEN.Add (beggar2);
		ListOfCardsEN.Add (lenin4);
		ListOfCardsEN.Add (lenin5);
		ListOfCardsEN.Add (lenin6);
		ListOfCardsEN.Add (lenin7);
		ListOfCardsEN.Add (card77);
		ListOfCardsEN.Add (card78);
		ListOfCardsEN.Add (card79);
		ListOfCardsEN.Add (card80);
		ListOfCardsEN.Add (card81);
		ListOfCardsEN.Add (card82);
		ListOfCardsEN.Add (card83);
		ListOfCardsEN.Add (card84);
		ListOfCardsEN.Add (card85);
		

//LOGIC
		StartCoroutine (CardsENBgCour ());
	}

	/// <summary>
	/// Runs after every answer. Everything before the first yield happens synchronously inside
	/// StartCoroutine: the four bar coroutines' clamps, the death checks and the choice of r. So
	/// the stats the press just changed are the ones judged. The card appears 1.5 s later, its text
	/// panel 0.5 s after that, and the buttons unlock after another 0.5 s.
	/// </summary>
	IEnumerator ChangeCard () {
		// The bar coroutines run alongside this one, and each clamps its Amount at 150 before the
		// death checks below read it.
		StartCoroutine (ChangeWorldValue());
		StartCoroutine (ChangeMoneyValue());
		StartCoroutine (ChangePeopleValue());
		StartCoroutine (ChangeArmyValue());
		// Hides the text panel while the card is swapped.
		DescGameObj.gameObject.GetComponent<Animator> ().SetBool ("ShowText", false);
		// Death checks run in a fixed order: Army or People first, then World, then Money high,
		// then Money low. With Army at 0 and World at 150 the Army branch wins, so only one death
		// card is shown.
		if (ArmyAmount>= 150 || ArmyAmount <= 0 ||  PeopleAmount >= 150 || PeopleAmount <= 0 ) {
			// The upper bound is exclusive, so roll is 1 to 6. Choice 6 shows the revolution card
			// only when People is out of range; otherwise it shows cd2.
			int roll = UnityEngine.Random.Range(1,7);
			CardsEN card = cd1;

			if (roll == 1) {
				card = cd1;
			} else if (roll == 2) {
				card = cd2;
			} else if (roll == 3) {
				card = cd3;
			} else if (roll == 4) {
				card = cd4;
			} else if (roll == 5) {
				card = cd5;
			} else if (roll == 6) {
				if (PeopleAmount>= 150 || PeopleAmount <= 0 ) {
					card = cd9;
				}else{
					card = cd2;
				}
			}
			yield return new WaitForSeconds (1.5f);
			// After the 1.5 s wait the press flags are cleared and the death card goes on screen.
			// Its effects are not loaded, since the next press goes straight to ending the run.
			CardAnim.GetComponent<Animator>().SetBool("OnLeftDown", false);
			CardAnim.GetComponent<Animator>().SetBool("OnRightDown", false);
			CardName.text = card.Name;
			CardDesc.text = card.Desc;
			CardImage.sprite = card.Image;
			LeftText.text = card.fText;
			RightText.text = card.sText;
			DescGameObj.gameObject.GetComponent<Animator> ().SetBool ("ShowText", true);
			isDed = true;
			Left.interactable = true;
			Right.interactable= true;
		} else if (WorldAmount >= 150 || WorldAmount <= 0 ) {
			// Range(1, 4) yields 1, 2 or 3, one death card each.
			int roll = UnityEngine.Random.Range (1, 4);
			CardsEN card = cd1;
			if (roll == 1) {
				card = cd6;
			} else if (roll == 2) {
				card = cd7;
			} else if (roll == 3) {
				card = cd8;
			}
			yield return new WaitForSeconds (1.5f);
			CardAnim.GetComponent<Animator>().SetBool("OnLeftDown", false);
			CardAnim.GetComponent<Animator>().SetBool("OnRightDown", false);
			CardName.text = card.Name;
			CardDesc.text = card.Desc;
			CardImage.sprite = card.Image;
			LeftText.text = card.fText;
			RightText.text = card.sText;
			DescGameObj.gameObject.GetComponent<Animator> ().SetBool ("ShowText", true);
			isDed = true;
			Left.interactable = true;
			Right.interactable = true;
		} else if (MoneyAmount >= 150) {
			// Range(1, 3) yields 1 or 2.
			int roll = UnityEngine.Random.Range (1, 3);
			CardsEN card = cd1;
			if (roll == 1) {
				card = cd10;
			} else if (roll == 2) {
				card = cd11;
			}
			yield return new WaitForSeconds (1.5f);
			CardAnim.GetComponent<Animator>().SetBool("OnLeftDown", false);
			CardAnim.GetComponent<Animator>().SetBool("OnRightDown", false);
			CardName.text = card.Name;
			CardDesc.text = card.Desc;
			CardImage.sprite = card.Image;
			LeftText.text = card.fText;
			RightText.text = card.sText;
			DescGameObj.gameObject.GetComponent<Animator> ().SetBool ("ShowText", true);
			isDed = true;
			Left.interactable = true;
			Right.interactable = true;
		} else if (MoneyAmount <= 0) {
			CardsEN card = cd12;
			yield return new WaitForSeconds (1.5f);
			CardAnim.GetComponent<Animator>().SetBool("OnLeftDown", false);
			CardAnim.GetComponent<Animator>().SetBool("OnRightDown", false);
			CardName.text = card.Name;
			CardDesc.text = card.Desc;
			CardImage.sprite = card.Image;
			LeftText.text = card.fText;
			RightText.text = card.sText;
			DescGameObj.gameObject.GetComponent<Animator> ().SetBool ("ShowText", true);
			isDed = true;
			Left.interactable = true;
			Right.interactable = true;
		} else {


			// Follow-up rules are checked before the year events and the random draw, and each
			// reads LastRandom and TrueAnswer from the answer just given. A left answer on the
			// dice card (71) shows it again.
			if (LastRandom == 71 && TrueAnswer) {
				r = 71;
			} else if (LastRandom == 63 && TrueAnswer && WasFightWithGen == false) {
				// Left answer on the general's challenge, before any fight: the roll is 1 to 9, so
				// 6 to 9 wins (4 chances in 9) and 1 to 5 loses. The same card is shown again, and
				// the outcome text is filled in further down.
				int roll = UnityEngine.Random.Range(1,10);
				if (roll>5){
					genstatus = GeneralFightStatus.Won;
				}else{
					genstatus = GeneralFightStatus.Lose;
				}
				r = 63;
				WasFightWithGen = true;
		} else if (LastRandom == 62 && TrueAnswer == false) {
			int roll = UnityEngine.Random.Range(1,10);

			if (roll>5){
				chaesStatus = SecondBoom4oes.Boom;
			}else{
				chaesStatus = SecondBoom4oes.Norm;
			}
			r = 62;
		} else if (LastRandom == 56 && TrueAnswer == true) {
			r = 98;
		} else if (LastRandom == 2 && TrueAnswer && PolkovnikSdoh == false && this.HasWife == false) {
			r = 66;
			PolkovnikSdoh = true;
		}
		else if (LastRandom == 66 && TrueAnswer && HasWife == false && PolkovnikSdoh == true)
		{
			//Достижение Свадьба
			Social.ReportProgress(achievement_wedding, 100.0, (bool success) => {
				// handle success or failure
			});

			// After a left answer on the proposal, the wedding is reported and a random index is
			// drawn. HasWife is set before the reroll loop runs, so the loop already admits the
			// married-only cards and refuses card 2.
			r = UnityEngine.Random.Range(0, ListOfCardsEN.Count);



			this.HasWife = true;

			// The card drawn here is not a story card, so answering it counts toward the year.
			isStory = false;

			// Rerolls until the index is allowed. The draw excludes the previous card, one-shot
			// story cards, the ending cards, card 10 while Money is above 50, and card 62 until
			// Chernobyl has happened. Card 2 is allowed only before marriage, and cards 34, 67, 68,
			// 96 and 97 only after it. This loop only ends if at least one index passes, so keep
			// allowed cards in the list.
			while (r == LastRandom
				|| (r == 10 && this.MoneyAmount > 50)
				|| (r == 62 && !this.is4ayyes)
				|| (r == 2 && this.HasWife)
				|| ((r == 67 || r == 68 || r == 96 || r == 97 || r == 34) && !this.HasWife)
				|| (r == 63 && !this.WasFightWithGen)
				|| (r == 98)
				|| (r == 18)
				|| (r == 19)
				|| (r == 21)
				|| (r == 66)
				|| (r == 45)
				|| (r == 44)
				|| (r == 63)
				|| (r == 81)
				|| (r == 82)
				|| (r == 83)
				|| (r == 84)
				|| (r == 85)
				|| (r == 86)
				|| (r == 87)
				|| (r == 88)
				|| (r == 89)
				|| (r == 90)
			)

				{
					// Each retry draws from the full range again, so the expected number of tries
					// grows with how many indices the current state excludes.
					r = UnityEngine.Random.Range(0, ListOfCardsEN.Count);
				}
		}  else if (Year % 15 == 0 && !this.generealWas) {
			this.isStory = true;
			this.generealWas = true;
			r = 63;
		} else if (Year == 1961 && GagarinLetal == false) {
			//Достижение "Космос наш"
			Social.ReportProgress(achievement_space_is_our, 100.0, (bool success) => {
				// handle success or failure
			});
			// Cards 18, 19 and 21 can only be reached from these year branches; each sets its flag
			// first so it appears once.
			GagarinLetal = true;
			r = 18;
		} else if (Year == 1957 && Sputnik == false) {
			Sputnik = true;
			r = 19;
		} else if (Year == 1980 && MiwkaPiwka == false) {
			MiwkaPiwka = true;
			r = 21;
		} else if (Year == 1949 && IsLenin == false) {
			//КАРТОЧКИ С ЛЕНИНЫМ
			Social.ReportProgress(achievement_lenin, 100.0, (bool success) => {
				// handle success or failure
			});

			// The 1949 chain shows 81, then 82, then 83, each chosen because the previous card is
			// LastRandom. These are story cards, so the three answers do not advance the year, and
			// IsLenin closes the chain once 83 is picked. The achievement is reported on each of
			// the three draws.
			isStory = true;
			r = 81;
			if (LastRandom == 81) {
				r = 82;
			}
			if (LastRandom == 82) {
				r = 83;
				IsLenin = true;
			}
		} else if (Year == 1968) {
			// Shows card 84 and moves Year to 1969 at once, so this branch fires a single time.
			r = 84;
			Year = Year + 1;
			isStory = true;
		} else if (Year == 1993) {
			// Ending chain for 1993: 86, 87, 88 and 89 in turn. Once 89 has been answered r is
			// left unchanged, so card 89 is drawn again while YouWin runs the credits and loads
			// the next scene.
			isStory = true;
			if (End == false) {
				r = 86;
			}
			End = true;
			if (LastRandom == 86) {
				r = 87;
			}
			if (LastRandom == 87) {
				r = 88;
			}
			if (LastRandom == 88) {
				r = 89;
			}
			if (LastRandom == 89) {
				StartCoroutine (YouWin ());
				Social.ReportProgress(achievement_congratulations, 100.0, (bool success) => {
					// handle success or failure
				});
			}
		} else if (Year == 1986 && is4ayyes == false) {
			// Shows the Chernobyl card 44 once; is4ayyes then unlocks index 62 in the random draw.
			r = 44;
			isStory = true;
			is4ayyes = true;

			//Достижение Чернобыль
			Social.ReportProgress(achievement_chernobyl, 100.0, (bool success) => {
				// handle success or failure
			});
		} else {
			isStory = false;
			// Default path: a random index, filtered by the same rules as the wedding branch
			// above.
			r = UnityEngine.Random.Range (0, ListOfCardsEN.Count);

			while (r == LastRandom
			    || (r == 10 && this.MoneyAmount > 50)
				|| (r == 62 && !this.is4ayyes)
				|| (r == 2 && this.HasWife)
				|| ((r == 67 || r == 68 || r == 96 || r == 97 || r == 34) && !this.HasWife)
				|| (r == 63 && !this.WasFightWithGen)
				|| (r == 98)
				|| (r == 18)
				|| (r == 19)
				|| (r == 21)
				|| (r == 66)
				|| (r == 45)
				|| (r == 44)
				|| (r == 63)
				|| (r == 81)
				|| (r == 82)
				|| (r == 83)
				|| (r == 84)
				|| (r == 85)
				|| (r == 86)
				|| (r == 87)
				|| (r == 88)
				|| (r == 89)
				|| (r == 90)
				)

				{
					r = UnityEngine.Random.Range (0, ListOfCardsEN.Count);
				}
		}
			// Every normal path reaches here with r chosen; the debug override swaps only the card
			// displayed.
			CardsEN card = ListOfCardsEN [r];

			if (isDebug == true) {
				card = ListOfCardsEN [DebugQ];
			}

			yield return new WaitForSeconds (1.5f);
			CardAnim.GetComponent<Animator>().SetBool("OnLeftDown", false);
			CardAnim.GetComponent<Animator>().SetBool("OnRightDown", false);
			CardName.text = card.Name;

		// The repeated dice card keeps its name and image but gets this text; the last else below
		// skips the normal description for it.
		if (LastRandom == 71 && r == 71) {
			CardDesc.text = "I have more than you. Want to play again?";

			//Достижение:Страсть
			Social.ReportProgress(achievement_passion, 100.0, (bool success) => {
				// handle success or failure
			});
		}



		// LastRandom still holds the previous index here, so these checks describe the card just
		// answered. A won fight shows its text once, then genstatus becomes Skip so it never shows
		// again. A lost fight or a second explosion shows its text and sets isDed, so the next
		// press ends the run.
		if (LastRandom == 63 && genstatus == GeneralFightStatus.Won && WasFightWithGen == true) {
			CardDesc.text = "You won!";
			genstatus = GeneralFightStatus.Skip;
		}else if (LastRandom == 63 && genstatus == GeneralFightStatus.Lose && WasFightWithGen == true) {
			CardDesc.text = "You lose!";
			isDed = true;
		}else if (LastRandom == 62 && chaesStatus == SecondBoom4oes.Boom) {
			CardDesc.text = "There was a second massive explosion. The people stormed and overthrew the throne with you!";
			isDed = true;
		}else if (LastRandom == 62 && chaesStatus == SecondBoom4oes.Norm) {
			CardDesc.text = "Our fears were confirmed, your people were the causes that could lead to an explosion. You have awarded them for their courage!";
			chaesStatus = SecondBoom4oes.Skip;

			//Взрыв не состоится
			Social.ReportProgress(achievement_explosion_will_not, 100.0, (bool success) => {
				// handle success or failure
			});
		}else if (!(LastRandom == 71 && r == 71)) {
			CardDesc.text = card.Desc;
		}
			// Loads the new card's deltas for FirstBttn or SecondBttn to apply on the next press.
			CardImage.sprite = card.Image;
			TempWorld1 = card.CWord1;
			TempWorld2 = card.CWord2;
			TempMoney1 = card.CMoney1;
			TempMoney2 = card.CMoney2;
			TempPeople1 = card.CPeople1;
			TempPeople2 = card.CPeople2;
			TempArmy1 = card.CArmy1;
			TempArmy2 = card.CArmy2;
			LeftText.text = card.fText;
			RightText.text = card.sText;
			// LastRandom is updated only now, after every check above has read the old value.
			LastRandom = r;
			if (isDebug == true) {
				LastRandom = DebugQ;
			}
			yield return new WaitForSeconds (0.5f);
			DescGameObj.gameObject.GetComponent<Animator> ().SetBool ("ShowText", true);
			// Clears the green and red highlights that FirstBttn or SecondBttn set on the previous
			// answer.
			World.color = Color.white; //Цвет на стартовый
			Money.color = Color.white; //Цвет на стартовый
			People.color = Color.white; //Цвет на стартовый
			Army.color = Color.white; //Цвет на стартовый
			yield return new WaitForSeconds (0.5f);
			// The buttons unlock 2.5 s after the press in all.
			Left.interactable = true;
			Right.interactable= true;
		}
	}

	/// <summary>
	/// Plays the credits for 32 s, then loads scene 3, the same scene a death loads.
	/// </summary>
	IEnumerator YouWin () {
		FaderOUT.SetActive (true);
		OverCredits.SetActive (true);
		yield return new WaitForSeconds (32);
		SceneManager.LoadScene (3);
	}

	/// <summary>
	/// Runs every frame: refreshes the year label, handles the year change once ChangeYear reaches
	/// 3, and keeps the background and music in line with isStory.
	/// </summary>
	void Update () {
		YearText.text = Year.ToString ();


		// Builds a fresh year interstitial after each showing; LoadRek limits this to one request
		// per year.
		if(ChangeYear == 0 && LoadRek == false){
			YearInter = new GoogleMobileAds.Api.InterstitialAd(YearAd);
			AdRequest requestyear = new GoogleMobileAds.Api.AdRequest.Builder().Build();
			YearInter.LoadAd(requestyear);
			LoadRek = true;
		}

		// Year change after three counted answers; the ad shows unless the "ad_block" purchase is
		// owned. Bonuses are added to the stats once more here, but bars and death checks only
		// follow the next answer's ChangeCard, so a stat pushed to 0 here is judged only after
		// that answer.
		if(ChangeYear == 3){
			if (PurchaseManager.CheckBuyState ("ad_block") == false) {
				YearInter.Show();
			}
			LoadRek = false;
			ChangeYear = 0;
			Year++;
			WorldAmount = WorldAmount + BonusWorld;
			MoneyAmount = MoneyAmount + BonusMoney;
			PeopleAmount = PeopleAmount + BonusPeople;
			ArmyAmount = ArmyAmount + BonusArmy;
			// Lets the general appear again in the next year divisible by 15.
			generealWas = false;

			// A slot set to 5 expires on the fifth year change: 5, 4, 3, 2, 1, 0. A bonus won on
			// the third answer of a year loses its first count at once, because this tick follows
			// that press.
			if (FirstBonusValidate != 0) {
				FirstBonusValidate = FirstBonusValidate - 1;
			}
			if (SecondBonusValidate != 0) {
				SecondBonusValidate = SecondBonusValidate - 1;
			}
			if (ThirdBonusValidate != 0) {
				ThirdBonusValidate = ThirdBonusValidate - 1;
			}
			// A slot is cleared when its counter reaches 0. Each clear sets its bonus to 0,
			// even if another slot of the same stat is still running.
			if (FirstBonusValidate == 0 && FirstBonusStat == "Money") {
				FirstBonusStat = "None";
				BonusMoney = 0;
				FirstBonus.sprite = null;
			} else if (FirstBonusValidate == 0 && FirstBonusStat == "People") {
				FirstBonusStat = "None";
				BonusPeople = 0;
				FirstBonus.sprite = null;
			} else if (FirstBonusValidate == 0 && FirstBonusStat == "Army") {
				FirstBonusStat = "None";
				BonusArmy = 0;
				FirstBonus.sprite = null;
			} else if (FirstBonusValidate == 0 && FirstBonusStat == "World") {
				FirstBonusStat = "None";
				BonusWorld = 0;
				FirstBonus.sprite = null;
			}

			if (SecondBonusValidate == 0 && SecondBonusStat == "Money") {
				SecondBonusStat = "None";
				BonusMoney = 0;
				SecondBonus.sprite = null;
			} else if (SecondBonusValidate == 0 && SecondBonusStat == "People") {
				SecondBonusStat = "None";
				BonusPeople = 0;
				SecondBonus.sprite = null;
			} else if (SecondBonusValidate == 0 && SecondBonusStat == "Army") {
				SecondBonusStat = "None";
				BonusArmy = 0;
				SecondBonus.sprite = null;
			} else if (SecondBonusValidate == 0 && SecondBonusStat == "World") {
				SecondBonusStat = "None";
				BonusWorld = 0;
				SecondBonus.sprite = null;
			}

			if (ThirdBonusValidate == 0 && ThirdBonusStat == "Money") {
				ThirdBonusStat = "None";
				BonusMoney = 0;
				ThirdBonus.sprite = null;
			} else if (ThirdBonusValidate == 0 && ThirdBonusStat == "People") {
				ThirdBonusStat = "None";
				BonusPeople = 0;
				ThirdBonus.sprite = null;
			} else if (ThirdBonusValidate == 0 && ThirdBonusStat == "Army") {
				ThirdBonusStat = "None";
				BonusArmy = 0;
				ThirdBonus.sprite = null;
			} else if (ThirdBonusValidate == 0 && ThirdBonusStat == "World") {
				ThirdBonusStat = "None";
				BonusWorld = 0;
				ThirdBonus.sprite = null;
			}
		}


		// Story cards get BackImage and StoryMusic. The isPlaying checks make the swap happen once
		// per change instead of every frame, and Pause and UnPause keep GameMusic's position.
		if (isStory == true) {
			BackImage.gameObject.SetActive (true);
			if (StoryMusic.isPlaying == false) {
				StoryMusic.Play ();
				GameMusic.Pause ();

			}
		} else {
			BackImage.gameObject.SetActive (false);
			if (StoryMusic.isPlaying == true) {
				StoryMusic.Stop ();
				GameMusic.UnPause ();

			}
		}
	}

	/// <summary>
	/// Animates the World bar toward WorldAmount / 150 in steps of 0.01 every 0.05 s, and stops
	/// when both values round to the same two decimals. Going from 0.50 to a World of 60 (0.40)
	/// takes 10 steps, about 0.5 s.
	/// </summary>
	IEnumerator ChangeWorldValue () {
		// Caps the stat at 150, so the bar target is never above 1 and the death check sees
		// exactly 150.
		if (WorldAmount >= 150) {
			WorldAmount = 150;
		}
		if (World.fillAmount != WorldAmount / 150) {
			if (World.fillAmount > WorldAmount / 150) {
				// Comparing two-decimal strings instead of floats lets repeated 0.01 steps, which
				// gather rounding error, still meet the target.
				while (World.fillAmount.ToString("0.00") != (WorldAmount / 150).ToString("0.00")){
					yield return new WaitForSeconds(.05f);
					World.fillAmount -= 0.01f;				}
			} else {
				while (World.fillAmount.ToString("0.00") != (WorldAmount / 150).ToString("0.00")){
					yield return new WaitForSeconds(.05f);
					World.fillAmount += 0.01f;				}
			}
		}
	}

	/// <summary>
	/// Same stepping and stop rule as ChangeWorldValue, for the Money bar.
	/// </summary>
	IEnumerator ChangeMoneyValue () {
		if (MoneyAmount >= 150) {
			MoneyAmount = 150;
		}
		if (Money.fillAmount != MoneyAmount / 150) {
			if (Money.fillAmount > MoneyAmount / 150) {
				while (Money.fillAmount.ToString("0.00") != (MoneyAmount / 150).ToString("0.00")){
					yield return new WaitForSeconds(.05f);
					Money.fillAmount -= 0.01f;				}
			} else {
				while (Money.fillAmount.ToString("0.00") != (MoneyAmount / 150).ToString("0.00")){
					yield return new WaitForSeconds(.05f);
					Money.fillAmount += 0.01f;				}
			}
		}
	}

	/// <summary>
	/// Same stepping and stop rule as ChangeWorldValue, for the People bar.
	/// </summary>
	IEnumerator ChangePeopleValue () {
		if (PeopleAmount >= 150) {
			PeopleAmount = 150;
		}
		if (People.fillAmount != PeopleAmount / 150) {
			if (People.fillAmount > PeopleAmount / 150) {
				while (People.fillAmount.ToString("0.00") != (PeopleAmount / 150).ToString("0.00")){
					yield return new WaitForSeconds(.05f);
					People.fillAmount -= 0.01f;				}
			} else {
				while (People.fillAmount.ToString("0.00") != (PeopleAmount / 150).ToString("0.00")){
					yield return new WaitForSeconds(.05f);
					People.fillAmount += 0.01f;				}
			}
		}
	}

	/// <summary>
	/// Same stepping and stop rule as ChangeWorldValue, for the Army bar.
	/// </summary>
	IEnumerator ChangeArmyValue () {
		if (ArmyAmount >= 150) {
			ArmyAmount = 150;
		}
		if (Army.fillAmount != ArmyAmount / 150) {
			if (Army.fillAmount > ArmyAmount / 150) {
				while (Army.fillAmount.ToString("0.00") != (ArmyAmount / 150).ToString("0.00")){
					yield return new WaitForSeconds(.05f);
					Army.fillAmount -= 0.01f;				}
			} else {
				while (Army.fillAmount.ToString("0.00") != (ArmyAmount / 150).ToString("0.00")){
					yield return new WaitForSeconds(.05f);
					Army.fillAmount += 0.01f;				}
			}
		}
	}

	/// <summary>
	/// Closes the tutorial and lets the right button answer card 0 from now on; it also reports the
	/// tutorial achievement.
	/// </summary>
	public void ClosePanel () {


		//Достижение "Обучение пройдено"
		Social.ReportProgress(achievement_tutorial_is_completed, 100.0, (bool success) => {
			// handle success or failure
		});



		ScrollTutorial.SetActive (false);
		TutorialWas = true;
	}

	/// <summary>
	/// Entry point for a press on either answer button. Before the tutorial is closed, the right
	/// button on card 0 only opens the tutorial. A press while isDed ends the run. Any other press
	/// applies the answer, counts it toward the year unless the card is a story card, and starts
	/// ChangeCard.
	/// </summary>
	public void BttnDown (bool isLeft) {
		if (r == 0 && isLeft == false && TutorialWas == false) {
			SecondBttn ();
		} else {
		// Dead: reports the first-death achievement on each death, requests the game-over
		// interstitial and leaves the scene.
		if (isDed == true) {


			//Достижение Первая Смерть
			Social.ReportProgress(achievement_first_death, 100.0, (bool success) => {
				// handle success or failure
			});



			// The ad shows from HandleAdLoaded when loading finishes; the scene switch in
			// IsDedSdoh starts right away.
			OverInter = new GoogleMobileAds.Api.InterstitialAd(OverAd);
			AdRequest requestover = new GoogleMobileAds.Api.AdRequest.Builder().Build();

			OverInter.LoadAd(requestover);
			OverInter.OnAdLoaded += HandleAdLoaded;
			
			
			
			
			StartCoroutine (IsDedSdoh ());

		} else {
			// Locks both buttons until ChangeCard unlocks them.
			Left.interactable = false;
			Right.interactable= false;
			if (isLeft == true) {
				FirstBttn ();
				CardAnim.GetComponent<Animator>().SetBool("OnLeftDown", true);
			} else {
				SecondBttn();
				CardAnim.GetComponent<Animator>().SetBool("OnRightDown", true);
			}
			// isStory still describes the card being answered here, since ChangeCard has not run
			// yet.
			if(isStory == false){
				ChangeYear++;
			}
			StartCoroutine (ChangeCard());
		}
		}
	}


	/// <summary>
	/// Shows the game-over interstitial once it has loaded, unless "ad_block" is owned.
	/// </summary>
	void HandleAdLoaded(object sender, System.EventArgs args)
		{
			
				if (PurchaseManager.CheckBuyState ("ad_block") == false) {
					OverInter.Show();
				}

			
			
		}

	/// <summary>
	/// Fades out for 2 s, then loads scene 3.
	/// </summary>
	IEnumerator IsDedSdoh () {
		Fader.SetActive (true);
		yield return new WaitForSeconds (2);
		SceneManager.LoadScene(3);
	}

	/// <summary>
	/// Releases the press flag for the side let go; ChangeCard also clears both flags after its
	/// wait.
	/// </summary>
	public void BttnUp (bool isLeft) {
		if (isLeft == true) {
			CardAnim.GetComponent<Animator>().SetBool("OnLeftDown", false);
		} else {
			CardAnim.GetComponent<Animator>().SetBool("OnRightDown", false);
		}
	}

	/// <summary>
	/// Applies the left answer. Each stat changes by the card's left delta plus its running bonus,
	/// the bars turn green, red or white by the sign of that sum, and some indices also fill a
	/// bonus slot. For example, a left People delta of +15 with BonusPeople 5 raises People by 20
	/// and turns its bar green.
	/// </summary>
	public void FirstBttn () {

		// A left World delta of 228 resets all four stats to 50 instead of applying any delta.
		if (TempWorld1 == 228) {
			WorldAmount = 50;
			MoneyAmount = 50;
			PeopleAmount = 50;
			ArmyAmount = 50;
		} else {
			// The sums are written back into the Temp fields; ChangeCard reloads those fields from
			// the next card.
			TempWorld1 = TempWorld1 + BonusWorld;
			TempMoney1 = TempMoney1 + BonusMoney;
			TempPeople1 = TempPeople1 + BonusPeople;
			TempArmy1 = TempArmy1 + BonusArmy;
			WorldAmount = WorldAmount + TempWorld1;
			MoneyAmount = MoneyAmount + TempMoney1;
			PeopleAmount = PeopleAmount + TempPeople1;
			ArmyAmount = ArmyAmount + TempArmy1;
			// Colours come from the sum including the bonus, so a zero-effect card turns a bar
			// green while a positive bonus runs.
			if (TempWorld1 > 0) {
				World.color = Color.green;
			} else if (TempWorld1 < 0) {
				World.color = Color.red;
			} else {
				World.color = Color.white;
			}
			if (TempMoney1 > 0) {
				Money.color = Color.green;
			} else if (TempMoney1 < 0) {
				Money.color = Color.red;
			} else {
				Money.color = Color.white;
			}
			if (TempPeople1 > 0) {
				People.color = Color.green;
			} else if (TempPeople1 < 0) {
				People.color = Color.red;
			} else {
				People.color = Color.white;
			}
			if (TempArmy1 > 0) {
				Army.color = Color.green;
			} else if (TempArmy1 < 0) {
				Army.color = Color.red;
			} else {
				Army.color = Color.white;
			}
		}
		// Left on the sports championship card (14) adds a People bonus of 5 for 5 years in the
		// first free slot; with all three slots taken, nothing is added.
		if (r == 14) {
			if (FirstBonus.sprite == null) {
				FirstBonus.sprite = PeopleSprite;
				BonusPeople = 5;
				FirstBonusStat = "People";
				FirstBonusValidate = 5;
			} else if (SecondBonus.sprite == null) {
				SecondBonus.sprite = PeopleSprite;
				BonusPeople = 5;
				SecondBonusStat = "People";
				SecondBonusValidate = 5;
			} else if (ThirdBonus.sprite == null) {
				ThirdBonus.sprite = PeopleSprite;
				BonusPeople = 5;
				ThirdBonusStat = "People";
				ThirdBonusValidate = 5;
			}
		}

		// Left on the warehouses card (36) fills two slots, People +10 and Money +10.
		if (r == 36) {
			if (FirstBonus.sprite == null) {
				FirstBonus.sprite = PeopleSprite;
				BonusPeople = 10;
				FirstBonusStat = "People";
				FirstBonusValidate = 5;
			} else if (SecondBonus.sprite == null) {
				SecondBonus.sprite = PeopleSprite;
				BonusPeople = 10;
				SecondBonusStat = "People";
				SecondBonusValidate = 5;
			} else if (ThirdBonus.sprite == null) {
				ThirdBonus.sprite = PeopleSprite;
				BonusPeople = 10;
				ThirdBonusStat = "People";
				ThirdBonusValidate = 5;
			}
			// The block above has just taken a slot, so this one lands in the next free one; with
			// only one slot free, the Money bonus is skipped.
			if (FirstBonus.sprite == null) {
				FirstBonus.sprite = MoneySprite;
				BonusMoney = 10;
				FirstBonusStat = "Money";
				FirstBonusValidate = 5;
			} else if (SecondBonus.sprite == null) {
				SecondBonus.sprite = MoneySprite;
				BonusMoney = 10;
				SecondBonusStat = "Money";
				SecondBonusValidate = 5;
			} else if (ThirdBonus.sprite == null) {
				ThirdBonus.sprite = MoneySprite;
				BonusMoney = 10;
				ThirdBonusStat = "Money";
				ThirdBonusValidate = 5;
			}
		}

		// Left on the weapon-printing card (74) adds Army +10 for 5 years.
		if (r == 74) {
			if (FirstBonus.sprite == null) {
				FirstBonus.sprite = ArmySprite;
				BonusArmy = 10;
				FirstBonusStat = "Army";
				FirstBonusValidate = 5;
			} else if (SecondBonus.sprite == null) {
				SecondBonus.sprite = ArmySprite;
				BonusArmy = 10;
				SecondBonusStat = "Army";
				SecondBonusValidate = 5;
			} else if (ThirdBonus.sprite == null) {
				ThirdBonus.sprite = ArmySprite;
				BonusArmy = 10;
				ThirdBonusStat = "Army";
				ThirdBonusValidate = 5;
			}
		}

		// Card 20 (crisis) sets a World bonus of -10 for 5 years.
		if (r == 20) {
			if (FirstBonus.sprite == null) {
				FirstBonus.sprite = WorldSprite;
				BonusWorld = -10;
				FirstBonusStat = "World";
				FirstBonusValidate = 5;
			} else if (SecondBonus.sprite == null) {
				SecondBonus.sprite = WorldSprite;
				BonusWorld = -10;
				SecondBonusStat = "World";
				SecondBonusValidate = 5;
			} else if (ThirdBonus.sprite == null) {
				ThirdBonus.sprite = WorldSprite;
				BonusWorld = -10;
				ThirdBonusStat = "World";
				ThirdBonusValidate = 5;
			}
		}

		// Left on the league card (95) adds World +10 for 5 years.
		if (r == 95) {
			if (FirstBonus.sprite == null) {
				FirstBonus.sprite = WorldSprite;
				BonusWorld = 10;
				FirstBonusStat = "World";
				FirstBonusValidate = 5;
			} else if (SecondBonus.sprite == null) {
				SecondBonus.sprite = WorldSprite;
				BonusWorld = 10;
				SecondBonusStat = "World";
				SecondBonusValidate = 5;
			} else if (ThirdBonus.sprite == null) {
				ThirdBonus.sprite = WorldSprite;
				BonusWorld = 10;
				ThirdBonusStat = "World";
				ThirdBonusValidate = 5;
			}
		}
		// Recorded for ChangeCard's follow-up rules, which run right after this method.
		TrueAnswer = true;
	}

	/// <summary>
	/// Applies the right answer the same way as FirstBttn, but no index adds a bonus slot.
	/// </summary>
	public void SecondBttn () {
		// On card 0 before the tutorial is closed, this only opens the tutorial, without applying
		// effects or touching TrueAnswer.
		if (r == 0 && TutorialWas == false) {
			ScrollTutorial.SetActive (true);
		} else {
			// Here the 228 reset is followed by the right deltas as well, since there is no else.
			if (TempWorld1 == 228) {
				WorldAmount = 50;
				MoneyAmount = 50;
				PeopleAmount = 50;
				ArmyAmount = 50;
			}
			TempWorld2 = TempWorld2 + BonusWorld;
			TempMoney2 = TempMoney2 + BonusMoney;
			TempPeople2 = TempPeople2 + BonusPeople;
			TempArmy2 = TempArmy2 + BonusArmy;
			WorldAmount = WorldAmount + TempWorld2;
			MoneyAmount = MoneyAmount + TempMoney2;
			PeopleAmount = PeopleAmount + TempPeople2;
			ArmyAmount = ArmyAmount + TempArmy2;
			if (TempWorld2 > 0) {
				World.color = Color.green;
			} else if (TempWorld2 < 0) {
				World.color = Color.red;
			} else {
				World.color = Color.white;
			}
			if (TempMoney2 > 0) {
				Money.color = Color.green;
			} else if (TempMoney2 < 0) {
				Money.color = Color.red;
			} else {
				Money.color = Color.white;
			}
			if (TempPeople2 > 0) {
				People.color = Color.green;
			} else if (TempPeople2 < 0) {
				People.color = Color.red;
			} else {
				People.color = Color.white;
			}
			if (TempArmy2 > 0) {
				Army.color = Color.green;
			} else if (TempArmy2 < 0) {
				Army.color = Color.red;
			} else {
				Army.color = Color.white;
			}
			TrueAnswer = false;
		}
	}

	/// <summary>
	/// Intro deck animation started by Start. The buttons stay locked; after 1 s, fifteen
	/// background card copies are spawned 0.1 s apart at CardPos, about 2.5 s in all. Then the
	/// FaderOUT overlay is hidden and the buttons unlock.
	/// </summary>
	IEnumerator CardsENBgCour () {
		Left.interactable = false;
		Right.interactable= false;
		yield return new WaitForSeconds(1f);   
		for (int i = 1; i <= 15; i++) {
			yield return new WaitForSeconds(.1f);
			// Each copy is parented to the scene object named CardBackAnim, which has to exist, or
			// Find returns null and the next line throws.
			GameObject go = Instantiate(BgCard,  new Vector3 (CardPos.transform.position.x,CardPos.transform.position.y) , Quaternion.Euler(0f, 0f, 0f)) as GameObject;
			go.transform.parent = GameObject.Find("CardBackAnim").transform;
			go.transform.localScale = new Vector3 (0.998969f, 0.998969f, 0.998969f);
		}
		FaderOUT.SetActive(false);
			Left.interactable = true;
			Right.interactable= true;
	}

	/// <summary>
	/// Unity calls this on both pause and resume, so the current index, year progress, story flags,
	/// fight and explosion outcomes and the four stats are written to PlayerPrefs each time. The
	/// two enums are stored as their integer values; the bonus slots, TutorialWas and End are not
	/// among the keys.
	/// </summary>
	void OnApplicationPause (bool pause) {
		PlayerPrefs.SetInt ("SaveCard", r);
		PlayerPrefs.SetInt ("LastRandom", LastRandom);
		PlayerPrefs.SetInt ("Year", Year);
		PlayerPrefs.SetInt ("YearCount", ChangeYear);
		PlayerPrefs.SetInt ("generealWas", Convert.ToInt32(generealWas));
		PlayerPrefs.SetInt ("IsLenin", Convert.ToInt32(IsLenin));
		PlayerPrefs.SetInt ("is4ayyes", Convert.ToInt32(is4ayyes));
		PlayerPrefs.SetInt ("HasWife", Convert.ToInt32(HasWife));
		PlayerPrefs.SetInt ("PolkovnikSdoh", Convert.ToInt32(PolkovnikSdoh));
		PlayerPrefs.SetInt ("WasFightWithGen", Convert.ToInt32(WasFightWithGen));
		PlayerPrefs.SetInt ("GagarinLetal", Convert.ToInt32(GagarinLetal));
		PlayerPrefs.SetInt ("MiwkaPiwka", Convert.ToInt32(MiwkaPiwka));
		PlayerPrefs.SetInt ("Sputnik", Convert.ToInt32(Sputnik));
		PlayerPrefs.SetInt ("genstatus", Convert.ToInt32(genstatus));
		PlayerPrefs.SetInt ("chaesStatus", Convert.ToInt32(chaesStatus));
		PlayerPrefs.SetFloat ("WorldAmount", WorldAmount);
		PlayerPrefs.SetFloat ("MoneyAmount", MoneyAmount);
		PlayerPrefs.SetFloat ("PeopleAmount", PeopleAmount);
		PlayerPrefs.SetFloat ("ArmyAmount", ArmyAmount);
	}
}
