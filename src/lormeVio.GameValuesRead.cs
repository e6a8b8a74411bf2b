using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public sealed partial class lormeVio : TypeModel
{
	/// <summary>
	/// Fills the tuning settings from the current message, field by field. Passing null for a
	/// creates a new object, while passing an existing one merges into it: scalar fields are
	/// overwritten, and array and dictionary fields are replaced. The result is never null, even
	/// for an empty message.
	/// </summary>
	private static GameValues Read(GameValues a, ProtoReader b)
	{
		int result;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Fields may arrive in any order and may repeat.
		while ((result = b.ReadFieldHeader()) > 0)
		{
			switch (result)
			{
			case 1:
				// The object is created only when the first field arrives. NoteObject registers it
				// with the reader right away, before any field is stored, so reference tracking
				// sees this instance. The same guard repeats in every case because any field
				// number can come first.
				if (a == null)
				{
					GameValues gameValues = new GameValues();
					ProtoReader.NoteObject(gameValues, b);
					a = gameValues;
				}
				a.InitialCredits = b.ReadInt32();
				break;
			case 2:
				if (a == null)
				{
					GameValues gameValues2 = new GameValues();
					ProtoReader.NoteObject(gameValues2, b);
					a = gameValues2;
				}
				a.InitialSaveSlots = b.ReadInt32();
				break;
			case 3:
				if (a == null)
				{
					GameValues gameValues3 = new GameValues();
					ProtoReader.NoteObject(gameValues3, b);
					a = gameValues3;
				}
				a.MysteryNumberHintCost = b.ReadInt32();
				break;
			case 4:
				if (a == null)
				{
					GameValues gameValues4 = new GameValues();
					ProtoReader.NoteObject(gameValues4, b);
					a = gameValues4;
				}
				a.SquareClueHintCost = b.ReadInt32();
				break;
			case 5:
				if (a == null)
				{
					GameValues gameValues5 = new GameValues();
					ProtoReader.NoteObject(gameValues5, b);
					a = gameValues5;
				}
				a.PairClueHintCost = b.ReadInt32();
				break;
			case 6:
			{
				if (a == null)
				{
					GameValues gameValues6 = new GameValues();
					ProtoReader.NoteObject(gameValues6, b);
					a = gameValues6;
				}
				GameValues gameValues7 = a;
				// OverwriteList: the table read replaces the one the constructor prefilled, so the
				// old array is not taken up.
				int[] cZeusedBonusCreditsSprint = null;
				List<int> list = new List<int>();
				// Repeated ints come in two encodings, and both must be accepted. In the unpacked
				// form each element has its own header, and TryReadFieldHeader keeps reading while
				// the next header has the same field number. The packed form arrives as one
				// length-delimited block.
				if (b.WireType != WireType.String)
				{
					int fieldNumber = b.FieldNumber;
					do
					{
						list.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// This is the packed form. The sub-item bounds the block, and HasSubValue
					// stops at its end, so an empty block adds no elements.
					SubItemToken tok = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(tok, b);
				}
				int num;
				if (cZeusedBonusCreditsSprint == null)
				{
					num = 0;
				}
				else
				{
					num = cZeusedBonusCreditsSprint.Length;
				}
				int num2 = num;
				// With no old array, num2 is 0 and the new array holds just the values read. Reading
				// into an object that already holds this table replaces it, and a field split
				// across several places in the stream keeps only its last part.
				int[] array = new int[num2 + list.Count];
				if (num2 != 0)
				{
					cZeusedBonusCreditsSprint.CopyTo(array, 0);
				}
				// The copy starts at num2, so the read values begin at index 0.
				list.CopyTo(array, num2);
				int[] array2 = array;
				if (array != null)
				{
					gameValues7.cZeusedBonusCreditsSprint = array2;
				}
				break;
			}
			// The remaining int-array fields (7, 14–18, 25, 32–34, 37, 40) follow the same
			// read-then-replace pattern as field 6.
			case 7:
			{
				if (a == null)
				{
					GameValues gameValues8 = new GameValues();
					ProtoReader.NoteObject(gameValues8, b);
					a = gameValues8;
				}
				GameValues gameValues9 = a;
				int[] cZeusedMaxErrors = null;
				List<int> list2 = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber2 = b.FieldNumber;
					do
					{
						list2.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					SubItemToken tok2 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list2.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(tok2, b);
				}
				int[] array3 = cZeusedMaxErrors;
				int num3;
				if (cZeusedMaxErrors == null)
				{
					num3 = 0;
				}
				else
				{
					num3 = array3.Length;
				}
				int num4 = num3;
				int[] array4 = new int[num4 + list2.Count];
				if (num4 != 0)
				{
					cZeusedMaxErrors.CopyTo(array4, 0);
				}
				list2.CopyTo(array4, num4);
				int[] array5 = array4;
				if (array4 != null)
				{
					gameValues9.cZeusedMaxErrors = array5;
				}
				break;
			}
			case 8:
				if (a == null)
				{
					GameValues gameValues10 = new GameValues();
					ProtoReader.NoteObject(gameValues10, b);
					a = gameValues10;
				}
				a.BeginPuzzleCost = b.ReadInt32();
				break;
			case 9:
				if (a == null)
				{
					GameValues gameValues11 = new GameValues();
					ProtoReader.NoteObject(gameValues11, b);
					a = gameValues11;
				}
				// Float settings use ReadSingle, so the writer must encode these fields as 32-bit
				// floats and not as varints.
				a.CreditPennyRatio = b.ReadSingle();
				break;
			case 10:
				if (a == null)
				{
					GameValues gameValues12 = new GameValues();
					ProtoReader.NoteObject(gameValues12, b);
					a = gameValues12;
				}
				a.Bonus_FacebookShare = b.ReadInt32();
				break;
			case 11:
				if (a == null)
				{
					GameValues gameValues13 = new GameValues();
					ProtoReader.NoteObject(gameValues13, b);
					a = gameValues13;
				}
				a.Bonus_Register = b.ReadInt32();
				break;
			case 12:
				if (a == null)
				{
					GameValues gameValues14 = new GameValues();
					ProtoReader.NoteObject(gameValues14, b);
					a = gameValues14;
				}
				a.Bonus_Daily = b.ReadInt32();
				break;
			case 13:
				if (a == null)
				{
					GameValues gameValues15 = new GameValues();
					ProtoReader.NoteObject(gameValues15, b);
					a = gameValues15;
				}
				a.Bonus_Gift = b.ReadInt32();
				break;
			case 14:
			{
				if (a == null)
				{
					GameValues gameValues16 = new GameValues();
					ProtoReader.NoteObject(gameValues16, b);
					a = gameValues16;
				}
				GameValues gameValues17 = a;
				int[] cZeusSquareDetectionLimit = null;
				List<int> list3 = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber3 = b.FieldNumber;
					do
					{
						list3.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber3));
				}
				else
				{
					SubItemToken tok3 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list3.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(tok3, b);
				}
				int[] array6 = cZeusSquareDetectionLimit;
				int num5;
				if (cZeusSquareDetectionLimit == null)
				{
					num5 = 0;
				}
				else
				{
					num5 = array6.Length;
				}
				int num6 = num5;
				int[] array7 = new int[num6 + list3.Count];
				if (num6 != 0)
				{
					cZeusSquareDetectionLimit.CopyTo(array7, 0);
				}
				list3.CopyTo(array7, num6);
				int[] array8 = array7;
				if (array7 != null)
				{
					gameValues17.cZeusSquareDetectionLimit = array8;
				}
				break;
			}
			case 15:
			{
				if (a == null)
				{
					GameValues gameValues18 = new GameValues();
					ProtoReader.NoteObject(gameValues18, b);
					a = gameValues18;
				}
				GameValues gameValues19 = a;
				int[] unlockGradeCost = null;
				List<int> list4 = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber4 = b.FieldNumber;
					do
					{
						list4.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber4));
				}
				else
				{
					SubItemToken tok4 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list4.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(tok4, b);
				}
				int[] array9 = unlockGradeCost;
				int num7;
				if (unlockGradeCost == null)
				{
					num7 = 0;
				}
				else
				{
					num7 = array9.Length;
				}
				int num8 = num7;
				int[] array10 = new int[num8 + list4.Count];
				if (num8 != 0)
				{
					unlockGradeCost.CopyTo(array10, 0);
				}
				list4.CopyTo(array10, num8);
				int[] array11 = array10;
				if (array10 != null)
				{
					gameValues19.UnlockGradeCost = array11;
				}
				break;
			}
			case 16:
			{
				if (a == null)
				{
					GameValues gameValues20 = new GameValues();
					ProtoReader.NoteObject(gameValues20, b);
					a = gameValues20;
				}
				GameValues gameValues21 = a;
				int[] unlockGradeScore = null;
				List<int> list5 = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber5 = b.FieldNumber;
					do
					{
						list5.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber5));
				}
				else
				{
					SubItemToken tok5 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list5.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(tok5, b);
				}
				int[] array12 = unlockGradeScore;
				int num9;
				if (unlockGradeScore == null)
				{
					num9 = 0;
				}
				else
				{
					num9 = array12.Length;
				}
				int num10 = num9;
				int[] array13 = new int[num10 + list5.Count];
				if (num10 != 0)
				{
					unlockGradeScore.CopyTo(array13, 0);
				}
				list5.CopyTo(array13, num10);
				int[] array14 = array13;
				if (array13 != null)
				{
					gameValues21.UnlockGradeScore = array14;
				}
				break;
			}
			case 17:
			{
				if (a == null)
				{
					GameValues gameValues22 = new GameValues();
					ProtoReader.NoteObject(gameValues22, b);
					a = gameValues22;
				}
				GameValues gameValues23 = a;
				int[] unlockcZeusGameCount = null;
				List<int> list6 = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber6 = b.FieldNumber;
					do
					{
						list6.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber6));
				}
				else
				{
					SubItemToken tok6 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list6.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(tok6, b);
				}
				int[] array15 = unlockcZeusGameCount;
				int num11;
				if (unlockcZeusGameCount == null)
				{
					num11 = 0;
				}
				else
				{
					num11 = array15.Length;
				}
				int num12 = num11;
				int[] array16 = new int[num12 + list6.Count];
				if (num12 != 0)
				{
					unlockcZeusGameCount.CopyTo(array16, 0);
				}
				list6.CopyTo(array16, num12);
				int[] array17 = array16;
				if (array16 != null)
				{
					gameValues23.UnlockcZeusGameCount = array17;
				}
				break;
			}
			case 18:
			{
				if (a == null)
				{
					GameValues gameValues24 = new GameValues();
					ProtoReader.NoteObject(gameValues24, b);
					a = gameValues24;
				}
				GameValues gameValues25 = a;
				int[] freeHints = null;
				List<int> list7 = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber7 = b.FieldNumber;
					do
					{
						list7.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber7));
				}
				else
				{
					SubItemToken tok7 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list7.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(tok7, b);
				}
				int[] array18 = freeHints;
				int num13;
				if (freeHints == null)
				{
					num13 = 0;
				}
				else
				{
					num13 = array18.Length;
				}
				int num14 = num13;
				int[] array19 = new int[num14 + list7.Count];
				if (num14 != 0)
				{
					freeHints.CopyTo(array19, 0);
				}
				list7.CopyTo(array19, num14);
				int[] array20 = array19;
				if (array19 != null)
				{
					gameValues25.FreeHints = array20;
				}
				break;
			}
			case 19:
				if (a == null)
				{
					GameValues gameValues26 = new GameValues();
					ProtoReader.NoteObject(gameValues26, b);
					a = gameValues26;
				}
				a.ScoringConstant = b.ReadSingle();
				break;
			case 20:
				if (a == null)
				{
					GameValues gameValues27 = new GameValues();
					ProtoReader.NoteObject(gameValues27, b);
					a = gameValues27;
				}
				a.ScoringPointPerMysteryNumber = b.ReadSingle();
				break;
			case 21:
				if (a == null)
				{
					GameValues gameValues28 = new GameValues();
					ProtoReader.NoteObject(gameValues28, b);
					a = gameValues28;
				}
				a.ScoringIncorrectMysteryNumberPenalty = b.ReadSingle();
				break;
			case 22:
				if (a == null)
				{
					GameValues gameValues29 = new GameValues();
					ProtoReader.NoteObject(gameValues29, b);
					a = gameValues29;
				}
				a.ScoringPointsPercZeusSquare = b.ReadSingle();
				break;
			case 23:
				if (a == null)
				{
					GameValues gameValues30 = new GameValues();
					ProtoReader.NoteObject(gameValues30, b);
					a = gameValues30;
				}
				a.ScoringCluePenaltyFactor = b.ReadSingle();
				break;
			case 24:
				if (a == null)
				{
					GameValues gameValues31 = new GameValues();
					ProtoReader.NoteObject(gameValues31, b);
					a = gameValues31;
				}
				a.DisableAdsCost = b.ReadInt32();
				break;
			case 25:
			{
				if (a == null)
				{
					GameValues gameValues32 = new GameValues();
					ProtoReader.NoteObject(gameValues32, b);
					a = gameValues32;
				}
				GameValues gameValues33 = a;
				int[] purchaseBatchCosts = null;
				List<int> list8 = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber8 = b.FieldNumber;
					do
					{
						list8.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber8));
				}
				else
				{
					SubItemToken tok8 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list8.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(tok8, b);
				}
				int[] array21 = purchaseBatchCosts;
				int num15;
				if (purchaseBatchCosts == null)
				{
					num15 = 0;
				}
				else
				{
					num15 = array21.Length;
				}
				int num16 = num15;
				int[] array22 = new int[num16 + list8.Count];
				if (num16 != 0)
				{
					purchaseBatchCosts.CopyTo(array22, 0);
				}
				list8.CopyTo(array22, num16);
				int[] array23 = array22;
				if (array22 != null)
				{
					gameValues33.PurchaseBatchCosts = array23;
				}
				break;
			}
			case 26:
				if (a == null)
				{
					GameValues gameValues34 = new GameValues();
					ProtoReader.NoteObject(gameValues34, b);
					a = gameValues34;
				}
				a.ScoringConstantNormal = b.ReadSingle();
				break;
			case 27:
				if (a == null)
				{
					GameValues gameValues35 = new GameValues();
					ProtoReader.NoteObject(gameValues35, b);
					a = gameValues35;
				}
				a.ScoringPointPerMysteryNumberNormal = b.ReadSingle();
				break;
			case 28:
				if (a == null)
				{
					GameValues gameValues36 = new GameValues();
					ProtoReader.NoteObject(gameValues36, b);
					a = gameValues36;
				}
				a.ScoringPointsPercZeusSquareNormal = b.ReadSingle();
				break;
			case 29:
				if (a == null)
				{
					GameValues gameValues37 = new GameValues();
					ProtoReader.NoteObject(gameValues37, b);
					a = gameValues37;
				}
				a.ScoringCluePenaltyFactorNormal = b.ReadSingle();
				break;
			case 30:
				if (a == null)
				{
					GameValues gameValues38 = new GameValues();
					ProtoReader.NoteObject(gameValues38, b);
					a = gameValues38;
				}
				a.ScoringCluePenaltyAttemptNormal = b.ReadSingle();
				break;
			case 31:
				if (a == null)
				{
					GameValues gameValues39 = new GameValues();
					ProtoReader.NoteObject(gameValues39, b);
					a = gameValues39;
				}
				a.ScoringMultiplierD = b.ReadSingle();
				break;
			case 32:
			{
				if (a == null)
				{
					GameValues gameValues40 = new GameValues();
					ProtoReader.NoteObject(gameValues40, b);
					a = gameValues40;
				}
				GameValues gameValues41 = a;
				int[] cZeusedBonusCreditsMarathon = null;
				List<int> list9 = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber9 = b.FieldNumber;
					do
					{
						list9.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber9));
				}
				else
				{
					SubItemToken tok9 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list9.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(tok9, b);
				}
				int[] array24 = cZeusedBonusCreditsMarathon;
				int num17;
				if (cZeusedBonusCreditsMarathon == null)
				{
					num17 = 0;
				}
				else
				{
					num17 = array24.Length;
				}
				int num18 = num17;
				int[] array25 = new int[num18 + list9.Count];
				if (num18 != 0)
				{
					cZeusedBonusCreditsMarathon.CopyTo(array25, 0);
				}
				list9.CopyTo(array25, num18);
				int[] array26 = array25;
				if (array25 != null)
				{
					gameValues41.cZeusedBonusCreditsMarathon = array26;
				}
				break;
			}
			case 33:
			{
				if (a == null)
				{
					GameValues gameValues42 = new GameValues();
					ProtoReader.NoteObject(gameValues42, b);
					a = gameValues42;
				}
				GameValues gameValues43 = a;
				int[] cZeusedTimeMarathon = null;
				List<int> list10 = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber10 = b.FieldNumber;
					do
					{
						list10.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber10));
				}
				else
				{
					SubItemToken tok10 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list10.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(tok10, b);
				}
				int[] array27 = cZeusedTimeMarathon;
				int num19;
				if (cZeusedTimeMarathon == null)
				{
					num19 = 0;
				}
				else
				{
					num19 = array27.Length;
				}
				int num20 = num19;
				int[] array28 = new int[num20 + list10.Count];
				if (num20 != 0)
				{
					cZeusedTimeMarathon.CopyTo(array28, 0);
				}
				list10.CopyTo(array28, num20);
				int[] array29 = array28;
				if (array28 != null)
				{
					gameValues43.cZeusedTimeMarathon = array29;
				}
				break;
			}
			case 34:
			{
				if (a == null)
				{
					GameValues gameValues44 = new GameValues();
					ProtoReader.NoteObject(gameValues44, b);
					a = gameValues44;
				}
				GameValues gameValues45 = a;
				int[] cZeusedTimeSprint = null;
				List<int> list11 = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber11 = b.FieldNumber;
					do
					{
						list11.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber11));
				}
				else
				{
					SubItemToken tok11 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list11.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(tok11, b);
				}
				int[] array30 = cZeusedTimeSprint;
				int num21;
				if (cZeusedTimeSprint == null)
				{
					num21 = 0;
				}
				else
				{
					num21 = array30.Length;
				}
				int num22 = num21;
				int[] array31 = new int[num22 + list11.Count];
				if (num22 != 0)
				{
					cZeusedTimeSprint.CopyTo(array31, 0);
				}
				list11.CopyTo(array31, num22);
				int[] array32 = array31;
				if (array31 != null)
				{
					gameValues45.cZeusedTimeSprint = array32;
				}
				break;
			}
			case 35:
				if (a == null)
				{
					GameValues gameValues46 = new GameValues();
					ProtoReader.NoteObject(gameValues46, b);
					a = gameValues46;
				}
				a.BatchesPerLevel = b.ReadInt32();
				break;
			case 36:
			{
				if (a == null)
				{
					GameValues gameValues47 = new GameValues();
					ProtoReader.NoteObject(gameValues47, b);
					a = gameValues47;
				}
				GameValues gameValues48 = a;
				// OverwriteList: the entries read replace the table the constructor prefilled, so
				// the old dictionary is not taken up. dictionary2 keeps that null, and it is used
				// below to decide whether the property has to be set again.
				Dictionary<global::Puzzle.Difficulty, Dictionary<global::Avatar.EnhancementCategory, int>> dictionary = null;
				Dictionary<global::Puzzle.Difficulty, Dictionary<global::Avatar.EnhancementCategory, int>> dictionary2 = dictionary;
				if (dictionary == null)
				{
					dictionary = new Dictionary<global::Puzzle.Difficulty, Dictionary<global::Avatar.EnhancementCategory, int>>();
				}
				// Map entries have no packed form. Each entry carries its own header, and the loop
				// runs while the next header repeats this field number.
				int fieldNumber12 = b.FieldNumber;
				do
				{
					// Each entry is a length-delimited sub-message holding one key/value pair. It
					// is read by the pair overload and then added through ICollection.Add. On a
					// Dictionary, that Add throws if the Difficulty key is already present, so the
					// same key appearing twice fails the whole read.
					SubItemToken pairToken = ProtoReader.StartSubItem(b);
					KeyValuePair<global::Puzzle.Difficulty, Dictionary<global::Avatar.EnhancementCategory, int>> pair = Read(default(KeyValuePair<global::Puzzle.Difficulty, Dictionary<global::Avatar.EnhancementCategory, int>>), b);
					ProtoReader.EndSubItem(pairToken, b);
					((ICollection<KeyValuePair<global::Puzzle.Difficulty, Dictionary<global::Avatar.EnhancementCategory, int>>>)dictionary).Add(pair);
				}
				while (b.TryReadFieldHeader(fieldNumber12));
				// The property is set only when a new dictionary had to be created, which is now
				// every time.
				Dictionary<global::Puzzle.Difficulty, Dictionary<global::Avatar.EnhancementCategory, int>> dictionary3 = (((object)dictionary2 == dictionary) ? null : dictionary);
				if (dictionary3 != null)
				{
					gameValues48.EnhancementCosts = dictionary3;
				}
				break;
			}
			case 37:
			{
				if (a == null)
				{
					GameValues gameValues49 = new GameValues();
					ProtoReader.NoteObject(gameValues49, b);
					a = gameValues49;
				}
				GameValues gameValues50 = a;
				int[] requiredToMaster = null;
				List<int> list12 = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber13 = b.FieldNumber;
					do
					{
						list12.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber13));
				}
				else
				{
					SubItemToken tok12 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list12.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(tok12, b);
				}
				int[] array33 = requiredToMaster;
				int num23;
				if (requiredToMaster == null)
				{
					num23 = 0;
				}
				else
				{
					num23 = array33.Length;
				}
				int num24 = num23;
				int[] array34 = new int[num24 + list12.Count];
				if (num24 != 0)
				{
					requiredToMaster.CopyTo(array34, 0);
				}
				list12.CopyTo(array34, num24);
				int[] array35 = array34;
				if (array34 != null)
				{
					gameValues50.requiredToMaster = array35;
				}
				break;
			}
			case 38:
				if (a == null)
				{
					GameValues gameValues51 = new GameValues();
					ProtoReader.NoteObject(gameValues51, b);
					a = gameValues51;
				}
				a.requiredToWizard = b.ReadInt32();
				break;
			case 39:
				if (a == null)
				{
					GameValues gameValues52 = new GameValues();
					ProtoReader.NoteObject(gameValues52, b);
					a = gameValues52;
				}
				a.SaveSlotsCost = b.ReadInt32();
				break;
			case 40:
			{
				if (a == null)
				{
					GameValues gameValues53 = new GameValues();
					ProtoReader.NoteObject(gameValues53, b);
					a = gameValues53;
				}
				GameValues gameValues54 = a;
				int[] tcBeginPuzzleCostPerDiff = null;
				List<int> list13 = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber14 = b.FieldNumber;
					do
					{
						list13.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber14));
				}
				else
				{
					SubItemToken tok13 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						list13.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(tok13, b);
				}
				int[] array36 = tcBeginPuzzleCostPerDiff;
				int num25;
				if (tcBeginPuzzleCostPerDiff == null)
				{
					num25 = 0;
				}
				else
				{
					num25 = array36.Length;
				}
				int num26 = num25;
				int[] array37 = new int[num26 + list13.Count];
				if (num26 != 0)
				{
					tcBeginPuzzleCostPerDiff.CopyTo(array37, 0);
				}
				list13.CopyTo(array37, num26);
				int[] array38 = array37;
				if (array37 != null)
				{
					gameValues54.tcBeginPuzzleCostPerDiff = array38;
				}
				break;
			}
			// Unknown field numbers are skipped, so newer data with extra fields still loads. An
			// object is still created, so a message holding only unknown fields gives a default
			// instance and not null.
			default:
				if (a == null)
				{
					GameValues gameValues55 = new GameValues();
					ProtoReader.NoteObject(gameValues55, b);
					a = gameValues55;
				}
				b.SkipField();
				break;
			}
		}
		// An empty message never enters the loop. This creates the default instance so callers
		// never receive null.
		if (a == null)
		{
			GameValues gameValues56 = new GameValues();
			ProtoReader.NoteObject(gameValues56, b);
			a = gameValues56;
		}
		return a;
	}

	/// <summary>
	/// Writes one upgrade-level entry as field 1 (category) and field 2 (level).
	/// </summary>
	private static void Write(KeyValuePair<global::Avatar.EnhancementCategory, short> a, ProtoWriter b)
	{
		global::Avatar.EnhancementCategory key = a.Key;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		// Only categories 0 to 3 are accepted. Any other value, such as a cast from an unknown
		// integer, throws through ThrowEnumException instead of being written.
		int keyValue = (int)key;
		if (keyValue >= 0 && keyValue <= 3)
		{
			ProtoWriter.WriteInt32(keyValue, b);
		}
		else
		{
			ProtoWriter.ThrowEnumException(b, key);
		}
		// The value is always written, even when it is 0. The category and value are both varints,
		// so a level of 0 costs a single byte.
		short value = a.Value;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt16(value, b);
	}

	/// <summary>
	/// Reads one upgrade-level entry. Fields missing from the stream keep the values passed in a;
	/// with default(KeyValuePair) these are category 0 and level 0. If a field repeats, the last
	/// occurrence wins.
	/// </summary>
	private static KeyValuePair<global::Avatar.EnhancementCategory, short> Read(KeyValuePair<Avatar.EnhancementCategory, short> a, ProtoReader b)
	{
		Avatar.EnhancementCategory key = a.Key;
		short value = a.Value;
		int result;
		while ((result = b.ReadFieldHeader()) > 0)
		{
			switch (result)
			{
			case 1:
			{
				int num = b.ReadInt32();
				// This mirrors the write-side range check. A stored category outside 0 to 3 fails
				// the read instead of producing an undefined enum value.
				if (num < 0 || num > 3)
				{
					b.ThrowEnumException(typeof(Avatar.EnhancementCategory), num);
				}
				key = (Avatar.EnhancementCategory)num;
				break;
			}
			case 2:
				// ReadInt16 throws on values that do not fit a short, so an out-of-range level is
				// rejected and not truncated.
				value = b.ReadInt16();
				break;
			default:
				b.SkipField();
				break;
			}
		}
		return new KeyValuePair<Avatar.EnhancementCategory, short>(key, value);
	}

	/// <summary>
	/// Writes one played-puzzle record: the string key as field 1 and the puzzle data as a nested
	/// message in field 2.
	/// </summary>
	private static void Write(KeyValuePair<string, PlayedPuzzleData> a, ProtoWriter b)
	{
		string key = a.Key;
		// A null key is left out entirely. The reader then sees no field 1 for this entry.
		if (key != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(key, b);
		}
		PlayedPuzzleData value = a.Value;
		// A null value is left out as well, so an entry can have a key but no data.
		if (value != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			// The sub-item wraps the nested write in a length prefix. StartSubItem and EndSubItem
			// must stay paired around Write(value, b), or every field after it will be misframed.
			SubItemToken tok = ProtoWriter.StartSubItem(value, b);
			Write(value, b);
			ProtoWriter.EndSubItem(tok, b);
		}
	}
}
