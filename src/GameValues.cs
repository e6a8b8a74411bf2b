using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;

/// <summary>
/// Both serializers bypass field initializers on deserialize only for DataContract, not protobuf;
/// defaults below can therefore differ by serializer.
/// </summary>
[DataContract, ProtoContract]
public class GameValues
{
  /// <summary>
  /// Used as the Titan Footwear bonus in the constructor, so changing it also changes that bonus.
  /// </summary>
  public const int QuizTimeBonus = 60;
  public const int MarathonErrorsAllowed = 3;
  public const int HintDivisionFactor = 3;
  /// <summary>
  /// EmitDefaultValue false means a zero is not written; a received zero then reads back as the
  /// initializer value here, for example 50, not zero.
  /// </summary>
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(1)]
  public int InitialCredits = 50;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(2)]
  public int InitialSaveSlots = 0;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(3)]
  public int MysteryNumberHintCost = 10;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(4)]
  public int SquareClueHintCost = 2;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(5)]
  public int PairClueHintCost = 4;
  /// <summary>
  /// Five slots, but only indexes 0 to 4 exist; a difficulty value of 5 or more would throw
  /// IndexOutOfRangeException.
  /// </summary>
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(6, OverwriteList = true)]
  public int[] cZeusedBonusCreditsSprint = new int[5];  // Indexed by Puzzle.Difficulty
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(7, OverwriteList = true)]
  public int[] cZeusedMaxErrors = new int[5];  // Indexed by Puzzle.Difficulty
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(8)]
  public int BeginPuzzleCost = 25;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(9)]
  public float CreditPennyRatio = 0.0f;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(10)]
  public int Bonus_FacebookShare = 4;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(11)]
  public int Bonus_Register = 25;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(12)]
  public int Bonus_Daily = 10;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(13)]
  public int Bonus_Gift = 25;
  /// <summary>
  /// Ten slots, unlike the five-slot arrays, because the constructor fills entries up to index 9.
  /// </summary>
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(14, OverwriteList = true)]
  public int[] cZeusSquareDetectionLimit = new int[10];  // Indexed by Difficulty of the Puzzle
  /// <summary>
  /// The grade is the tens digit of a cell credit value, so a credit of 37 reads index 3; a value
  /// of 50 or more falls outside the array.
  /// </summary>
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(15, OverwriteList = true)]
  public int[] UnlockGradeCost = new int[5];  // Indexed by Cell Credit Grade (The Tens Digit)
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(16, OverwriteList = true)]
  public int[] UnlockGradeScore = new int[5];  // Indexed by Cell Credit Grade (The Tens Digit)
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(17, OverwriteList = true)]
  public int[] UnlockcZeusGameCount = new int[5];  // Indexed by Cell Credit Grade (The Tens Digit)
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(18, OverwriteList = true)]
  public int[] FreeHints = new int[5];  // Indexed by Puzzle.Difficulty

  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(19)]
  public float ScoringConstant = 25.0f;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(20)]
  public float ScoringPointPerMysteryNumber = 3.0f;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(21)]
  public float ScoringIncorrectMysteryNumberPenalty = 2.0f;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(22)]
  public float ScoringPointsPercZeusSquare = 10.0f;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(23)]
  public float ScoringCluePenaltyFactor = 0.95f;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(24)]
  public int DisableAdsCost = 0;

  /// <summary>
  /// Has no DataMember or ProtoMember, so it is rebuilt by the constructor (or OnDeserializing)
  /// and never serialized.
  /// </summary>
  public Dictionary<Puzzle.Difficulty, int> UnlockAllEnhancementCost = new Dictionary<Puzzle.Difficulty, int>();  // Indexed by difficulty
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(25, OverwriteList = true)]
  public int[] PurchaseBatchCosts = new int[5];  // Indexed by difficulty

  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(26)]
  public float ScoringConstantNormal = 25.0f;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(27)]
  public float ScoringPointPerMysteryNumberNormal = 3.0f;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(28)]
  public float ScoringPointsPercZeusSquareNormal = 10.0f;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(29)]
  public float ScoringCluePenaltyFactorNormal = 0.95f;

  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(30)]
  public float ScoringCluePenaltyAttemptNormal = 2.0f;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(31)]
  public float ScoringMultiplierD = 0.5f;

  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(32, OverwriteList = true)]
  public int[] cZeusedBonusCreditsMarathon = new int[5];  // Indexed by Puzzle.Difficulty
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(33, OverwriteList = true)]
  public int[] cZeusedTimeMarathon = new int[5];  // Indexed by Puzzle.Difficulty
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(34, OverwriteList = true)]
  public int[] cZeusedTimeSprint = new int[5];  // Indexed by Puzzle.Difficulty
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(35)]
  public int BatchesPerLevel = 5;
	/// <summary>
	/// The only nested enhancement table that is serialized; the bonus and unlock tables below are
	/// built by the constructor (or OnDeserializing) only.
	/// </summary>
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(36, OverwriteList = true)]
	public Dictionary<Puzzle.Difficulty, Dictionary<Avatar.EnhancementCategory, int>> EnhancementCosts = new Dictionary<Puzzle.Difficulty, Dictionary<Avatar.EnhancementCategory, int>>();
  
  public Dictionary<Puzzle.Difficulty, Dictionary<Avatar.EnhancementCategory, int>> EnhancementBonuses = new Dictionary<Puzzle.Difficulty, Dictionary<Avatar.EnhancementCategory, int>>();
  public Dictionary<Puzzle.Difficulty, Dictionary<Avatar.EnhancementCategory, int>> EnhancementUnlockRequirement = new Dictionary<Puzzle.Difficulty, Dictionary<Avatar.EnhancementCategory, int>>();

  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(37, OverwriteList = true)]
  public int[] requiredToMaster = new int[5];  // Indexed by Puzzle.Difficulty
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(38)]
  public int requiredToWizard = 150;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(39)]
  public int SaveSlotsCost = 100;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(40, OverwriteList = true)]
  public int[] tcBeginPuzzleCostPerDiff = new int[5];  // Indexed by Puzzle.Difficulty

  /// <summary>
  /// Every Difficulty and EnhancementCategory gets an empty inner dictionary first, so the indexed
  /// writes below find their outer key.
  /// </summary>
  public GameValues()
  {
    // Initialize various Dictionary<> variables
    foreach (Puzzle.Difficulty diff in Enum.GetValues(typeof(Puzzle.Difficulty)))
    {
      // The inner loop only repeats the same assignments per category; each pass replaces the
      // dictionary, leaving one empty one per difficulty.
      foreach (Avatar.EnhancementCategory cat in Enum.GetValues(typeof(Avatar.EnhancementCategory)))
      {
        EnhancementCosts[diff] = new Dictionary<Avatar.EnhancementCategory, int>();
		EnhancementBonuses[diff] = new Dictionary<Avatar.EnhancementCategory, int>();
        EnhancementUnlockRequirement[diff] = new Dictionary<Avatar.EnhancementCategory, int>();
      }
    }

    // Set the "Unlock All" cost to increase with Difficulty
    UnlockAllEnhancementCost[Puzzle.Difficulty.Mortal] = 80;
    // Set the Mortal costs and bonuses
    EnhancementCosts[Puzzle.Difficulty.Mortal][Avatar.EnhancementCategory.Footwear] = 100;
    EnhancementCosts[Puzzle.Difficulty.Mortal][Avatar.EnhancementCategory.Chestwear] = 100;
    EnhancementCosts[Puzzle.Difficulty.Mortal][Avatar.EnhancementCategory.Weapon] = 100;
    EnhancementCosts[Puzzle.Difficulty.Mortal][Avatar.EnhancementCategory.Headwear] = 100;
    EnhancementBonuses[Puzzle.Difficulty.Mortal][Avatar.EnhancementCategory.Footwear] = 15;
    EnhancementBonuses[Puzzle.Difficulty.Mortal][Avatar.EnhancementCategory.Chestwear] = 1;
    EnhancementBonuses[Puzzle.Difficulty.Mortal][Avatar.EnhancementCategory.Weapon] = 1;
    EnhancementBonuses[Puzzle.Difficulty.Mortal][Avatar.EnhancementCategory.Headwear] = 10;

    // Set the progression requirements for the Mortal enhancements
    EnhancementUnlockRequirement[Puzzle.Difficulty.Mortal][Avatar.EnhancementCategory.Footwear] = 3;
    EnhancementUnlockRequirement[Puzzle.Difficulty.Mortal][Avatar.EnhancementCategory.Chestwear] = 7;
    EnhancementUnlockRequirement[Puzzle.Difficulty.Mortal][Avatar.EnhancementCategory.Weapon] = 14;
    EnhancementUnlockRequirement[Puzzle.Difficulty.Mortal][Avatar.EnhancementCategory.Headwear] = 18;

    // Set the "Unlock All" cost to increase with Difficulty
    UnlockAllEnhancementCost[Puzzle.Difficulty.Hero] = 100;
    // Set the Hero costs and bonuses
    EnhancementCosts[Puzzle.Difficulty.Hero][Avatar.EnhancementCategory.Footwear] = 200;
    EnhancementCosts[Puzzle.Difficulty.Hero][Avatar.EnhancementCategory.Chestwear] = 200;
    EnhancementCosts[Puzzle.Difficulty.Hero][Avatar.EnhancementCategory.Weapon] = 200;
    EnhancementCosts[Puzzle.Difficulty.Hero][Avatar.EnhancementCategory.Headwear] = 200;
    EnhancementBonuses[Puzzle.Difficulty.Hero][Avatar.EnhancementCategory.Footwear] = 15;
    EnhancementBonuses[Puzzle.Difficulty.Hero][Avatar.EnhancementCategory.Chestwear] = 1;
    EnhancementBonuses[Puzzle.Difficulty.Hero][Avatar.EnhancementCategory.Weapon] = 1;
    EnhancementBonuses[Puzzle.Difficulty.Hero][Avatar.EnhancementCategory.Headwear] = 10;

    // Set the progression requirements for the Hero enhancements
    EnhancementUnlockRequirement[Puzzle.Difficulty.Hero][Avatar.EnhancementCategory.Footwear] = 3;
    EnhancementUnlockRequirement[Puzzle.Difficulty.Hero][Avatar.EnhancementCategory.Chestwear] = 7;
    EnhancementUnlockRequirement[Puzzle.Difficulty.Hero][Avatar.EnhancementCategory.Weapon] = 14;
    EnhancementUnlockRequirement[Puzzle.Difficulty.Hero][Avatar.EnhancementCategory.Headwear] = 18;

    // Set the "Unlock All" cost to increase with Difficulty
    UnlockAllEnhancementCost[Puzzle.Difficulty.DemiGod] = 120;
    // Set the Deimi-God enhancements
    EnhancementCosts[Puzzle.Difficulty.DemiGod][Avatar.EnhancementCategory.Footwear] = 300;
    EnhancementCosts[Puzzle.Difficulty.DemiGod][Avatar.EnhancementCategory.Chestwear] = 300;
    EnhancementCosts[Puzzle.Difficulty.DemiGod][Avatar.EnhancementCategory.Weapon] = 300;
    EnhancementCosts[Puzzle.Difficulty.DemiGod][Avatar.EnhancementCategory.Headwear] = 300;
    EnhancementBonuses[Puzzle.Difficulty.DemiGod][Avatar.EnhancementCategory.Footwear] = 25;
    EnhancementBonuses[Puzzle.Difficulty.DemiGod][Avatar.EnhancementCategory.Chestwear] = 1;
    EnhancementBonuses[Puzzle.Difficulty.DemiGod][Avatar.EnhancementCategory.Weapon] = 1;
    EnhancementBonuses[Puzzle.Difficulty.DemiGod][Avatar.EnhancementCategory.Headwear] = 15;

    // Set the progression requirements for the Demi-God enhancements
    EnhancementUnlockRequirement[Puzzle.Difficulty.DemiGod][Avatar.EnhancementCategory.Footwear] = 3;
    EnhancementUnlockRequirement[Puzzle.Difficulty.DemiGod][Avatar.EnhancementCategory.Chestwear] = 7;
    EnhancementUnlockRequirement[Puzzle.Difficulty.DemiGod][Avatar.EnhancementCategory.Weapon] = 14;
    EnhancementUnlockRequirement[Puzzle.Difficulty.DemiGod][Avatar.EnhancementCategory.Headwear] = 18;

    // Set the "Unlock All" cost to increase with Difficulty
    UnlockAllEnhancementCost[Puzzle.Difficulty.Olympian] = 140;
    // Set the Olympian enhancements
    EnhancementCosts[Puzzle.Difficulty.Olympian][Avatar.EnhancementCategory.Footwear] = 400;
    EnhancementCosts[Puzzle.Difficulty.Olympian][Avatar.EnhancementCategory.Chestwear] = 400;
    EnhancementCosts[Puzzle.Difficulty.Olympian][Avatar.EnhancementCategory.Weapon] = 400;
    EnhancementCosts[Puzzle.Difficulty.Olympian][Avatar.EnhancementCategory.Headwear] = 400;
    EnhancementBonuses[Puzzle.Difficulty.Olympian][Avatar.EnhancementCategory.Footwear] = 45;
    EnhancementBonuses[Puzzle.Difficulty.Olympian][Avatar.EnhancementCategory.Chestwear] = 1;
    EnhancementBonuses[Puzzle.Difficulty.Olympian][Avatar.EnhancementCategory.Weapon] = 1;
    EnhancementBonuses[Puzzle.Difficulty.Olympian][Avatar.EnhancementCategory.Headwear] = 20;

    // Set the progression requirements for the Olympian enhancements
    EnhancementUnlockRequirement[Puzzle.Difficulty.Olympian][Avatar.EnhancementCategory.Footwear] = 3;
    EnhancementUnlockRequirement[Puzzle.Difficulty.Olympian][Avatar.EnhancementCategory.Chestwear] = 7;
    EnhancementUnlockRequirement[Puzzle.Difficulty.Olympian][Avatar.EnhancementCategory.Weapon] = 14;
    EnhancementUnlockRequirement[Puzzle.Difficulty.Olympian][Avatar.EnhancementCategory.Headwear] = 18;

    // Titan's unlock-all cost is set to 100, lower than Olympian's 140, so the cost does not rise
    // for every step.
    UnlockAllEnhancementCost[Puzzle.Difficulty.Titan] = 100;
    // Set the Titan enhancements
    EnhancementCosts[Puzzle.Difficulty.Titan][Avatar.EnhancementCategory.Footwear] = 500;
    EnhancementCosts[Puzzle.Difficulty.Titan][Avatar.EnhancementCategory.Chestwear] = 500;
    EnhancementCosts[Puzzle.Difficulty.Titan][Avatar.EnhancementCategory.Weapon] = 500;
    EnhancementCosts[Puzzle.Difficulty.Titan][Avatar.EnhancementCategory.Headwear] = 500;
    EnhancementBonuses[Puzzle.Difficulty.Titan][Avatar.EnhancementCategory.Footwear] = QuizTimeBonus;
    EnhancementBonuses[Puzzle.Difficulty.Titan][Avatar.EnhancementCategory.Chestwear] = 2;
    EnhancementBonuses[Puzzle.Difficulty.Titan][Avatar.EnhancementCategory.Weapon] = 2;
    EnhancementBonuses[Puzzle.Difficulty.Titan][Avatar.EnhancementCategory.Headwear] = 20;

    // Set the progression requirements for the Titan enhancements
    EnhancementUnlockRequirement[Puzzle.Difficulty.Titan][Avatar.EnhancementCategory.Footwear] = 3;
    EnhancementUnlockRequirement[Puzzle.Difficulty.Titan][Avatar.EnhancementCategory.Chestwear] = 7;
    EnhancementUnlockRequirement[Puzzle.Difficulty.Titan][Avatar.EnhancementCategory.Weapon] = 14;
    EnhancementUnlockRequirement[Puzzle.Difficulty.Titan][Avatar.EnhancementCategory.Headwear] = 18;

    // Configure the difficulty-based settings
    cZeusSquareDetectionLimit[0]    = 0;  // unused
    cZeusSquareDetectionLimit[1]    = 20; // Mortal
    cZeusSquareDetectionLimit[2]    = 60; // Hero
    cZeusSquareDetectionLimit[3]    = 60; // Demigod
    cZeusSquareDetectionLimit[4]    = 60; // Olympian
    cZeusSquareDetectionLimit[5]    = 20; // Titan
    cZeusSquareDetectionLimit[6]    = 60; // Time Trial
    cZeusSquareDetectionLimit[7]    = 40; // unused
    cZeusSquareDetectionLimit[8]    = 40; // unused
    cZeusSquareDetectionLimit[9]    = 40; // unused

    // Configure the batch costs for each Difficulty level
    PurchaseBatchCosts[0]           = 100; // unused
    PurchaseBatchCosts[1]           = 100;  // "Knowledge Pack" for 100 credits
    PurchaseBatchCosts[2]           = 100;  // "Knowledge Pack" for 100 credits
    PurchaseBatchCosts[3]           = 100;  // "Knowledge Pack" for 100 credits
    PurchaseBatchCosts[4]           = 100;  // "Knowledge Pack" for 100 credits

    // Configure the Unlocking levels
    UnlockGradeCost[0] = 0;
    UnlockGradeCost[1] = 75;
    UnlockGradeCost[2] = 100;
    UnlockGradeCost[3] = 150;
    UnlockGradeCost[4] = 200;
    UnlockGradeScore[0] = 0;
    UnlockGradeScore[1] = 100;
    UnlockGradeScore[2] = 130;
    UnlockGradeScore[3] = 160;
    UnlockGradeScore[4] = 190;
    UnlockcZeusGameCount[0] = 0;
    UnlockcZeusGameCount[1] = 2;
    UnlockcZeusGameCount[2] = 3;
    UnlockcZeusGameCount[3] = 5;
    UnlockcZeusGameCount[4] = 7;

    // Configure the costs of various features
    FreeHints[0]            = 2; // unused
    FreeHints[1]            = 1; // Mortal
    FreeHints[2]            = 1; // Hero
    FreeHints[3]            = 1; // Demigod
    FreeHints[4]            = 1; // Olympian

    // Maximum number of mistakes allowed per cZeused game
    cZeusedMaxErrors[0]     = 3; // unused
    cZeusedMaxErrors[1]     = 3; // unused
    cZeusedMaxErrors[2]     = 3; // unused
    cZeusedMaxErrors[3]     = 3; // unused
    cZeusedMaxErrors[4]     = 3; // unused
    
    // Scoring System -- Tier 1 (Free Levels)
    ScoringConstant                             = 25.0f;
    ScoringPointPerMysteryNumber                = 3.0f;
    ScoringIncorrectMysteryNumberPenalty        = 2.0f;
    ScoringPointsPercZeusSquare                 = 10.0f;
    ScoringCluePenaltyFactor                    = 0.95f;

    // Scoring System -- Tier 2 (Paid Levels)
    ScoringConstantNormal                       = 25.0f;
    ScoringPointPerMysteryNumberNormal          = 3.0f;
    ScoringPointsPercZeusSquareNormal           = 10.0f;
    ScoringCluePenaltyFactorNormal              = 0.95f;
    ScoringCluePenaltyAttemptNormal             = 2.0f;
    ScoringMultiplierD                          = 0.50f;
  

    // Set parameters of special challenges
    cZeusedBonusCreditsSprint[0] = 10; // unused
    cZeusedBonusCreditsSprint[1] = 20;
    cZeusedBonusCreditsSprint[2] = 30;
    cZeusedBonusCreditsSprint[3] = 40;
    cZeusedBonusCreditsSprint[4] = 50;
    cZeusedBonusCreditsMarathon[0] = 10; // unused
    cZeusedBonusCreditsMarathon[1] = 20;
    cZeusedBonusCreditsMarathon[2] = 30;
    cZeusedBonusCreditsMarathon[3] = 40;
    cZeusedBonusCreditsMarathon[4] = 50;
    // Marathon and Sprint times match at every index; a time per difficulty runs from 150 for
    // Mortal to 780 for Olympian.
    cZeusedTimeMarathon[0]      = 120; // unused
    cZeusedTimeMarathon[1]      = 150; // Mortal
    cZeusedTimeMarathon[2]      = 300; // Hero
    cZeusedTimeMarathon[3]      = 540; // Demigod
    cZeusedTimeMarathon[4]      = 780; // Olympian
    cZeusedTimeSprint[0]        = 120; // unused
    cZeusedTimeSprint[1]        = 150; // Mortal
    cZeusedTimeSprint[2]        = 300; // Hero
    cZeusedTimeSprint[3]        = 540; // Demigod
    cZeusedTimeSprint[4]        = 780; // Olympian

    // Total number of batches per level
    BatchesPerLevel = 5;

    // Only index 1 is marked as used; each entry requires 20.
    requiredToMaster[0] = 20;   // unused
    requiredToMaster[1] = 20;
    requiredToMaster[2] = 20;   // unused
    requiredToMaster[3] = 20;   // unused
    requiredToMaster[4] = 20;   // unused

    // Pricing structure per difficulty
    tcBeginPuzzleCostPerDiff[0] = 10;   // unused
    tcBeginPuzzleCostPerDiff[1] = 15;   // Mortal
    tcBeginPuzzleCostPerDiff[2] = 20;   // Hero
    tcBeginPuzzleCostPerDiff[3] = 25;   // Demigod
    tcBeginPuzzleCostPerDiff[4] = 30;   // Olympian
  }

  /// <summary>
  /// The DataContract serializers skip the constructor, so the tables that are never serialized
  /// are taken from a new instance before the members are read.
  /// </summary>
  [OnDeserializing]
  private void OnDeserializing(StreamingContext context)
  {
    GameValues defaults = new GameValues();
    UnlockAllEnhancementCost = defaults.UnlockAllEnhancementCost;
    EnhancementBonuses = defaults.EnhancementBonuses;
    EnhancementUnlockRequirement = defaults.EnhancementUnlockRequirement;
  }
};
