/*
 * Hand-written protobuf-net TypeModel code that encodes and decodes the game's save types field by
 * field. A static table gives each supported type a case number, and paired Write and Read
 * overloads handle each message or enum. Writers emit a field header and then the value, and they
 * skip nulls, zeros and false, so a missing field reads back as whatever the target object already
 * holds. Readers loop over field headers until none remain, create the object on the first field
 * or at the end, skip unknown tags and return the instance. Enum codecs map named members to fixed
 * wire integers and throw on anything else.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class lormeVio : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Lookups go by exact Type, so a derived class or a KeyValuePair with other generic arguments
	/// has no entry here.
	/// </summary>
	private static readonly Dictionary<Type, int> knownTypes;

	/// <summary>
	/// Each type maps to its case number in Serialize and Deserialize (lormeVio.PairsAndDispatch.cs).
	/// </summary>
	static lormeVio() {
		// Nested enums and KeyValuePair instantiations get their own numbers beside the message
		// classes. For example, an entry of Dictionary<Avatar.EnhancementCategory, short> is a
		// KeyValuePair<Avatar.EnhancementCategory, short>, which is case 16.
		knownTypes = new Dictionary<Type, int> {
			{ typeof(PairClueCell), 0 },
			{ typeof(SquareClueCell), 1 },
			{ typeof(MysteryNumberCell), 2 },
			{ typeof(Avatar), 3 },
			{ typeof(Avatar.EnhancementCategory), 4 },
			{ typeof(PairClueCell.CellOrientation), 5 },
			{ typeof(PlayedPuzzleData), 6 },
			{ typeof(PlayedPuzzleData.State), 7 },
			{ typeof(Player), 8 },
			{ typeof(Player.BoolProperties), 9 },
			{ typeof(Puzzle), 10 },
			{ typeof(Puzzle.Difficulty), 11 },
			{ typeof(Puzzle.GameMode), 12 },
			{ typeof(PuzzleCell), 13 },
			{ typeof(PuzzleCell.CellType), 14 },
			{ typeof(GameValues), 15 },
			{ typeof(KeyValuePair<Avatar.EnhancementCategory, short>), 16 },
			{ typeof(KeyValuePair<string, PlayedPuzzleData>), 17 },
			{ typeof(KeyValuePair<Puzzle.Difficulty, Avatar>), 18 },
			{ typeof(KeyValuePair<string, Puzzle>), 19 },
			{ typeof(KeyValuePair<int, CachedJson>), 20 },
			{ typeof(KeyValuePair<Puzzle.Difficulty, Dictionary<Avatar.EnhancementCategory, int>>), 21 },
			{ typeof(CachedJson), 22 },
			{ typeof(KeyValuePair<Avatar.EnhancementCategory, int>), 23 },
		};
	}
	
	/// <summary>
	/// Writes Avatar as fields 1 to 6. Each dictionary entry becomes its own field 5 sub-message.
	/// </summary>
	private static void Write(Avatar a, ProtoWriter dest) {
		// The field layout below covers Avatar only, so any subclass instance is rejected instead
		// of being written with its extra state silently dropped.
		if (a.GetType() != typeof(Avatar))
			TypeModel.ThrowUnexpectedSubtype(typeof(Avatar), a.GetType());
		{ // OwnerFacebookId
			 string val = a.OwnerFacebookId;
			// A null string writes nothing. On read, the property keeps the value the new or
			// supplied object already has.
			if (val != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(val, dest);
			}
		}
		{ // AvatarName
			 string val = a.AvatarName;
			if (val != null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(val, dest);
			}
		}
		{ // AvatarBaseVisualIndex
			 short val = a.AvatarBaseVisualIndex;
			// Zero is omitted. For example, AvatarBaseVisualIndex 0 produces no bytes and reads
			// back as whatever the Avatar holds when field 3 is absent.
			if (val != 0) {
			 	ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt16(val, dest);
			}
		}
		{ // DifficultyProgressionVisualIndex
			 short val = a.DifficultyProgressionVisualIndex;
			if (val != 0) {
			 	ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt16(val, dest);
			}
		}
		{ // CharacteristicVisualIndex
			System.Collections.Generic.Dictionary<Avatar.EnhancementCategory,short> val = a.CharacteristicVisualIndex;
			if (val != null) {
				// Each pair gets its own field 5 header. An empty dictionary therefore writes
				// nothing and cannot be told apart from null on read.
				foreach(System.Collections.Generic.KeyValuePair<Avatar.EnhancementCategory,short> item in val)
				{
					ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
					// StartSubItem opens a length-prefixed block for the entry's key and value.
					// The returned token must be handed to EndSubItem after the nested Write,
					// which closes the block.
					var subItem = ProtoWriter.StartSubItem(null, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(subItem, dest);
				}
			}
		}
		{ // UnlockProgression
			 int val = a.UnlockProgression;
			if (val != 0) {
			 	ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
		}
	}
	/// <summary>
	/// When a is null, a new Avatar is created. When a is an existing instance, decoded fields
	/// overwrite its properties and dictionary entries are merged into it. Either way the instance
	/// is returned.
	/// </summary>
	private static Avatar Read(Avatar a, ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
		while((num = source.ReadFieldHeader()) > 0)
		switch (num) {
		case 1:
			// The object is created only when the first field arrives. NoteObject registers it
			// with the reader so that references protobuf-net tracks can resolve to this instance.
			if(a == null){
				a = new Avatar();
				ProtoReader.NoteObject(a, source);
			}
			{ // OwnerFacebookId
				 string val = source.ReadString();
				if (val != null)
					a.OwnerFacebookId = val;
			}
			break;
		case 2:
			if(a == null){
				a = new Avatar();
				ProtoReader.NoteObject(a, source);
			}
			{ // AvatarName
				 string val = source.ReadString();
				if (val != null)
					a.AvatarName = val;
			}
			break;
		case 3:
			if(a == null){
				a = new Avatar();
				ProtoReader.NoteObject(a, source);
			}
			{ // AvatarBaseVisualIndex
				 short val = source.ReadInt16();
				a.AvatarBaseVisualIndex = val;
			}
			break;
		case 4:
			if(a == null){
				a = new Avatar();
				ProtoReader.NoteObject(a, source);
			}
			{ // DifficultyProgressionVisualIndex
				 short val = source.ReadInt16();
				a.DifficultyProgressionVisualIndex = val;
			}
			break;
		case 5:
			if(a == null){
				a = new Avatar();
				ProtoReader.NoteObject(a, source);
			}
			{ // CharacteristicVisualIndex
				// If the Avatar already has a dictionary, entries are added to that same instance.
				// Otherwise a fresh dictionary is built.
				System.Collections.Generic.Dictionary<Avatar.EnhancementCategory,short> oldVal = a.CharacteristicVisualIndex, newVal = oldVal;
				if (newVal == null) newVal = new System.Collections.Generic.Dictionary<Avatar.EnhancementCategory,short>();
				int field = source.FieldNumber;
				// Consecutive field 5 records are read in one pass. TryReadFieldHeader consumes
				// the next header only if it carries the same field number, so the outer loop sees
				// any other field.
				do {
					System.Collections.Generic.KeyValuePair<Avatar.EnhancementCategory,short> categoryEntry = new System.Collections.Generic.KeyValuePair<Avatar.EnhancementCategory,short>();
					var subItem = ProtoReader.StartSubItem(source);
					categoryEntry = Read(categoryEntry, source);
					ProtoReader.EndSubItem(subItem, source);
					((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<Avatar.EnhancementCategory,short>>)newVal).Add(categoryEntry);
				} while (source.TryReadFieldHeader(field));
				// When the existing dictionary was filled in place, there is nothing to assign.
				// Only a newly created dictionary is stored on the Avatar.
				System.Collections.Generic.Dictionary<Avatar.EnhancementCategory,short> finalVal = newVal == oldVal ? null : newVal;
				if (finalVal != null)
					a.CharacteristicVisualIndex = finalVal;
			}
			break;
		case 6:
			if(a == null){
				a = new Avatar();
				ProtoReader.NoteObject(a, source);
			}
			{ // UnlockProgression
				 int val = source.ReadInt32();
				a.UnlockProgression = val;
			}
			break;
		// An unknown field number is skipped by its wire type, so data carrying extra fields still
		// decodes.
		default:
		// tag not recognised
			if(a == null){
				a = new Avatar();
				ProtoReader.NoteObject(a, source);
			}
			
					source.SkipField();
			break;
		}
		// A message with no fields at all still yields a new Avatar instead of null.
		if(a == null){
			a = new Avatar();
			ProtoReader.NoteObject(a, source);
		}
		
		return a;
	}
	/// <summary>
	/// The enum is written as field 1 with explicit numbers per member. Wire values therefore
	/// follow this switch, not the enum's underlying values, and reordering the C# enum does not
	/// change them.
	/// </summary>
	private static void Write(Avatar.EnhancementCategory a, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (a) {
		case Avatar.EnhancementCategory.Footwear:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case Avatar.EnhancementCategory.Chestwear:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case Avatar.EnhancementCategory.Weapon:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case Avatar.EnhancementCategory.Headwear:
			ProtoWriter.WriteInt32(3, dest);
			break;
		default:
			// Any value outside the four named members, such as a cast integer, throws here
			// instead of being written.
			ProtoWriter.ThrowEnumException(dest, a);
			break;
		}
	}
	/// <summary>
	/// The parameter a is not used. The result depends only on the integer read, where 0 to 3 map
	/// to Footwear, Chestwear, Weapon and Headwear and anything else throws.
	/// </summary>
	private static Avatar.EnhancementCategory Read(Avatar.EnhancementCategory a, ProtoReader source) {
		Avatar.EnhancementCategory val = default(Avatar.EnhancementCategory);
		int raw = source.ReadInt32();
		switch (raw) {
		case 0:
			val = Avatar.EnhancementCategory.Footwear;
			break;
		case 1:
			val = Avatar.EnhancementCategory.Chestwear;
			break;
		case 2:
			val = Avatar.EnhancementCategory.Weapon;
			break;
		case 3:
			val = Avatar.EnhancementCategory.Headwear;
			break;
		default:
			source.ThrowEnumException(typeof(Avatar.EnhancementCategory), raw);
			break;
		}
		return val;
	}
	/// <summary>
	/// Horizontal is written as 0 and Vertical as 1. Any other value throws.
	/// </summary>
	private static void Write(PairClueCell.CellOrientation a, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (a) {
		case PairClueCell.CellOrientation.Horizontal:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case PairClueCell.CellOrientation.Vertical:
			ProtoWriter.WriteInt32(1, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, a);
			break;
		}
	}
	/// <summary>
	/// Reverses the mapping above. The input a is ignored, and raw values other than 0 or 1 throw.
	/// </summary>
	private static PairClueCell.CellOrientation Read(PairClueCell.CellOrientation a, ProtoReader source) {
		PairClueCell.CellOrientation val = default(PairClueCell.CellOrientation);
		int raw = source.ReadInt32();
		switch (raw) {
		case 0:
			val = PairClueCell.CellOrientation.Horizontal;
			break;
		case 1:
			val = PairClueCell.CellOrientation.Vertical;
			break;
		default:
			source.ThrowEnumException(typeof(PairClueCell.CellOrientation), raw);
			break;
		}
		return val;
	}
	/// <summary>
	/// Writes PlayedPuzzleData as fields 1 to 17. The same subtype guard applies as for Avatar.
	/// </summary>
	private static void Write(PlayedPuzzleData a, ProtoWriter dest) {
		if (a.GetType() != typeof(PlayedPuzzleData))
			TypeModel.ThrowUnexpectedSubtype(typeof(PlayedPuzzleData), a.GetType());
		{ // PuzzleId
			 string val = a.PuzzleId;
			if (val != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(val, dest);
			}
		}
		{ // StartTime
			// StartTime has no default check, so field 2 is always written. BclHelpers encodes the
			// DateTime as a length-delimited sub-message, which is why the wire type is String.
			System.DateTime val = a.StartTime;
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				BclHelpers.WriteDateTime(val, dest);
		}
		{ // Duration
			float val = a.Duration;
			// Because -0f == 0f, negative zero is omitted as well. Nonzero floats take four fixed
			// bytes.
			if (val != 0f) {
			 	ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(val, dest);
			}
		}
		{ // NumErrors
			 int val = a.NumErrors;
			if (val != 0) {
			 	ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
		}
		{ // GameState
			PlayedPuzzleData.State val = a.GameState;
			// Abandoned (wire 0) is never written, so the case for it below is not reached. On
			// read, a missing field 5 leaves GameState as the object was created.
			if (val != PlayedPuzzleData.State.Abandoned) {
			 	ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				switch (val) {
				case PlayedPuzzleData.State.Abandoned:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case PlayedPuzzleData.State.InProgress:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case PlayedPuzzleData.State.CompletedFirstTime:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case PlayedPuzzleData.State.CompletedReplay:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case PlayedPuzzleData.State.Failed:
					ProtoWriter.WriteInt32(4, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, val);
					break;
				}
			}
		}
		{ // SaveName
			 string val = a.SaveName;
			if (val != null) {
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoWriter.WriteString(val, dest);
			}
		}
		{ // Score
			float val = a.Score;
			if (val != 0f) {
			 	ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(val, dest);
			}
		}
		{ // HintsUsed
			 int val = a.HintsUsed;
			if (val != 0) {
			 	ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
		}
		{ // Level
			Puzzle.Difficulty val = a.Level;
			// Mortal (wire 0) is omitted like other defaults; a missing field 9 leaves Level
			// untouched on read.
			if (val != Puzzle.Difficulty.Mortal) {
			 	ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				switch (val) {
				case Puzzle.Difficulty.Mortal:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case Puzzle.Difficulty.Hero:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case Puzzle.Difficulty.DemiGod:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case Puzzle.Difficulty.Olympian:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case Puzzle.Difficulty.Titan:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case Puzzle.Difficulty.NumOf:
					ProtoWriter.WriteInt32(5, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, val);
					break;
				}
			}
		}
		{ // Mode
			Puzzle.GameMode val = a.Mode;
			// Sprint (wire 0) is omitted; a missing field 10 leaves Mode untouched on read.
			if (val != Puzzle.GameMode.Sprint) {
			 	ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
				switch (val) {
				case Puzzle.GameMode.Sprint:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case Puzzle.GameMode.Marathon:
					ProtoWriter.WriteInt32(1, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, val);
					break;
				}
			}
		}
		{ // SaveColour
			 int val = a.SaveColour;
			if (val != 0) {
			 	ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
		}
		{ // cZeused
			 bool val = a.cZeused;
			// Booleans are written only when true. False is absent and reads back as the object's
			// existing value.
			if (val) {
			 	ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val, dest);
			}
		}
		{ // FacebookShared
			 bool val = a.FacebookShared;
			if (val) {
			 	ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val, dest);
			}
		}
		{ // TwitterShared
			 bool val = a.TwitterShared;
			if (val) {
			 	ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val, dest);
			}
		}
		{ // hintsBreakdown
			// The array is written unpacked, with one field 15 record per element and no zero
			// filtering. For example, {2, 0, 1} writes three headers carrying 2, 0 and 1.
			System.Collections.Generic.IEnumerable<int> vals = a.hintsBreakdown;
			if (vals != null) {
				foreach (int val in vals) {
					ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
					ProtoWriter.WriteInt32(val, dest);
				}
			}
		}
		{ // correctFirstTry
			 int val = a.correctFirstTry;
			if (val != 0) {
			 	ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
				ProtoWriter.WriteInt32(val, dest);
			}
		}
		{ // scoreCzeusingBonus
			float val = a.scoreCzeusingBonus;
			if (val != 0f) {
			 	ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(val, dest);
			}
		}
	}
	/// <summary>
	/// Reads PlayedPuzzleData in the same lazy-create, overwrite-or-merge pattern as the Avatar
	/// reader. Enum fields are decoded inline.
	/// </summary>
	private static PlayedPuzzleData Read(PlayedPuzzleData a, ProtoReader source) {
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		switch (num) {
		case 1:
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			{ // PuzzleId
				 string val = source.ReadString();
				if (val != null)
					a.PuzzleId = val;
			}
			break;
		case 2:
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			{ // StartTime
				 // Reads the sub-message that WriteDateTime produced for field 2.
				 System.DateTime val = BclHelpers.ReadDateTime(source);
				a.StartTime = val;
			}
			break;
		case 3:
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			{ // Duration
				 float val = source.ReadSingle();
				a.Duration = val;
			}
			break;
		case 4:
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			{ // NumErrors
				 int val = source.ReadInt32();
				a.NumErrors = val;
			}
			break;
		case 5:
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			{ // GameState
				 // An unrecognised raw state throws instead of storing an undefined enum value.
				 PlayedPuzzleData.State val = default(PlayedPuzzleData.State);
				int raw = source.ReadInt32();
				switch (raw) {
				case 0:
					val = PlayedPuzzleData.State.Abandoned;
					break;
				case 1:
					val = PlayedPuzzleData.State.InProgress;
					break;
				case 2:
					val = PlayedPuzzleData.State.CompletedFirstTime;
					break;
				case 3:
					val = PlayedPuzzleData.State.CompletedReplay;
					break;
				case 4:
					val = PlayedPuzzleData.State.Failed;
					break;
				default:
					source.ThrowEnumException(typeof(PlayedPuzzleData.State), raw);
					break;
				}
				a.GameState = val;
			}
			break;
		case 6:
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			{ // SaveName
				 string val = source.ReadString();
				if (val != null)
					a.SaveName = val;
			}
			break;
		case 7:
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			{ // Score
				 float val = source.ReadSingle();
				a.Score = val;
			}
			break;
		case 8:
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			{ // HintsUsed
				 int val = source.ReadInt32();
				a.HintsUsed = val;
			}
			break;
		case 9:
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			{ // Level
				 Puzzle.Difficulty val = default(Puzzle.Difficulty);
				int raw = source.ReadInt32();
				switch (raw) {
				case 0:
					val = Puzzle.Difficulty.Mortal;
					break;
				case 1:
					val = Puzzle.Difficulty.Hero;
					break;
				case 2:
					val = Puzzle.Difficulty.DemiGod;
					break;
				case 3:
					val = Puzzle.Difficulty.Olympian;
					break;
				case 4:
					val = Puzzle.Difficulty.Titan;
					break;
				case 5:
					val = Puzzle.Difficulty.NumOf;
					break;
				default:
					source.ThrowEnumException(typeof(Puzzle.Difficulty), raw);
					break;
				}
				a.Level = val;
			}
			break;
		case 10:
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			{ // Mode
				 Puzzle.GameMode val = default(Puzzle.GameMode);
				int raw = source.ReadInt32();
				switch (raw) {
				case 0:
					val = Puzzle.GameMode.Sprint;
					break;
				case 1:
					val = Puzzle.GameMode.Marathon;
					break;
				default:
					source.ThrowEnumException(typeof(Puzzle.GameMode), raw);
					break;
				}
				a.Mode = val;
			}
			break;
		case 11:
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			{ // SaveColour
				 int val = source.ReadInt32();
				a.SaveColour = val;
			}
			break;
		case 12:
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			{ // cZeused
				 bool val = source.ReadBoolean();
				a.cZeused = val;
			}
			break;
		case 13:
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			{ // FacebookShared
				 bool val = source.ReadBoolean();
				a.FacebookShared = val;
			}
			break;
		case 14:
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			{ // TwitterShared
				 bool val = source.ReadBoolean();
				a.TwitterShared = val;
			}
			break;
		case 15:
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			{ // hintsBreakdown
				int[] oldVal = a.hintsBreakdown, newVal;
				 int[] val;
				List<int> list = new List<int>();
				// Both encodings are accepted. A length-delimited record holds a packed run of
				// varints, and a varint record holds a single element.
				if (source.WireType == WireType.String) {
					var subItem = ProtoReader.StartSubItem(source);
					// HasSubValue stays true until the packed block's length is used up.
					while(ProtoReader.HasSubValue(WireType.Variant, source))
						list.Add(source.ReadInt32());
					ProtoReader.EndSubItem(subItem, source);
				} else {
					// For unpacked data, this keeps reading while the next header is also field
					// 15.
					int field = source.FieldNumber;
					do {
						list.Add(source.ReadInt32());
					} while (source.TryReadFieldHeader(field));
				}
				// New values are appended to any existing array. For example, existing {1, 2} plus
				// a decoded {3} gives {1, 2, 3}, and separate field 15 runs each append again.
				newVal = oldVal;
				int oldLen = newVal == null ? 0 : newVal.Length;
				val = new int[oldLen + list.Count];
				if(oldLen != 0) newVal.CopyTo(val, 0);
				list.CopyTo(val, oldLen);
				
				// val was just allocated and so is never null here, which means hintsBreakdown is
				// always replaced by the combined array.
				if (val != null)
					a.hintsBreakdown = val;
			}
			break;
		case 16:
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			{ // correctFirstTry
				 int val = source.ReadInt32();
				a.correctFirstTry = val;
			}
			break;
		case 17:
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			{ // scoreCzeusingBonus
				 float val = source.ReadSingle();
				a.scoreCzeusingBonus = val;
			}
			break;
		default:
		// tag not recognised
			if(a == null){
				a = new PlayedPuzzleData();
				ProtoReader.NoteObject(a, source);
			}
			
					source.SkipField();
			break;
		}
		// An empty message still produces a new PlayedPuzzleData.
		if(a == null){
			a = new PlayedPuzzleData();
			ProtoReader.NoteObject(a, source);
		}
		
		return a;
	}
	/// <summary>
	/// Standalone codec for State that uses the same 0 to 4 numbering as the GameState field,
	/// wrapped as field 1.
	/// </summary>
	private static void Write(PlayedPuzzleData.State a, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (a) {
		case PlayedPuzzleData.State.Abandoned:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case PlayedPuzzleData.State.InProgress:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case PlayedPuzzleData.State.CompletedFirstTime:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case PlayedPuzzleData.State.CompletedReplay:
			ProtoWriter.WriteInt32(3, dest);
			break;
		case PlayedPuzzleData.State.Failed:
			ProtoWriter.WriteInt32(4, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, a);
			break;
		}
	}
	/// <summary>
	/// The argument a is ignored. Raw values 0 to 4 map to the five states, and any other value
	/// throws.
	/// </summary>
	private static PlayedPuzzleData.State Read(PlayedPuzzleData.State a, ProtoReader source) {
		PlayedPuzzleData.State val = default(PlayedPuzzleData.State);
		int raw = source.ReadInt32();
		switch (raw) {
		case 0:
			val = PlayedPuzzleData.State.Abandoned;
			break;
		case 1:
			val = PlayedPuzzleData.State.InProgress;
			break;
		case 2:
			val = PlayedPuzzleData.State.CompletedFirstTime;
			break;
		case 3:
			val = PlayedPuzzleData.State.CompletedReplay;
			break;
		case 4:
			val = PlayedPuzzleData.State.Failed;
			break;
		default:
			source.ThrowEnumException(typeof(PlayedPuzzleData.State), raw);
			break;
		}
		return val;
	}
}
