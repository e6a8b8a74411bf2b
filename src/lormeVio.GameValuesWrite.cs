using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using static Puzzle;
using static Avatar;

public sealed partial class lormeVio : TypeModel
{
    /// <summary>
    /// Writes each GameValues setting under a fixed field number, 1 to 40 in ascending order. The
    /// numbers and wire types are the contract with any reader, so changing one makes existing
    /// messages decode into the wrong member. instance must not be null, because GetType is called
    /// on it.
    /// </summary>
    private static void Write(GameValues instance, ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass's extra members would be silently dropped,
        // so it is rejected here instead.
        if (((object)instance).GetType() != typeof(GameValues))
        {
            // This call throws, so nothing is written for a subclass.
            TypeModel.ThrowUnexpectedSubtype(typeof(GameValues), ((object)instance).GetType());
        }
        int num = instance.InitialCredits;
        // A zero scalar writes nothing and leaves no field in the message, so a reader's value for
        // it comes from its own default.
        if (num != 0)
        {
            // The header is one varint holding (field << 3) | wire type. For example, (1 << 3) | 0
            // gives the single byte 0x08.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // A negative int32 is sign-extended to 64 bits and takes 10 bytes as a varint.
            ProtoWriter.WriteInt32(num, writer);
        }
        int num2 = instance.InitialSaveSlots;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        int num3 = instance.MysteryNumberHintCost;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num3, writer);
        }
        int num4 = instance.SquareClueHintCost;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num4, writer);
        }
        int num5 = instance.PairClueHintCost;
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num5, writer);
        }
        // A null array and an empty array both write nothing, so a reader cannot tell them apart.
        int[] array = instance.cZeusedBonusCreditsSprint;
        if (array != null)
        {
            int[] array2 = array;
            // Arrays are written unpacked, with one header per element in array order. Zero
            // elements are kept, so positions such as per-difficulty indexes survive the round
            // trip.
            foreach (int num6 in array2)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num6, writer);
            }
        }
        int[] array3 = instance.cZeusedMaxErrors;
        if (array3 != null)
        {
            int[] array4 = array3;
            foreach (int num7 in array4)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num7, writer);
            }
        }
        int num8 = instance.BeginPuzzleCost;
        if (num8 != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num8, writer);
        }
        float num9 = instance.CreditPennyRatio;
        // -0f equals 0f and is skipped. NaN never equals 0f, so it is written.
        if (num9 != 0f)
        {
            // Fixed32 always takes the 4 payload bytes after the header, which is (9 << 3) | 5 =
            // 77.
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(num9, writer);
        }
        int num10 = instance.Bonus_FacebookShare;
        if (num10 != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num10, writer);
        }
        int num11 = instance.Bonus_Register;
        if (num11 != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num11, writer);
        }
        int num12 = instance.Bonus_Daily;
        if (num12 != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num12, writer);
        }
        int num13 = instance.Bonus_Gift;
        if (num13 != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num13, writer);
        }
        int[] array5 = instance.cZeusSquareDetectionLimit;
        if (array5 != null)
        {
            int[] array6 = array5;
            foreach (int num14 in array6)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num14, writer);
            }
        }
        int[] array7 = instance.UnlockGradeCost;
        if (array7 != null)
        {
            int[] array8 = array7;
            foreach (int num15 in array8)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num15, writer);
            }
        }
        int[] array9 = instance.UnlockGradeScore;
        if (array9 != null)
        {
            int[] array10 = array9;
            foreach (int num16 in array10)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num16, writer);
            }
        }
        int[] array11 = instance.UnlockcZeusGameCount;
        if (array11 != null)
        {
            int[] array12 = array11;
            foreach (int num17 in array12)
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num17, writer);
            }
        }
        int[] array13 = instance.FreeHints;
        if (array13 != null)
        {
            int[] array14 = array13;
            foreach (int num18 in array14)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num18, writer);
            }
        }
        float num19 = instance.ScoringConstant;
        if (num19 != 0f)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(num19, writer);
        }
        float num20 = instance.ScoringPointPerMysteryNumber;
        if (num20 != 0f)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(num20, writer);
        }
        float num21 = instance.ScoringIncorrectMysteryNumberPenalty;
        if (num21 != 0f)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(num21, writer);
        }
        float num22 = instance.ScoringPointsPercZeusSquare;
        if (num22 != 0f)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(num22, writer);
        }
        float num23 = instance.ScoringCluePenaltyFactor;
        if (num23 != 0f)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(num23, writer);
        }
        int num24 = instance.DisableAdsCost;
        if (num24 != 0)
        {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num24, writer);
        }
        int[] array15 = instance.PurchaseBatchCosts;
        if (array15 != null)
        {
            int[] array16 = array15;
            foreach (int num25 in array16)
            {
                ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num25, writer);
            }
        }
        float num26 = instance.ScoringConstantNormal;
        if (num26 != 0f)
        {
            ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(num26, writer);
        }
        float num27 = instance.ScoringPointPerMysteryNumberNormal;
        if (num27 != 0f)
        {
            ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(num27, writer);
        }
        float num28 = instance.ScoringPointsPercZeusSquareNormal;
        if (num28 != 0f)
        {
            ProtoWriter.WriteFieldHeader(28, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(num28, writer);
        }
        float num29 = instance.ScoringCluePenaltyFactorNormal;
        if (num29 != 0f)
        {
            ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(num29, writer);
        }
        float num30 = instance.ScoringCluePenaltyAttemptNormal;
        if (num30 != 0f)
        {
            ProtoWriter.WriteFieldHeader(30, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(num30, writer);
        }
        float num31 = instance.ScoringMultiplierD;
        if (num31 != 0f)
        {
            ProtoWriter.WriteFieldHeader(31, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(num31, writer);
        }
        int[] array17 = instance.cZeusedBonusCreditsMarathon;
        if (array17 != null)
        {
            int[] array18 = array17;
            foreach (int num32 in array18)
            {
                ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num32, writer);
            }
        }
        int[] array19 = instance.cZeusedTimeMarathon;
        if (array19 != null)
        {
            int[] array20 = array19;
            foreach (int num33 in array20)
            {
                ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num33, writer);
            }
        }
        int[] array21 = instance.cZeusedTimeSprint;
        if (array21 != null)
        {
            int[] array22 = array21;
            foreach (int num34 in array22)
            {
                ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num34, writer);
            }
        }
        int num35 = instance.BatchesPerLevel;
        if (num35 != 0)
        {
            ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num35, writer);
        }
        // Each dictionary entry becomes its own length-delimited field 36. The pairs come out in
        // Dictionary enumeration order, which is not sorted here.
        Dictionary<Difficulty, Dictionary<Avatar.EnhancementCategory, int>> enhancementCosts = instance.EnhancementCosts;
        if (enhancementCosts != null)
        {
            // The using disposes the enumerator even if a write throws.
            using (Dictionary<Difficulty, Dictionary<Avatar.EnhancementCategory, int>>.Enumerator enumerator = enhancementCosts.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    KeyValuePair<Difficulty, Dictionary<Avatar.EnhancementCategory, int>> entry = enumerator.Current;
                    // The header is (36 << 3) | 2 = 290, which takes two varint bytes.
                    ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
                    // The token must reach EndSubItem on the same writer, which completes the
                    // length prefix for the entry. Nesting must stay balanced.
                    SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                    // This is the KeyValuePair overload, which writes the difficulty key and its
                    // inner cost map.
                    Write(entry, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        int[] array23 = instance.requiredToMaster;
        if (array23 != null)
        {
            int[] array24 = array23;
            foreach (int num36 in array24)
            {
                ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num36, writer);
            }
        }
        int num37 = instance.requiredToWizard;
        if (num37 != 0)
        {
            ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num37, writer);
        }
        int num38 = instance.SaveSlotsCost;
        if (num38 != 0)
        {
            ProtoWriter.WriteFieldHeader(39, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num38, writer);
        }
        // Like the other lists, the per-difficulty costs rely on element order alone. No index is
        // written.
        int[] array25 = instance.tcBeginPuzzleCostPerDiff;
        if (array25 != null)
        {
            int[] array26 = array25;
            foreach (int num39 in array26)
            {
                ProtoWriter.WriteFieldHeader(40, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num39, writer);
            }
        }
    }
}
