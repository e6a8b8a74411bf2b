/*
 * Holds the whole persistent profile of a player: currency, purchases, unlock and tutorial flags,
 * play history, saved and auto-saved puzzles, account and social identifiers, score arrays and
 * offer or popup state. It is a plain bag of fields with no behavior, read and written by
 * protobuf-net through the ProtoMember tags and by DataContractSerializer through DataMember.
 * Every member is optional, and under EmitDefaultValue = false a zero, false, null or default
 * DateTime is left out of DataContract output, so readers must treat a missing field as its
 * default. Nested PlayedPuzzleData, Puzzle, Avatar and CachedJson values are serialized inside it.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

[DataContract]
[ProtoContract()]
public class Player
{
	/// <summary>
	/// Tags run without gaps from 1 to 85, and protobuf-net matches stored fields by these numbers,
	/// so a new field should take 86 and an existing tag must keep its number and type or older
	/// saves will load into the wrong field.
	/// </summary>
	[ProtoMember(1)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public int Coins;
	[ProtoMember(2)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public int SaveSlots;
	/// <summary>
	/// An unset DateTime is default(DateTime), that is DateTime.MinValue, which is the value
	/// EmitDefaultValue = false leaves out; the same holds for every DateTime field here.
	/// </summary>
	[ProtoMember(3)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public DateTime LastOpened;
	/// <summary>
	/// Has no initializer, so it is null on a fresh Player and can still be null after loading; the
	/// same holds for every array, list and dictionary field here.
	/// </summary>
	[ProtoMember(4)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public List<PlayedPuzzleData> History;
	/// <summary>
	/// Maps a string key to a PlayedPuzzleData record; protobuf-net writes a dictionary as repeated
	/// key/value pairs, so both types must stay serializable.
	/// </summary>
	[ProtoMember(5)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public Dictionary<string, PlayedPuzzleData> Saved;
	[ProtoMember(6)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool[] PurchasedDifficulties;
	[ProtoMember(7)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public int[] PurchasedBatches;
	/// <summary>
	/// A flag array with no size of its own; BoolProperties below names 14 positions (0 to 13) and
	/// its NumOf member equals 14, which fits as this array's length.
	/// </summary>
	[ProtoMember(8)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool[] BooleanProperties;
	/// <summary>
	/// Keyed by the Puzzle.Difficulty enum, so protobuf-net stores each key as that enum's integer
	/// value.
	/// </summary>
	[ProtoMember(9)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public Dictionary<Puzzle.Difficulty, Avatar> AvatarsForDifficulties;
	[ProtoMember(10)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public int SaveSlotIncrement;
	[ProtoMember(11)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public int GamePlaysCount;
	[ProtoMember(12)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool GameCenterOn;
	[ProtoMember(13)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool HasOpenedGame;
	[ProtoMember(14)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool HasUnlockedHero;
	[ProtoMember(15)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool HasUnlockedDemigod;
	[ProtoMember(16)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool HasUnlockedOlympian;
	[ProtoMember(17)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool HasUnlockedTitan;
	[ProtoMember(18)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool HasRestoredPurchases;
	[ProtoMember(19)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public int TotalScore;
	[ProtoMember(20)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public int PurchasedCoins;
	[ProtoMember(21)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public int ConsecutiveDaysPlayed;
	[ProtoMember(22)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string Email;
	[ProtoMember(23)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string FullName;
	[ProtoMember(24)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string TeamID;
	[ProtoMember(25)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string TeamName;
	[ProtoMember(26)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string NicknameTeam;
	[ProtoMember(27)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string AltEmail;
	[ProtoMember(28)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string NicknamePublic;
	[ProtoMember(29)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string FacebookID;
	[ProtoMember(30)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public Dictionary<string, Puzzle> AutoSaved;
	/// <summary>
	/// Holds whole Puzzle objects per string key, unlike Saved, which holds PlayedPuzzleData
	/// records.
	/// </summary>
	[ProtoMember(31)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public DateTime FirstRunGame;
	[ProtoMember(32)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public List<DateTime> GameRunHistory;
	[ProtoMember(33)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool skippedRegistration;
	[ProtoMember(34)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public DateTime LastDisplayedGoodNumeracy;
	[ProtoMember(35)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public DateTime LastDisplayedKeepPracticing;
	[ProtoMember(36)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public DateTime LastDisplayedNextClass;
	[ProtoMember(37)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public DateTime LastDisplayedMasterOf;
	[ProtoMember(38)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public DateTime LastDisplayedLightClassAchievement;
	[ProtoMember(39)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public int[] GrandScore;
	[ProtoMember(40)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool[] UnlockedBirdAccessoried;
	[ProtoMember(41)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public Dictionary<int, CachedJson> UnsentJsonScoreCache;
	[ProtoMember(42)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public int LastLightLevelPlayed;
	[ProtoMember(43)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string LightAchievementToScheduleIOSID;
	[ProtoMember(44)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string token;
	[ProtoMember(45)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string uid;
	[ProtoMember(46)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool notificationsEnabled;
	[ProtoMember(47)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool registerPopupEnabled;
	[ProtoMember(48)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public int[] currentGameIndex;
	[ProtoMember(49)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool[] unlockedDifficulties;
	[ProtoMember(50)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool[] tutorialScreensShown;
	[ProtoMember(51)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool isMaleAvatar;
	[ProtoMember(52)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string[] equipedNoveltyItems;
	[ProtoMember(53)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool rulesDontShowAgain;
	[ProtoMember(54)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string debugLog;
	[ProtoMember(55)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool showRedirPopup;
	[ProtoMember(56)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string playerId;
	[ProtoMember(57)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public byte[] resumedPuzzle;
	/// <summary>
	/// Kept as raw byte arrays, so both serializers copy the bytes as given and never look inside
	/// them; their layout is set wherever they are written.
	/// </summary>
	[ProtoMember(58)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public byte[] savedGames;
	[ProtoMember(59)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool[] getCoinsOnce;
	[ProtoMember(60)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool? FreeOffer = null;
	[ProtoMember(61)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool? boost = null;
	[ProtoMember(62)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool? communityClicked = null;
	[ProtoMember(63)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public DateTime LastSpecialOfferActivationTime;
	[ProtoMember(64)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string lastSpecialOfferID;
	[ProtoMember(65)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool? boughtOffer = null;
	[ProtoMember(66)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool? tutorialwelcome = null;
	[ProtoMember(67)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool? mainmenuTutorial = null;
	[ProtoMember(68)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public int[] GrandScoreFree;
	/// <summary>
	/// A float array under its own tag next to the int array GrandScore (tag 39), so each is read
	/// independently and one may be present while the other is null; GrandScoreFree and
	/// GrandScoreFreeflt pair up the same way.
	/// </summary>
	[ProtoMember(69)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public float[] GrandScoreflt;
	[ProtoMember(70)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public float[] GrandScoreFreeflt;
	[ProtoMember(71)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public int nameChangeCount;
	[ProtoMember(72)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public DateTime lastWatchVideo;
	[ProtoMember(73)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public int sessionCount;
	[ProtoMember(74)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool? rateYesClicked = null;
	[ProtoMember(75)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool[] shownAchievements;
	[ProtoMember(76)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public int achievementsReadyForCollect;
	[ProtoMember(77)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string adGroup;
	[ProtoMember(78)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string newPlayerShopItems;
	[ProtoMember(79)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string playerItemStatus;
	[ProtoMember(80)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool? noInterstitialBought = null;
	[ProtoMember(81)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public bool? wasGameModePopupShown = null;
	[ProtoMember(82)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string[] costumeColour;
	[ProtoMember(83)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string country;
	[ProtoMember(84)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public float lightScore;
	[ProtoMember(85)]
	[DataMember(IsRequired=false, EmitDefaultValue=false)]
	public string[] firebaseTokens;

	/// <summary>
	/// Members take implicit values 0 to 13 in declaration order, and NumOf, declared last, equals
	/// that count (14); a new flag belongs just before NumOf so existing values keep their
	/// positions and NumOf still counts them.
	/// </summary>
	public enum BoolProperties
	{
		DisabledAds,
		AnalyticsEnabled,
		SoundEnabled,
		MusicEnabled,
		ShowSprintInfo,
		ShowMarathonInfo,
		HasPressedForInfo,
		ShownProgressionInfo,
		NewItemReceivedMortal,
		NewItemReceivedHero,
		NewItemReceivedDemiGod,
		NewItemReceivedOlympian,
		NewItemReceivedTitan,
		HasSeenTutorial,
		NumOf
	}

}
