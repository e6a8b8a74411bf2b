/*
 * Turns a protobuf-net stream into a GameValues settings object, and handles the two key/value
 * pair shapes used for map entries elsewhere in the serializer. The GameValues reader walks the
 * message one field header at a time and dispatches on the field number. Integer and float
 * settings are assigned directly, and integer tables are collected into fresh arrays from either
 * packed or repeated encoding. Field 36 builds a nested dictionary by calling a pair reader inside
 * each entry's sub-item. The pair methods read or write only the inner key (field 1) and value
 * (field 2), so the caller frames each pair with its header and StartSubItem/EndSubItem. No state
 * is shared beyond the reader or writer position that each call advances.
 */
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
		int field;
		// The loop stops when ReadFieldHeader returns 0, which happens at the end of the stream or
		// of the enclosing sub-item, so when this method runs inside a sub-item it reads only that
		// item's fields. Each pass must consume its field completely, by a read or by SkipField,
		// or the next header would be read from the middle of a value.
		while ((field = b.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// Every case repeats this null check because any field may arrive first. The
				// object is created on the first field seen and passed to NoteObject right away,
				// before any value is set, so the reader's object tracking records it as the
				// instance being built. After this, a stays non-null for the rest of the loop.
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				// Scalar fields are plain assignments, so when a field number repeats in the
				// stream the last value wins: field 1 arriving as 100 and then as 250 leaves
				// InitialCredits at 250.
				a.InitialCredits = b.ReadInt32();
				break;
			case 2:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.InitialSaveSlots = b.ReadInt32();
				break;
			case 3:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.MysteryNumberHintCost = b.ReadInt32();
				break;
			case 4:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.SquareClueHintCost = b.ReadInt32();
				break;
			case 5:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.PairClueHintCost = b.ReadInt32();
				break;
			case 6:
			{
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				// OverwriteList: the table read replaces the one the constructor prefilled, so the
				// old array is not taken up.
				int[] cZeusedBonusCreditsSprint = null;
				List<int> readValues = new List<int>();
				// Repeated integers can arrive in two encodings, and both are accepted. Unpacked,
				// each element has its own Variant header, so [5, 7] comes as field 6 = 5, then
				// field 6 = 7. Packed, there is one header of wire type String, followed by a
				// length and the varints 5 and 7 back to back.
				if (b.WireType != WireType.String)
				{
					// The field number is kept so that TryReadFieldHeader consumes the next header
					// only when it carries the same number. Any other header is left in place for
					// the outer loop to dispatch. For [5, 7] unpacked, 5 is read, the second
					// header matches, 7 is read, and the loop ends at the next different field.
					int fieldNumber = b.FieldNumber;
					do
					{
						readValues.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// StartSubItem reads the length prefix and limits the reader to that block,
					// HasSubValue stays true while varints remain inside it, and EndSubItem
					// restores the outer limit. EndSubItem has to run before the next header is
					// read, or the outer loop would still be confined to the packed block. A
					// zero-length block adds nothing.
					SubItemToken packedBlock = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						readValues.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(packedBlock, b);
				}
				int oldLength;
				if (cZeusedBonusCreditsSprint == null)
				{
					oldLength = 0;
				}
				else
				{
					oldLength = cZeusedBonusCreditsSprint.Length;
				}
				// With no old array, oldLength is 0 and the new array holds just the values read.
				// Reading into an object that already holds this table replaces it, and a field
				// split across several places in the stream keeps only its last part.
				int[] newArray = new int[oldLength + readValues.Count];
				if (oldLength != 0)
				{
					cZeusedBonusCreditsSprint.CopyTo(newArray, 0);
				}
				// The copy starts at oldLength, so the read values begin at index 0.
				readValues.CopyTo(newArray, oldLength);
				// An empty packed block yields a zero-length array, which is still assigned, so
				// the property ends up empty rather than keeping its previous table.
				if (newArray != null)
				{
					a.cZeusedBonusCreditsSprint = newArray;
				}
				break;
			}
			// The remaining int-array fields (7, 14–18, 25, 32–34, 37, 40) follow the same
			// read-then-replace pattern as field 6.
			case 7:
			{
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				int[] cZeusedMaxErrors = null;
				List<int> readValues = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber = b.FieldNumber;
					do
					{
						readValues.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken packedBlock = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						readValues.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(packedBlock, b);
				}
				int oldLength;
				if (cZeusedMaxErrors == null)
				{
					oldLength = 0;
				}
				else
				{
					oldLength = cZeusedMaxErrors.Length;
				}
				int[] newArray = new int[oldLength + readValues.Count];
				if (oldLength != 0)
				{
					cZeusedMaxErrors.CopyTo(newArray, 0);
				}
				readValues.CopyTo(newArray, oldLength);
				if (newArray != null)
				{
					a.cZeusedMaxErrors = newArray;
				}
				break;
			}
			case 8:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.BeginPuzzleCost = b.ReadInt32();
				break;
			case 9:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				// CreditPennyRatio and the Scoring settings are read with ReadSingle as floats, so
				// the sender has to encode these fields as floating-point values rather than as
				// varints like the integer settings around them.
				a.CreditPennyRatio = b.ReadSingle();
				break;
			case 10:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.Bonus_FacebookShare = b.ReadInt32();
				break;
			case 11:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.Bonus_Register = b.ReadInt32();
				break;
			case 12:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.Bonus_Daily = b.ReadInt32();
				break;
			case 13:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.Bonus_Gift = b.ReadInt32();
				break;
			case 14:
			{
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				int[] cZeusSquareDetectionLimit = null;
				List<int> readValues = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber = b.FieldNumber;
					do
					{
						readValues.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken packedBlock = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						readValues.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(packedBlock, b);
				}
				int oldLength;
				if (cZeusSquareDetectionLimit == null)
				{
					oldLength = 0;
				}
				else
				{
					oldLength = cZeusSquareDetectionLimit.Length;
				}
				int[] newArray = new int[oldLength + readValues.Count];
				if (oldLength != 0)
				{
					cZeusSquareDetectionLimit.CopyTo(newArray, 0);
				}
				readValues.CopyTo(newArray, oldLength);
				if (newArray != null)
				{
					a.cZeusSquareDetectionLimit = newArray;
				}
				break;
			}
			case 15:
			{
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				int[] unlockGradeCost = null;
				List<int> readValues = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber = b.FieldNumber;
					do
					{
						readValues.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken packedBlock = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						readValues.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(packedBlock, b);
				}
				int oldLength;
				if (unlockGradeCost == null)
				{
					oldLength = 0;
				}
				else
				{
					oldLength = unlockGradeCost.Length;
				}
				int[] newArray = new int[oldLength + readValues.Count];
				if (oldLength != 0)
				{
					unlockGradeCost.CopyTo(newArray, 0);
				}
				readValues.CopyTo(newArray, oldLength);
				if (newArray != null)
				{
					a.UnlockGradeCost = newArray;
				}
				break;
			}
			case 16:
			{
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				int[] unlockGradeScore = null;
				List<int> readValues = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber = b.FieldNumber;
					do
					{
						readValues.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken packedBlock = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						readValues.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(packedBlock, b);
				}
				int oldLength;
				if (unlockGradeScore == null)
				{
					oldLength = 0;
				}
				else
				{
					oldLength = unlockGradeScore.Length;
				}
				int[] newArray = new int[oldLength + readValues.Count];
				if (oldLength != 0)
				{
					unlockGradeScore.CopyTo(newArray, 0);
				}
				readValues.CopyTo(newArray, oldLength);
				if (newArray != null)
				{
					a.UnlockGradeScore = newArray;
				}
				break;
			}
			case 17:
			{
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				int[] unlockcZeusGameCount = null;
				List<int> readValues = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber = b.FieldNumber;
					do
					{
						readValues.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken packedBlock = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						readValues.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(packedBlock, b);
				}
				int oldLength;
				if (unlockcZeusGameCount == null)
				{
					oldLength = 0;
				}
				else
				{
					oldLength = unlockcZeusGameCount.Length;
				}
				int[] newArray = new int[oldLength + readValues.Count];
				if (oldLength != 0)
				{
					unlockcZeusGameCount.CopyTo(newArray, 0);
				}
				readValues.CopyTo(newArray, oldLength);
				if (newArray != null)
				{
					a.UnlockcZeusGameCount = newArray;
				}
				break;
			}
			case 18:
			{
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				int[] freeHints = null;
				List<int> readValues = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber = b.FieldNumber;
					do
					{
						readValues.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken packedBlock = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						readValues.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(packedBlock, b);
				}
				int oldLength;
				if (freeHints == null)
				{
					oldLength = 0;
				}
				else
				{
					oldLength = freeHints.Length;
				}
				int[] newArray = new int[oldLength + readValues.Count];
				if (oldLength != 0)
				{
					freeHints.CopyTo(newArray, 0);
				}
				readValues.CopyTo(newArray, oldLength);
				if (newArray != null)
				{
					a.FreeHints = newArray;
				}
				break;
			}
			case 19:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.ScoringConstant = b.ReadSingle();
				break;
			case 20:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.ScoringPointPerMysteryNumber = b.ReadSingle();
				break;
			case 21:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.ScoringIncorrectMysteryNumberPenalty = b.ReadSingle();
				break;
			case 22:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.ScoringPointsPercZeusSquare = b.ReadSingle();
				break;
			case 23:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.ScoringCluePenaltyFactor = b.ReadSingle();
				break;
			case 24:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.DisableAdsCost = b.ReadInt32();
				break;
			case 25:
			{
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				int[] purchaseBatchCosts = null;
				List<int> readValues = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber = b.FieldNumber;
					do
					{
						readValues.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken packedBlock = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						readValues.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(packedBlock, b);
				}
				int oldLength;
				if (purchaseBatchCosts == null)
				{
					oldLength = 0;
				}
				else
				{
					oldLength = purchaseBatchCosts.Length;
				}
				int[] newArray = new int[oldLength + readValues.Count];
				if (oldLength != 0)
				{
					purchaseBatchCosts.CopyTo(newArray, 0);
				}
				readValues.CopyTo(newArray, oldLength);
				if (newArray != null)
				{
					a.PurchaseBatchCosts = newArray;
				}
				break;
			}
			case 26:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.ScoringConstantNormal = b.ReadSingle();
				break;
			case 27:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.ScoringPointPerMysteryNumberNormal = b.ReadSingle();
				break;
			case 28:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.ScoringPointsPercZeusSquareNormal = b.ReadSingle();
				break;
			case 29:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.ScoringCluePenaltyFactorNormal = b.ReadSingle();
				break;
			case 30:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.ScoringCluePenaltyAttemptNormal = b.ReadSingle();
				break;
			case 31:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.ScoringMultiplierD = b.ReadSingle();
				break;
			case 32:
			{
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				int[] cZeusedBonusCreditsMarathon = null;
				List<int> readValues = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber = b.FieldNumber;
					do
					{
						readValues.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken packedBlock = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						readValues.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(packedBlock, b);
				}
				int oldLength;
				if (cZeusedBonusCreditsMarathon == null)
				{
					oldLength = 0;
				}
				else
				{
					oldLength = cZeusedBonusCreditsMarathon.Length;
				}
				int[] newArray = new int[oldLength + readValues.Count];
				if (oldLength != 0)
				{
					cZeusedBonusCreditsMarathon.CopyTo(newArray, 0);
				}
				readValues.CopyTo(newArray, oldLength);
				if (newArray != null)
				{
					a.cZeusedBonusCreditsMarathon = newArray;
				}
				break;
			}
			case 33:
			{
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				int[] cZeusedTimeMarathon = null;
				List<int> readValues = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber = b.FieldNumber;
					do
					{
						readValues.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken packedBlock = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						readValues.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(packedBlock, b);
				}
				int oldLength;
				if (cZeusedTimeMarathon == null)
				{
					oldLength = 0;
				}
				else
				{
					oldLength = cZeusedTimeMarathon.Length;
				}
				int[] newArray = new int[oldLength + readValues.Count];
				if (oldLength != 0)
				{
					cZeusedTimeMarathon.CopyTo(newArray, 0);
				}
				readValues.CopyTo(newArray, oldLength);
				if (newArray != null)
				{
					a.cZeusedTimeMarathon = newArray;
				}
				break;
			}
			case 34:
			{
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				int[] cZeusedTimeSprint = null;
				List<int> readValues = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber = b.FieldNumber;
					do
					{
						readValues.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken packedBlock = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						readValues.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(packedBlock, b);
				}
				int oldLength;
				if (cZeusedTimeSprint == null)
				{
					oldLength = 0;
				}
				else
				{
					oldLength = cZeusedTimeSprint.Length;
				}
				int[] newArray = new int[oldLength + readValues.Count];
				if (oldLength != 0)
				{
					cZeusedTimeSprint.CopyTo(newArray, 0);
				}
				readValues.CopyTo(newArray, oldLength);
				if (newArray != null)
				{
					a.cZeusedTimeSprint = newArray;
				}
				break;
			}
			case 35:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.BatchesPerLevel = b.ReadInt32();
				break;
			case 36:
			{
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				// OverwriteList: the entries read replace the table the constructor prefilled, so
				// the old dictionary is not taken up. The original local keeps that null, and it is
				// used below to decide whether the property has to be set again.
				Dictionary<global::Puzzle.Difficulty, Dictionary<global::Avatar.EnhancementCategory, int>> dictionary = null;
				Dictionary<global::Puzzle.Difficulty, Dictionary<global::Avatar.EnhancementCategory, int>> original = dictionary;
				if (dictionary == null)
				{
					dictionary = new Dictionary<global::Puzzle.Difficulty, Dictionary<global::Avatar.EnhancementCategory, int>>();
				}
				// Map entries are not packed: each entry is its own field 36 header followed by a
				// length-delimited pair, so this loop keeps reading entries while the following
				// header is again 36. Three entries for three difficulties give one dictionary
				// with three keys. A header for any other field ends the loop and is handed back
				// to the outer switch.
				int fieldNumber = b.FieldNumber;
				do
				{
					// Each entry is a length-delimited sub-message holding one key/value pair. It
					// is read by the pair overload and then added through ICollection.Add. On a
					// Dictionary, that Add throws if the Difficulty key is already present, so the
					// same key appearing twice fails the whole read.
					SubItemToken pairToken = ProtoReader.StartSubItem(b);
					KeyValuePair<global::Puzzle.Difficulty, Dictionary<global::Avatar.EnhancementCategory, int>> pair = Read(default(KeyValuePair<global::Puzzle.Difficulty, Dictionary<global::Avatar.EnhancementCategory, int>>), b);
					// EndSubItem must run before TryReadFieldHeader below, so the next header is
					// read after this entry's bytes rather than inside them.
					ProtoReader.EndSubItem(pairToken, b);
					((ICollection<KeyValuePair<global::Puzzle.Difficulty, Dictionary<global::Avatar.EnhancementCategory, int>>>)dictionary).Add(pair);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				// The property is set only when a new dictionary had to be created, which is now
				// every time.
				Dictionary<global::Puzzle.Difficulty, Dictionary<global::Avatar.EnhancementCategory, int>> assigned = original == dictionary ? null : dictionary;
				if (assigned != null)
				{
					a.EnhancementCosts = assigned;
				}
				break;
			}
			case 37:
			{
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				int[] requiredToMaster = null;
				List<int> readValues = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber = b.FieldNumber;
					do
					{
						readValues.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken packedBlock = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						readValues.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(packedBlock, b);
				}
				int oldLength;
				if (requiredToMaster == null)
				{
					oldLength = 0;
				}
				else
				{
					oldLength = requiredToMaster.Length;
				}
				int[] newArray = new int[oldLength + readValues.Count];
				if (oldLength != 0)
				{
					requiredToMaster.CopyTo(newArray, 0);
				}
				readValues.CopyTo(newArray, oldLength);
				if (newArray != null)
				{
					a.requiredToMaster = newArray;
				}
				break;
			}
			case 38:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.requiredToWizard = b.ReadInt32();
				break;
			case 39:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				a.SaveSlotsCost = b.ReadInt32();
				break;
			case 40:
			{
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				int[] tcBeginPuzzleCostPerDiff = null;
				List<int> readValues = new List<int>();
				if (b.WireType != WireType.String)
				{
					int fieldNumber = b.FieldNumber;
					do
					{
						readValues.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken packedBlock = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						readValues.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(packedBlock, b);
				}
				int oldLength;
				if (tcBeginPuzzleCostPerDiff == null)
				{
					oldLength = 0;
				}
				else
				{
					oldLength = tcBeginPuzzleCostPerDiff.Length;
				}
				int[] newArray = new int[oldLength + readValues.Count];
				if (oldLength != 0)
				{
					tcBeginPuzzleCostPerDiff.CopyTo(newArray, 0);
				}
				readValues.CopyTo(newArray, oldLength);
				if (newArray != null)
				{
					a.tcBeginPuzzleCostPerDiff = newArray;
				}
				break;
			}
			// Field numbers with no case here, such as 41, are skipped with SkipField, which
			// discards the value according to its wire type. The object is still created first, so
			// a message holding only unknown fields returns an empty GameValues rather than null.
			default:
				if (a == null)
				{
					GameValues createdValues = new GameValues();
					ProtoReader.NoteObject(createdValues, b);
					a = createdValues;
				}
				b.SkipField();
				break;
			}
		}
		// Reached with a still null only when the message had no fields at all. The new object is
		// noted with the reader just as in the cases above.
		if (a == null)
		{
			GameValues createdValues = new GameValues();
			ProtoReader.NoteObject(createdValues, b);
			a = createdValues;
		}
		return a;
	}

	/// <summary>
	/// Writes only the inner fields of one enhancement-category pair: the key as field 1 and the
	/// value as field 2, both as varints. Both fields are written even when zero, and the caller
	/// supplies the outer header and sub-item framing.
	/// </summary>
	private static void Write(KeyValuePair<global::Avatar.EnhancementCategory, short> a, ProtoWriter b)
	{
		global::Avatar.EnhancementCategory key = a.Key;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		int keyValue = (int)key;
		// Only category values 0 to 3 are written, and anything else goes to ThrowEnumException.
		// This matches the range the reader below accepts, so every pair written here reads back:
		// category 2 is written as varint 2, while a cast value of 4 or -1 throws.
		if (keyValue >= 0 && keyValue <= 3)
		{
			ProtoWriter.WriteInt32(keyValue, b);
		}
		else
		{
			ProtoWriter.ThrowEnumException(b, key);
		}
		short value = a.Value;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		// The value goes out through WriteInt16 and is read back by ReadInt16 in the matching
		// Read, so both sides treat it as a short.
		ProtoWriter.WriteInt16(value, b);
	}

	/// <summary>
	/// Reads one enhancement-category pair from inside its sub-item. The key and value start from
	/// those in a, so a field missing from the entry keeps the passed-in part; with default(...), a
	/// missing key becomes category 0 and a missing value becomes 0. A KeyValuePair cannot be
	/// changed after creation, so the fields are gathered in locals and the pair is built once the
	/// sub-item ends.
	/// </summary>
	private static KeyValuePair<global::Avatar.EnhancementCategory, short> Read(KeyValuePair<Avatar.EnhancementCategory, short> a, ProtoReader b)
	{
		Avatar.EnhancementCategory key = a.Key;
		short value = a.Value;
		int field;
		while ((field = b.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				int raw = b.ReadInt32();
				// The raw varint is range-checked before the cast. Values 0 to 3 become a
				// category, while -1 or 4 go to ThrowEnumException, so an out-of-range number is
				// not turned into an undefined enum value.
				if (raw < 0 || raw > 3)
				{
					b.ThrowEnumException(typeof(Avatar.EnhancementCategory), raw);
				}
				// If field 1 appears twice, the later key replaces the earlier one.
				key = (Avatar.EnhancementCategory)raw;
				break;
			}
			case 2:
				value = b.ReadInt16();
				break;
			default:
				// Unknown fields inside the pair are skipped, so extra data in an entry does not
				// stop the key and value from being read.
				b.SkipField();
				break;
			}
		}
		return new KeyValuePair<Avatar.EnhancementCategory, short>(key, value);
	}

	/// <summary>
	/// Writes the inner fields of one string-keyed PlayedPuzzleData pair. A null key or a null
	/// value leaves its field out entirely rather than writing an empty one, so an entry can carry
	/// just a key, just a value, or neither.
	/// </summary>
	private static void Write(KeyValuePair<string, PlayedPuzzleData> a, ProtoWriter b)
	{
		string key = a.Key;
		if (key != null)
		{
			// The key is written as field 1 with wire type String, that is, as a length-prefixed
			// string.
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(key, b);
		}
		PlayedPuzzleData value = a.Value;
		if (value != null)
		{
			// The value is a nested message. The String header is written first, StartSubItem
			// reserves room for the length, the PlayedPuzzleData writer fills in the fields, and
			// EndSubItem sets the length. These four steps have to stay in this order and always
			// come as a set.
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken tok = ProtoWriter.StartSubItem(value, b);
			Write(value, b);
			ProtoWriter.EndSubItem(tok, b);
		}
	}
}
