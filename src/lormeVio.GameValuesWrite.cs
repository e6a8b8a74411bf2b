/*
 * Serializes a GameValues settings object into protobuf wire format through protobuf-net's
 * ProtoWriter, as one part of the lormeVio TypeModel. Fields go out in ascending field-number
 * order from 1 to 40. Scalar ints are written as varints, floats as fixed 32-bit values, and int
 * arrays as repeated unpacked entries. The nested difficulty-to-category cost map is written as
 * length-delimited sub-messages. Scalars equal to zero and null arrays are left out, so a reader
 * falls back to its defaults for them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using static Puzzle;
using static Avatar;

public sealed partial class lormeVio : TypeModel
{
    /// <summary>
    /// Writes every member of a non-null GameValues into the current message of the writer. A null
    /// instance fails at the first GetType call, so callers must pass a real object.
    /// </summary>
    private static void Write(GameValues instance, ProtoWriter writer)
    {
        // Only the exact GameValues type is accepted, because this writer knows only GameValues'
        // own fields. Any derived runtime type is rejected here, so a subtype's extra data is
        // never silently dropped.
        if (instance.GetType() != typeof(GameValues))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(GameValues), instance.GetType());
        }
        // Each scalar is read once into a local, then written only when it is non-zero. For
        // example, InitialCredits = 150 produces header byte 0x08 (field 1 shifted left 3, wire
        // type 0), then varint bytes 0x96 0x01. A value of 0 writes nothing.
        int initialCredits = instance.InitialCredits;
        if (initialCredits != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Under protobuf int32 rules a negative value is sign-extended to 64 bits as a varint,
            // so -1 costs ten bytes on the wire.
            ProtoWriter.WriteInt32(initialCredits, writer);
        }
        int initialSaveSlots = instance.InitialSaveSlots;
        if (initialSaveSlots != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(initialSaveSlots, writer);
        }
        int mysteryNumberHintCost = instance.MysteryNumberHintCost;
        if (mysteryNumberHintCost != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mysteryNumberHintCost, writer);
        }
        int squareClueHintCost = instance.SquareClueHintCost;
        if (squareClueHintCost != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(squareClueHintCost, writer);
        }
        int pairClueHintCost = instance.PairClueHintCost;
        if (pairClueHintCost != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(pairClueHintCost, writer);
        }
        // Arrays are skipped when null. An empty array also writes nothing, so a reader cannot
        // tell empty from null and will see the field as absent.
        int[] cZeusedBonusCreditsSprint = instance.cZeusedBonusCreditsSprint;
        if (cZeusedBonusCreditsSprint != null)
        {
            // Elements are written unpacked, each with its own field-6 header. Order is kept, so
            // {5, 10} becomes 0x30 0x05 0x30 0x0A.
            foreach (int element in cZeusedBonusCreditsSprint)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(element, writer);
            }
        }
        int[] cZeusedMaxErrors = instance.cZeusedMaxErrors;
        if (cZeusedMaxErrors != null)
        {
            foreach (int element in cZeusedMaxErrors)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(element, writer);
            }
        }
        int beginPuzzleCost = instance.BeginPuzzleCost;
        if (beginPuzzleCost != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(beginPuzzleCost, writer);
        }
        // Floats use the Fixed32 wire type, which is always 4 little-endian bytes after the
        // header. For field 9 the header is (9 << 3) | 5 = 0x4D.
        float creditPennyRatio = instance.CreditPennyRatio;
        // The != 0f test also treats -0f as zero, so negative zero is omitted. NaN compares
        // unequal to zero, so a NaN value is written.
        if (creditPennyRatio != 0f)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(creditPennyRatio, writer);
        }
        int bonusFacebookShare = instance.Bonus_FacebookShare;
        if (bonusFacebookShare != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(bonusFacebookShare, writer);
        }
        int bonusRegister = instance.Bonus_Register;
        if (bonusRegister != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(bonusRegister, writer);
        }
        int bonusDaily = instance.Bonus_Daily;
        if (bonusDaily != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(bonusDaily, writer);
        }
        int bonusGift = instance.Bonus_Gift;
        if (bonusGift != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(bonusGift, writer);
        }
        int[] cZeusSquareDetectionLimit = instance.cZeusSquareDetectionLimit;
        if (cZeusSquareDetectionLimit != null)
        {
            foreach (int element in cZeusSquareDetectionLimit)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt32(element, writer);
            }
        }
        // From field 16 on, a header no longer fits in one varint byte: (15 << 3) | 0 = 120 takes
        // one byte, but (16 << 3) | 0 = 128 takes two. Every element of these repeated arrays pays
        // that extra byte.
        int[] unlockGradeCost = instance.UnlockGradeCost;
        if (unlockGradeCost != null)
        {
            foreach (int element in unlockGradeCost)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteInt32(element, writer);
            }
        }
        int[] unlockGradeScore = instance.UnlockGradeScore;
        if (unlockGradeScore != null)
        {
            foreach (int element in unlockGradeScore)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                ProtoWriter.WriteInt32(element, writer);
            }
        }
        int[] unlockcZeusGameCount = instance.UnlockcZeusGameCount;
        if (unlockcZeusGameCount != null)
        {
            foreach (int element in unlockcZeusGameCount)
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                ProtoWriter.WriteInt32(element, writer);
            }
        }
        int[] freeHints = instance.FreeHints;
        if (freeHints != null)
        {
            foreach (int element in freeHints)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
                ProtoWriter.WriteInt32(element, writer);
            }
        }
        // The scoring floats in fields 19 to 23 and the Normal-suffixed floats in fields 26 to 31
        // are separate fields. Each one is omitted on its own when zero.
        float scoringConstant = instance.ScoringConstant;
        if (scoringConstant != 0f)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(scoringConstant, writer);
        }
        float scoringPointPerMysteryNumber = instance.ScoringPointPerMysteryNumber;
        if (scoringPointPerMysteryNumber != 0f)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(scoringPointPerMysteryNumber, writer);
        }
        float scoringIncorrectMysteryNumberPenalty = instance.ScoringIncorrectMysteryNumberPenalty;
        if (scoringIncorrectMysteryNumberPenalty != 0f)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(scoringIncorrectMysteryNumberPenalty, writer);
        }
        float scoringPointsPercZeusSquare = instance.ScoringPointsPercZeusSquare;
        if (scoringPointsPercZeusSquare != 0f)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(scoringPointsPercZeusSquare, writer);
        }
        float scoringCluePenaltyFactor = instance.ScoringCluePenaltyFactor;
        if (scoringCluePenaltyFactor != 0f)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(scoringCluePenaltyFactor, writer);
        }
        int disableAdsCost = instance.DisableAdsCost;
        if (disableAdsCost != 0)
        {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
            ProtoWriter.WriteInt32(disableAdsCost, writer);
        }
        // PurchaseBatchCosts keeps its index order on the wire. A reader that rebuilds the array
        // by appending will see the same positions.
        int[] purchaseBatchCosts = instance.PurchaseBatchCosts;
        if (purchaseBatchCosts != null)
        {
            foreach (int element in purchaseBatchCosts)
            {
                ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
                ProtoWriter.WriteInt32(element, writer);
            }
        }
        float scoringConstantNormal = instance.ScoringConstantNormal;
        if (scoringConstantNormal != 0f)
        {
            ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(scoringConstantNormal, writer);
        }
        float scoringPointPerMysteryNumberNormal = instance.ScoringPointPerMysteryNumberNormal;
        if (scoringPointPerMysteryNumberNormal != 0f)
        {
            ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(scoringPointPerMysteryNumberNormal, writer);
        }
        float scoringPointsPercZeusSquareNormal = instance.ScoringPointsPercZeusSquareNormal;
        if (scoringPointsPercZeusSquareNormal != 0f)
        {
            ProtoWriter.WriteFieldHeader(28, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(scoringPointsPercZeusSquareNormal, writer);
        }
        float scoringCluePenaltyFactorNormal = instance.ScoringCluePenaltyFactorNormal;
        if (scoringCluePenaltyFactorNormal != 0f)
        {
            ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(scoringCluePenaltyFactorNormal, writer);
        }
        float scoringCluePenaltyAttemptNormal = instance.ScoringCluePenaltyAttemptNormal;
        if (scoringCluePenaltyAttemptNormal != 0f)
        {
            ProtoWriter.WriteFieldHeader(30, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(scoringCluePenaltyAttemptNormal, writer);
        }
        float scoringMultiplierD = instance.ScoringMultiplierD;
        if (scoringMultiplierD != 0f)
        {
            ProtoWriter.WriteFieldHeader(31, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(scoringMultiplierD, writer);
        }
        int[] cZeusedBonusCreditsMarathon = instance.cZeusedBonusCreditsMarathon;
        if (cZeusedBonusCreditsMarathon != null)
        {
            foreach (int element in cZeusedBonusCreditsMarathon)
            {
                ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
                ProtoWriter.WriteInt32(element, writer);
            }
        }
        int[] cZeusedTimeMarathon = instance.cZeusedTimeMarathon;
        if (cZeusedTimeMarathon != null)
        {
            foreach (int element in cZeusedTimeMarathon)
            {
                ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
                ProtoWriter.WriteInt32(element, writer);
            }
        }
        int[] cZeusedTimeSprint = instance.cZeusedTimeSprint;
        if (cZeusedTimeSprint != null)
        {
            foreach (int element in cZeusedTimeSprint)
            {
                ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
                ProtoWriter.WriteInt32(element, writer);
            }
        }
        int batchesPerLevel = instance.BatchesPerLevel;
        if (batchesPerLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
            ProtoWriter.WriteInt32(batchesPerLevel, writer);
        }
        // Each entry of the outer dictionary becomes one field-36 sub-message. The entries come
        // out in the dictionary's enumeration order, which is not a sorted order.
        Dictionary<Difficulty, Dictionary<Avatar.EnhancementCategory, int>> enhancementCosts = instance.EnhancementCosts;
        if (enhancementCosts != null)
        {
            // The explicit struct enumerator inside a using block disposes the enumerator when the
            // loop ends. Changing the dictionary during this loop would make MoveNext throw.
            using (Dictionary<Difficulty, Dictionary<Avatar.EnhancementCategory, int>>.Enumerator enumerator = enhancementCosts.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    KeyValuePair<Difficulty, Dictionary<Avatar.EnhancementCategory, int>> entry = enumerator.Current;
                    // WireType.String marks a length-delimited payload. For field 36 the header is
                    // (36 << 3) | 2 = 290, written as varint bytes 0xA2 0x02.
                    ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
                    // StartSubItem opens a nested message whose length is settled when the
                    // matching EndSubItem runs. The token returned here must be passed back
                    // unchanged to EndSubItem.
                    SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                    // The KeyValuePair is passed to the Write overload that takes this entry type.
                    // That overload writes its output inside the open sub-item, so it must run
                    // between the Start and End calls.
                    Write(entry, writer);
                    // Closing the sub-item fixes its length prefix. Skipping this call, or closing
                    // items in the wrong order, would leave the enclosing GameValues message
                    // malformed.
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // requiredToMaster is a repeated field 37, while requiredToWizard just below is a single
        // scalar field 38 that is omitted when zero.
        int[] requiredToMaster = instance.requiredToMaster;
        if (requiredToMaster != null)
        {
            foreach (int element in requiredToMaster)
            {
                ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
                ProtoWriter.WriteInt32(element, writer);
            }
        }
        int requiredToWizard = instance.requiredToWizard;
        if (requiredToWizard != 0)
        {
            ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
            ProtoWriter.WriteInt32(requiredToWizard, writer);
        }
        int saveSlotsCost = instance.SaveSlotsCost;
        if (saveSlotsCost != 0)
        {
            ProtoWriter.WriteFieldHeader(39, WireType.Variant, writer);
            ProtoWriter.WriteInt32(saveSlotsCost, writer);
        }
        // tcBeginPuzzleCostPerDiff is the last field, number 40. It is written after the single
        // BeginPuzzleCost in field 8 and does not replace it, so both can be present in the same
        // message.
        int[] tcBeginPuzzleCostPerDiff = instance.tcBeginPuzzleCostPerDiff;
        if (tcBeginPuzzleCostPerDiff != null)
        {
            foreach (int element in tcBeginPuzzleCostPerDiff)
            {
                ProtoWriter.WriteFieldHeader(40, WireType.Variant, writer);
                ProtoWriter.WriteInt32(element, writer);
            }
        }
    }
}
