/*
 * Hand-written protobuf-net serialization that encodes dictionary-entry pairs and routes each
 * registered type to its own Write or Read method by an integer key. Each pair is a nested message
 * with field 1 for the key and field 2 for the value. Enum keys are mapped to fixed wire integers
 * by explicit switches, and any other value throws. GetKeyImpl turns a Type into a key through
 * knownTypes, and Serialize and Deserialize switch on that same key, so the numbering must agree
 * in all three. Nested values sit between matched StartSubItem and EndSubItem calls, and
 * Deserialize unboxes value-type inputs through the ReadBoxed helpers.
 */
#pragma warning disable CS0612, CS1591
public sealed partial class lormeVio : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Starts from the pair passed in, so any field missing from the stream keeps its incoming
	/// value. The loop runs until ReadFieldHeader returns 0 at the end of the current message.
	/// Field 1 sets the key and field 2 merges into the value.
	/// </summary>
	private static global::System.Collections.Generic.KeyValuePair<string, PlayedPuzzleData> Read(global::System.Collections.Generic.KeyValuePair<string, PlayedPuzzleData> kvp, global::ProtoBuf.ProtoReader source)
	{
		string key = kvp.Key;
		PlayedPuzzleData value = kvp.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					// Unknown field numbers are skipped instead of rejected, so a message carrying
					// extra fields still reads.
					source.SkipField();
				}
				else
				{
					// The token marks the bounds of the nested message. The existing value is
					// passed to Read so it can be merged into rather than replaced.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					PlayedPuzzleData read = Read(value, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					// A null result leaves the value that was already held.
					if (read != null)
					{
						value = read;
					}
				}
			}
			else
			{
				string readKey = source.ReadString();
				// A null string leaves the previous key in place rather than overwriting it.
				if (readKey != null)
				{
					key = readKey;
				}
			}
		}
		// KeyValuePair is immutable, so a new pair is built from the locals that were updated in
		// the loop.
		kvp = new global::System.Collections.Generic.KeyValuePair<string, PlayedPuzzleData>(key, value);
		return kvp;
	}

	/// <summary>
	/// The key is always written, even the zero member, as a varint in field 1. The wire number
	/// comes from this switch and not from the enum's underlying value; for example, Olympian is
	/// written as 3.
	/// </summary>
	private static void Write(global::System.Collections.Generic.KeyValuePair<Puzzle.Difficulty, Avatar> kvp, global::ProtoBuf.ProtoWriter dest)
	{
		Puzzle.Difficulty key = kvp.Key;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (key)
		{
		case Puzzle.Difficulty.Mortal:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case Puzzle.Difficulty.Hero:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case Puzzle.Difficulty.DemiGod:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case Puzzle.Difficulty.Olympian:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case Puzzle.Difficulty.Titan:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case Puzzle.Difficulty.NumOf:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		default:
			// Any value outside the six listed members is reported through ThrowEnumException
			// instead of being written.
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, key);
			break;
		}
		Avatar value = kvp.Value;
		// A null Avatar writes no field 2. When the pair is read back from a default pair, the
		// value is then null.
		if (value != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Inverse of the writer above. A field-1 value of 4 becomes Titan, and a repeated field 1 is
	/// overwritten, so the last one wins.
	/// </summary>
	private static global::System.Collections.Generic.KeyValuePair<Puzzle.Difficulty, Avatar> Read(global::System.Collections.Generic.KeyValuePair<Puzzle.Difficulty, Avatar> kvp, global::ProtoBuf.ProtoReader source)
	{
		Puzzle.Difficulty key = kvp.Key;
		Avatar value = kvp.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					source.SkipField();
				}
				else
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					Avatar read = Read(value, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					if (read != null)
					{
						value = read;
					}
				}
			}
			else
			{
				int raw = source.ReadInt32();
				switch (raw)
				{
				case 0:
					key = Puzzle.Difficulty.Mortal;
					break;
				case 1:
					key = Puzzle.Difficulty.Hero;
					break;
				case 2:
					key = Puzzle.Difficulty.DemiGod;
					break;
				case 3:
					key = Puzzle.Difficulty.Olympian;
					break;
				case 4:
					key = Puzzle.Difficulty.Titan;
					break;
				case 5:
					key = Puzzle.Difficulty.NumOf;
					break;
				default:
					// A raw value outside 0–5, such as 6, throws instead of being cast into an
					// unnamed enum value.
					source.ThrowEnumException(typeof(Puzzle.Difficulty), raw);
					break;
				}
			}
		}
		kvp = new global::System.Collections.Generic.KeyValuePair<Puzzle.Difficulty, Avatar>(key, value);
		return kvp;
	}

	/// <summary>
	/// Both fields are optional. A null key or a null Puzzle is omitted, so reading the pair back
	/// from a default pair gives null for that part.
	/// </summary>
	private static void Write(global::System.Collections.Generic.KeyValuePair<string, Puzzle> kvp, global::ProtoBuf.ProtoWriter dest)
	{
		string key = kvp.Key;
		if (key != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(key, dest);
		}
		Puzzle value = kvp.Value;
		if (value != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Same shape as the other string-keyed reader: field 1 sets the string key, field 2 merges a
	/// nested Puzzle, and any other field is skipped.
	/// </summary>
	private static global::System.Collections.Generic.KeyValuePair<string, Puzzle> Read(global::System.Collections.Generic.KeyValuePair<string, Puzzle> kvp, global::ProtoBuf.ProtoReader source)
	{
		string key = kvp.Key;
		Puzzle value = kvp.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					source.SkipField();
				}
				else
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					Puzzle read = Read(value, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					if (read != null)
					{
						value = read;
					}
				}
			}
			else
			{
				string readKey = source.ReadString();
				if (readKey != null)
				{
					key = readKey;
				}
			}
		}
		kvp = new global::System.Collections.Generic.KeyValuePair<string, Puzzle>(key, value);
		return kvp;
	}

	/// <summary>
	/// The int key is always written, zero included, as a plain Int32 varint. Under protobuf varint
	/// rules, a negative key takes ten bytes.
	/// </summary>
	private static void Write(global::System.Collections.Generic.KeyValuePair<int, CachedJson> kvp, global::ProtoBuf.ProtoWriter dest)
	{
		int key = kvp.Key;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(key, dest);
		CachedJson value = kvp.Value;
		if (value != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// If the stream has no field 1, the key stays at its incoming value, which is 0 when the
	/// helper passes a default pair.
	/// </summary>
	private static global::System.Collections.Generic.KeyValuePair<int, CachedJson> Read(global::System.Collections.Generic.KeyValuePair<int, CachedJson> kvp, global::ProtoBuf.ProtoReader source)
	{
		int key = kvp.Key;
		CachedJson value = kvp.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					source.SkipField();
				}
				else
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					CachedJson read = Read(value, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					if (read != null)
					{
						value = read;
					}
				}
			}
			else
			{
				// A later field 1 overwrites an earlier one.
				key = source.ReadInt32();
			}
		}
		kvp = new global::System.Collections.Generic.KeyValuePair<int, CachedJson>(key, value);
		return kvp;
	}

	/// <summary>
	/// The dictionary is written as repeated field 2, one nested Category/int message per entry. An
	/// empty dictionary writes no field 2, just like a null one, so both read back as null from a
	/// default pair.
	/// </summary>
	private static void Write(global::System.Collections.Generic.KeyValuePair<Puzzle.Difficulty, global::System.Collections.Generic.Dictionary<Avatar.EnhancementCategory, int>> kvp, global::ProtoBuf.ProtoWriter dest)
	{
		Puzzle.Difficulty key = kvp.Key;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (key)
		{
		case Puzzle.Difficulty.Mortal:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case Puzzle.Difficulty.Hero:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case Puzzle.Difficulty.DemiGod:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case Puzzle.Difficulty.Olympian:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case Puzzle.Difficulty.Titan:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case Puzzle.Difficulty.NumOf:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, key);
			break;
		}
		global::System.Collections.Generic.Dictionary<Avatar.EnhancementCategory, int> value = kvp.Value;
		if (value != null)
		{
			foreach (global::System.Collections.Generic.KeyValuePair<Avatar.EnhancementCategory, int> item in value)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				// Each entry is its own length-delimited sub-message. The pair is a struct, so no
				// object instance is handed to StartSubItem.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
				Write(item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Field 1 is decoded like the other Difficulty keys. Field 2 is repeated, and each occurrence
	/// adds one entry to the dictionary.
	/// </summary>
	private static global::System.Collections.Generic.KeyValuePair<Puzzle.Difficulty, global::System.Collections.Generic.Dictionary<Avatar.EnhancementCategory, int>> Read(global::System.Collections.Generic.KeyValuePair<Puzzle.Difficulty, global::System.Collections.Generic.Dictionary<Avatar.EnhancementCategory, int>> kvp, global::ProtoBuf.ProtoReader source)
	{
		Puzzle.Difficulty key = kvp.Key;
		global::System.Collections.Generic.Dictionary<Avatar.EnhancementCategory, int> value = kvp.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				int raw = source.ReadInt32();
				switch (raw)
				{
				case 0:
					key = Puzzle.Difficulty.Mortal;
					break;
				case 1:
					key = Puzzle.Difficulty.Hero;
					break;
				case 2:
					key = Puzzle.Difficulty.DemiGod;
					break;
				case 3:
					key = Puzzle.Difficulty.Olympian;
					break;
				case 4:
					key = Puzzle.Difficulty.Titan;
					break;
				case 5:
					key = Puzzle.Difficulty.NumOf;
					break;
				default:
					source.ThrowEnumException(typeof(Puzzle.Difficulty), raw);
					break;
				}
				break;
			}
			case 2:
			{
				// The dictionary is created only when the first entry arrives. A dictionary passed
				// in is appended to instead of replaced.
				if (value == null)
				{
					value = new global::System.Collections.Generic.Dictionary<Avatar.EnhancementCategory, int>();
				}
				// The current field number is captured so that TryReadFieldHeader consumes only
				// the consecutive headers with that number. A different header is left for the
				// outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Each entry starts from a default pair, so a missing category or count
					// decodes as the zero value.
					global::System.Collections.Generic.KeyValuePair<Avatar.EnhancementCategory, int> item = Read(default(global::System.Collections.Generic.KeyValuePair<Avatar.EnhancementCategory, int>), source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					// Dictionary.Add throws on a repeated category, including one that was already
					// in a dictionary passed in.
					value.Add(item.Key, item.Value);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				source.SkipField();
				break;
			}
		}
		kvp = new global::System.Collections.Generic.KeyValuePair<Puzzle.Difficulty, global::System.Collections.Generic.Dictionary<Avatar.EnhancementCategory, int>>(key, value);
		return kvp;
	}

	/// <summary>
	/// Only an exact CachedJson is accepted. A subclass is rejected, because this writer knows only
	/// the base type's two fields.
	/// </summary>
	private static void Write(CachedJson obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(CachedJson))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CachedJson), obj.GetType());
		}
		string json = obj.json;
		// A null json writes no field 1.
		if (json != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(json, dest);
		}
		bool beingSent = obj.beingSent;
		// beingSent is written only when true. Reading starts from a new object when none is
		// given, so an omitted false still comes back as false.
		if (beingSent)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(beingSent, dest);
		}
	}

	/// <summary>
	/// The object is created on the first field of any kind, or after the loop if the message is
	/// empty, so a non-null CachedJson is always returned. NoteObject registers each new instance
	/// with the reader.
	/// </summary>
	private static CachedJson Read(CachedJson obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					obj = new CachedJson();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				// A null string is not written over an existing json.
				string json = source.ReadString();
				if (json != null)
				{
					obj.json = json;
				}
				continue;
			}
			if (num == 2)
			{
				if (obj == null)
				{
					obj = new CachedJson();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				}
				obj.beingSent = source.ReadBoolean();
				continue;
			}
			// An unknown field still forces the object to exist before it is skipped, which keeps
			// the non-null result.
			if (obj == null)
			{
				obj = new CachedJson();
				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			obj = new CachedJson();
			global::ProtoBuf.ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Both fields are always written. For example, (Weapon, 7) becomes field 1 = 2 and field 2 =
	/// 7.
	/// </summary>
	private static void Write(global::System.Collections.Generic.KeyValuePair<Avatar.EnhancementCategory, int> kvp, global::ProtoBuf.ProtoWriter dest)
	{
		Avatar.EnhancementCategory key = kvp.Key;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (key)
		{
		case Avatar.EnhancementCategory.Footwear:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case Avatar.EnhancementCategory.Chestwear:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case Avatar.EnhancementCategory.Weapon:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case Avatar.EnhancementCategory.Headwear:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, key);
			break;
		}
		int value = kvp.Value;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
	}

	/// <summary>
	/// Field 2 is handled first and jumps back to the loop with continue, so only field 1 reaches
	/// the category switch below. A raw value of 3 maps to Headwear.
	/// </summary>
	private static global::System.Collections.Generic.KeyValuePair<Avatar.EnhancementCategory, int> Read(global::System.Collections.Generic.KeyValuePair<Avatar.EnhancementCategory, int> kvp, global::ProtoBuf.ProtoReader source)
	{
		Avatar.EnhancementCategory key = kvp.Key;
		int value = kvp.Value;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					source.SkipField();
				}
				else
				{
					value = source.ReadInt32();
				}
				continue;
			}
			int raw = source.ReadInt32();
			switch (raw)
			{
			case 0:
				key = Avatar.EnhancementCategory.Footwear;
				break;
			case 1:
				key = Avatar.EnhancementCategory.Chestwear;
				break;
			case 2:
				key = Avatar.EnhancementCategory.Weapon;
				break;
			case 3:
				key = Avatar.EnhancementCategory.Headwear;
				break;
			default:
				// Values outside 0–3 throw instead of producing an unnamed category.
				source.ThrowEnumException(typeof(Avatar.EnhancementCategory), raw);
				break;
			}
		}
		kvp = new global::System.Collections.Generic.KeyValuePair<Avatar.EnhancementCategory, int>(key, value);
		return kvp;
	}

	/// <summary>
	/// Returns the registered key, or -1 for a type that is not in knownTypes. Serialize and
	/// Deserialize rely on these keys matching their own case numbers.
	/// </summary>
	protected override int GetKeyImpl(global::System.Type type)
	{
		if (knownTypes.TryGetValue(type, out var value))
		{
			return value;
		}
		return -1;
	}

	/// <summary>
	/// The value is cast to the type that matches its key, and a wrong pairing throws
	/// InvalidCastException. A key outside 0–23 matches no case and writes nothing.
	/// </summary>
	protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest)
	{
		switch (key)
		{
		case 0:
			Write((PairClueCell)value, dest);
			break;
		case 1:
			Write((SquareClueCell)value, dest);
			break;
		case 2:
			Write((MysteryNumberCell)value, dest);
			break;
		case 3:
			Write((Avatar)value, dest);
			break;
		case 4:
			Write((Avatar.EnhancementCategory)value, dest);
			break;
		case 5:
			Write((PairClueCell.CellOrientation)value, dest);
			break;
		case 6:
			Write((PlayedPuzzleData)value, dest);
			break;
		case 7:
			Write((PlayedPuzzleData.State)value, dest);
			break;
		case 8:
			Write((Player)value, dest);
			break;
		case 9:
			Write((Player.BoolProperties)value, dest);
			break;
		case 10:
			Write((Puzzle)value, dest);
			break;
		case 11:
			Write((Puzzle.Difficulty)value, dest);
			break;
		case 12:
			Write((Puzzle.GameMode)value, dest);
			break;
		case 13:
			Write((PuzzleCell)value, dest);
			break;
		case 14:
			Write((PuzzleCell.CellType)value, dest);
			break;
		case 15:
			Write((GameValues)value, dest);
			break;
		case 16:
			Write((global::System.Collections.Generic.KeyValuePair<Avatar.EnhancementCategory, short>)value, dest);
			break;
		case 17:
			Write((global::System.Collections.Generic.KeyValuePair<string, PlayedPuzzleData>)value, dest);
			break;
		case 18:
			Write((global::System.Collections.Generic.KeyValuePair<Puzzle.Difficulty, Avatar>)value, dest);
			break;
		case 19:
			Write((global::System.Collections.Generic.KeyValuePair<string, Puzzle>)value, dest);
			break;
		case 20:
			Write((global::System.Collections.Generic.KeyValuePair<int, CachedJson>)value, dest);
			break;
		case 21:
			Write((global::System.Collections.Generic.KeyValuePair<Puzzle.Difficulty, global::System.Collections.Generic.Dictionary<Avatar.EnhancementCategory, int>>)value, dest);
			break;
		case 22:
			Write((CachedJson)value, dest);
			break;
		case 23:
			Write((global::System.Collections.Generic.KeyValuePair<Avatar.EnhancementCategory, int>)value, dest);
			break;
		}
	}

	/// <summary>
	/// Reference types are cast directly, since casting null to a class is allowed. Enum and pair
	/// keys go through the boxed helpers, because unboxing null to a value type would throw. An
	/// unknown key returns null.
	/// </summary>
	protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
	{
		return key switch
		{
			0 => Read((PairClueCell)value, source), 
			1 => Read((SquareClueCell)value, source), 
			2 => Read((MysteryNumberCell)value, source), 
			3 => Read((Avatar)value, source), 
			4 => ReadBoxedEnhancementCategory(value, source), 
			5 => ReadBoxedCellOrientation(value, source), 
			6 => Read((PlayedPuzzleData)value, source), 
			7 => ReadBoxedState(value, source), 
			8 => Read((Player)value, source), 
			9 => ReadBoxedBoolProperties(value, source), 
			10 => Read((Puzzle)value, source), 
			11 => ReadBoxedDifficulty(value, source), 
			12 => ReadBoxedGameMode(value, source), 
			13 => Read((PuzzleCell)value, source), 
			14 => ReadBoxedCellType(value, source), 
			15 => Read((GameValues)value, source), 
			16 => ReadBoxedCategoryShortPair(value, source), 
			17 => ReadBoxedStringPlayedPuzzleDataPair(value, source), 
			18 => ReadBoxedDifficultyAvatarPair(value, source), 
			19 => ReadBoxedStringPuzzlePair(value, source), 
			20 => ReadBoxedIntCachedJsonPair(value, source), 
			21 => ReadBoxedDifficultyCostsPair(value, source), 
			22 => Read((CachedJson)value, source), 
			23 => ReadBoxedCategoryIntPair(value, source), 
			_ => null, 
		};
	}

	/// <summary>
	/// A non-null value is unboxed and used as the starting state. Null starts from the enum's zero
	/// value. The result is boxed again as object.
	/// </summary>
	internal static object ReadBoxedEnhancementCategory(object value, global::ProtoBuf.ProtoReader source)
	{
		if (value != null)
		{
			return Read((Avatar.EnhancementCategory)value, source);
		}
		return Read(default(Avatar.EnhancementCategory), source);
	}

	/// <summary>
	/// Same unbox-or-default pattern, for the orientation enum.
	/// </summary>
	internal static object ReadBoxedCellOrientation(object value, global::ProtoBuf.ProtoReader source)
	{
		if (value != null)
		{
			return Read((PairClueCell.CellOrientation)value, source);
		}
		return Read(default(PairClueCell.CellOrientation), source);
	}

	/// <summary>
	/// Same unbox-or-default pattern, for the state enum.
	/// </summary>
	internal static object ReadBoxedState(object value, global::ProtoBuf.ProtoReader source)
	{
		if (value != null)
		{
			return Read((PlayedPuzzleData.State)value, source);
		}
		return Read(default(PlayedPuzzleData.State), source);
	}

	/// <summary>
	/// Same unbox-or-default pattern, for the bool-properties enum.
	/// </summary>
	internal static object ReadBoxedBoolProperties(object value, global::ProtoBuf.ProtoReader source)
	{
		if (value != null)
		{
			return Read((Player.BoolProperties)value, source);
		}
		return Read(default(Player.BoolProperties), source);
	}

	/// <summary>
	/// Same pattern. Fields absent from the stream leave the starting difficulty unchanged.
	/// </summary>
	internal static object ReadBoxedDifficulty(object value, global::ProtoBuf.ProtoReader source)
	{
		if (value != null)
		{
			return Read((Puzzle.Difficulty)value, source);
		}
		return Read(default(Puzzle.Difficulty), source);
	}

	/// <summary>
	/// Same unbox-or-default pattern, for the game-mode enum.
	/// </summary>
	internal static object ReadBoxedGameMode(object value, global::ProtoBuf.ProtoReader source)
	{
		if (value != null)
		{
			return Read((Puzzle.GameMode)value, source);
		}
		return Read(default(Puzzle.GameMode), source);
	}

	/// <summary>
	/// Same unbox-or-default pattern, for the cell-type enum.
	/// </summary>
	internal static object ReadBoxedCellType(object value, global::ProtoBuf.ProtoReader source)
	{
		if (value != null)
		{
			return Read((PuzzleCell.CellType)value, source);
		}
		return Read(default(PuzzleCell.CellType), source);
	}

	/// <summary>
	/// For the pair helpers, the default pair holds a zero key and a null or zero value. Those
	/// defaults are what remain when the message lacks a field.
	/// </summary>
	internal static object ReadBoxedCategoryShortPair(object value, global::ProtoBuf.ProtoReader source)
	{
		if (value != null)
		{
			return Read((global::System.Collections.Generic.KeyValuePair<Avatar.EnhancementCategory, short>)value, source);
		}
		return Read(default(global::System.Collections.Generic.KeyValuePair<Avatar.EnhancementCategory, short>), source);
	}

	/// <summary>
	/// A null input starts from a pair with a null key and a null PlayedPuzzleData.
	/// </summary>
	internal static object ReadBoxedStringPlayedPuzzleDataPair(object value, global::ProtoBuf.ProtoReader source)
	{
		if (value != null)
		{
			return Read((global::System.Collections.Generic.KeyValuePair<string, PlayedPuzzleData>)value, source);
		}
		return Read(default(global::System.Collections.Generic.KeyValuePair<string, PlayedPuzzleData>), source);
	}

	/// <summary>
	/// A null input starts from the zero Difficulty paired with a null Avatar.
	/// </summary>
	internal static object ReadBoxedDifficultyAvatarPair(object value, global::ProtoBuf.ProtoReader source)
	{
		if (value != null)
		{
			return Read((global::System.Collections.Generic.KeyValuePair<Puzzle.Difficulty, Avatar>)value, source);
		}
		return Read(default(global::System.Collections.Generic.KeyValuePair<Puzzle.Difficulty, Avatar>), source);
	}

	/// <summary>
	/// A null input starts from a pair with a null key and a null Puzzle.
	/// </summary>
	internal static object ReadBoxedStringPuzzlePair(object value, global::ProtoBuf.ProtoReader source)
	{
		if (value != null)
		{
			return Read((global::System.Collections.Generic.KeyValuePair<string, Puzzle>)value, source);
		}
		return Read(default(global::System.Collections.Generic.KeyValuePair<string, Puzzle>), source);
	}

	/// <summary>
	/// A null input starts from key 0 paired with a null CachedJson.
	/// </summary>
	internal static object ReadBoxedIntCachedJsonPair(object value, global::ProtoBuf.ProtoReader source)
	{
		if (value != null)
		{
			return Read((global::System.Collections.Generic.KeyValuePair<int, CachedJson>)value, source);
		}
		return Read(default(global::System.Collections.Generic.KeyValuePair<int, CachedJson>), source);
	}

	/// <summary>
	/// A null input starts with a null dictionary, which the reader creates only when field 2
	/// appears.
	/// </summary>
	internal static object ReadBoxedDifficultyCostsPair(object value, global::ProtoBuf.ProtoReader source)
	{
		if (value != null)
		{
			return Read((global::System.Collections.Generic.KeyValuePair<Puzzle.Difficulty, global::System.Collections.Generic.Dictionary<Avatar.EnhancementCategory, int>>)value, source);
		}
		return Read(default(global::System.Collections.Generic.KeyValuePair<Puzzle.Difficulty, global::System.Collections.Generic.Dictionary<Avatar.EnhancementCategory, int>>), source);
	}

	/// <summary>
	/// A null input starts from the zero category paired with a count of 0.
	/// </summary>
	internal static object ReadBoxedCategoryIntPair(object value, global::ProtoBuf.ProtoReader source)
	{
		if (value != null)
		{
			return Read((global::System.Collections.Generic.KeyValuePair<Avatar.EnhancementCategory, int>)value, source);
		}
		return Read(default(global::System.Collections.Generic.KeyValuePair<Avatar.EnhancementCategory, int>), source);
	}
}
#pragma warning restore CS0612, CS1591
