using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class lormeVio : TypeModel {
	private static Puzzle Read(Puzzle value, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:
					// Every branch creates the Puzzle on first use and registers it with
					// NoteObject before reading the field. The object therefore exists and is
					// tracked even when the first field is a nested one.
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					string tmp = source.ReadString();
					// A null string leaves the existing PuzzleId unchanged.
					if (tmp != null) value.PuzzleId = tmp;
					break;
				case 2:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					// The value is read as 16-bit unsigned, so row counts range from 0 to 65535.
					value.NumRows = source.ReadUInt16();
					break;
				case 3:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.NumColumns = source.ReadUInt16();
					break;
				case 4:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.MysteryRange = source.ReadUInt16();
					break;
				case 5:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.MysterySquare = source.ReadUInt16();
					break;
				case 6:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.DifficultyRating = source.ReadUInt16();
					break;
				case 7:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					Puzzle.Difficulty tmp6;
					int raw6 = source.ReadInt32();
					switch (raw6) {
						case 0: tmp6 = Puzzle.Difficulty.Mortal; break;
						case 1: tmp6 = Puzzle.Difficulty.Hero; break;
						case 2: tmp6 = Puzzle.Difficulty.DemiGod; break;
						case 3: tmp6 = Puzzle.Difficulty.Olympian; break;
						case 4: tmp6 = Puzzle.Difficulty.Titan; break;
						case 5: tmp6 = Puzzle.Difficulty.NumOf; break;
						// Values outside 0 to 5 throw. The assignment after the throw only
						// satisfies definite assignment.
						default:
							source.ThrowEnumException(typeof (Puzzle.Difficulty), raw6);
							tmp6 = default(Puzzle.Difficulty);
							break;
					}
					value.DifficultyGrade = tmp6;
					break;
				case 8:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					// Each cell arrives as its own repeated sub-message. The cells read are
					// appended to any array already present rather than replacing it: 3 existing
					// cells plus 2 read gives 5, in stream order.
					PuzzleCell[] value6 = value.Cells;
					var list6 = new List<PuzzleCell>();
					do {
						SubItemToken token6 = ProtoReader.StartSubItem(source);
						PuzzleCell item6 = Read((PuzzleCell)null, source);
						ProtoReader.EndSubItem(token6, source);
						list6.Add(item6);
					} while (source.TryReadFieldHeader(fieldNumber));
					int count6 = value6 == null ? 0 : value6.Length;
					PuzzleCell[] merged6 = new PuzzleCell[count6 + list6.Count];
					if (count6 != 0) value6.CopyTo(merged6, 0);
					list6.CopyTo(merged6, count6);
					value6 = merged6;
					if (value6 != null) value.Cells = value6;
					break;
				case 9:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					// The DateTime uses protobuf-net's BclHelpers encoding, so it must be written
					// with the matching helper.
					value.PuzzlePlayStart = BclHelpers.ReadDateTime(source);
					break;
				case 10:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.PlayTimer = source.ReadSingle();
					break;
				case 11:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.LastMysteryNumberTimer = source.ReadSingle();
					break;
				case 12:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.Score = source.ReadSingle();
					break;
				case 13:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.SavedColourIndex = source.ReadInt32();
					break;
				case 14:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					Puzzle.GameMode tmp29;
					int raw29 = source.ReadInt32();
					switch (raw29) {
						case 0: tmp29 = Puzzle.GameMode.Sprint; break;
						case 1: tmp29 = Puzzle.GameMode.Marathon; break;
						default:
							source.ThrowEnumException(typeof (Puzzle.GameMode), raw29);
							tmp29 = default(Puzzle.GameMode);
							break;
					}
					value.Mode = tmp29;
					break;
				case 15:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					float[] value31 = value.SubmitTime;
					var tmp31 = new List<float>();
					// Both encodings are accepted: packed, as a length-prefixed block of fixed
					// 32-bit floats, or one field header per value. Either way the values are
					// appended to the existing array.
					if (source.WireType == WireType.String) {
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Fixed32, source)) tmp31.Add(source.ReadSingle());
						ProtoReader.EndSubItem(token, source);
					} else {
						do
							tmp31.Add(source.ReadSingle());
						while (source.TryReadFieldHeader(fieldNumber));
					}
					int count31 = value31 == null ? 0 : value31.Length;
					float[] merged31 = new float[count31 + tmp31.Count];
					if (count31 != 0) value31.CopyTo(merged31, 0);
					tmp31.CopyTo(merged31, count31);
					value31 = merged31;
					if (value31 != null) value.SubmitTime = value31;
					break;
				case 16:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					int[] value32 = value.SubmitCorrect;
					var tmp32 = new List<int>();
					// Same handling as SubmitTime, except the packed block holds varint ints.
					if (source.WireType == WireType.String) {
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source)) tmp32.Add(source.ReadInt32());
						ProtoReader.EndSubItem(token, source);
					} else {
						do
							tmp32.Add(source.ReadInt32());
						while (source.TryReadFieldHeader(fieldNumber));
					}
					int count32 = value32 == null ? 0 : value32.Length;
					int[] merged32 = new int[count32 + tmp32.Count];
					if (count32 != 0) value32.CopyTo(merged32, 0);
					tmp32.CopyTo(merged32, count32);
					value32 = merged32;
					if (value32 != null) value.SubmitCorrect = value32;
					break;
				case 17:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.TimeBonus = source.ReadSingle();
					break;
				case 18:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.QuizBonusPopup = source.ReadInt32();
					break;
				case 19:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.QuizErrorBonus = source.ReadInt32();
					break;
				case 20:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.QuizQuestionIndex = source.ReadInt32();
					break;
				case 21:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.correctMysteryNumberEntriesWithDirectHints = source.ReadInt32();
					break;
				case 22:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.correctMysterNumberEntriesWithoutDirectHints = source.ReadInt32();
					break;
				case 23:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.correctMysterNumberEntriesWithPairSquareHints = source.ReadInt32();
					break;
				case 24:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.cZeusSquareBonuses = source.ReadInt32();
					break;
				case 25:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.marathonErrors = source.ReadInt32();
					break;
				case 26:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.pointsForMysteryNoWithDirectHints = source.ReadSingle();
					break;
				case 27:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.scoreNoHints = source.ReadSingle();
					break;
				case 28:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.scoreDirectHints = source.ReadSingle();
					break;
				case 29:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.scorePairSquareHints = source.ReadSingle();
					break;
				case 30:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					string tmp57 = source.ReadString();
					if (tmp57 != null) value.csvRepresentation = tmp57;
					break;
				case 31:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.fromCupPlay = source.ReadBoolean();
					break;
				case 32:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					string tmp59 = source.ReadString();
					if (tmp59 != null) value.teamId = tmp59;
					break;
				case 33:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					string tmp60 = source.ReadString();
					if (tmp60 != null) value.competitionId = tmp60;
					break;
				case 34:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					string tmp61 = source.ReadString();
					if (tmp61 != null) value.order = tmp61;
					break;
				case 35:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.LastMysteryNumberNoteTimer = source.ReadSingle();
					break;
				case 36:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.LastMysteryNumberDirectTimer = source.ReadSingle();
					break;
				case 37:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.NoteCounter = source.ReadInt32();
					break;
				case 38:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.NoteStatus = source.ReadBoolean();
					break;
				case 39:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.LastRT = source.ReadSingle();
					break;
				case 40:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.NotesAffectedByPairHintCounter = source.ReadInt32();
					break;
				case 41:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					value.NotesAffectedBySquareHintCounter = source.ReadInt32();
					break;
				default:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					// Unknown field numbers are skipped, so data carrying extra fields still
					// loads.
					source.SkipField();
					break;
			}
		}
		// An empty message still yields a Puzzle with default values instead of null.
		if (value == null) {
			value = new Puzzle();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes the difficulty as field 1 of its own wrapper. The numbers 0 to 5 are the stored form
	/// and must match both Read mappings. Renumbering them breaks saved games.
	/// </summary>
	private static void Write(Puzzle.Difficulty value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value) {
			case Puzzle.Difficulty.Mortal: ProtoWriter.WriteInt32(0, dest); break;
			case Puzzle.Difficulty.Hero: ProtoWriter.WriteInt32(1, dest); break;
			case Puzzle.Difficulty.DemiGod: ProtoWriter.WriteInt32(2, dest); break;
			case Puzzle.Difficulty.Olympian: ProtoWriter.WriteInt32(3, dest); break;
			case Puzzle.Difficulty.Titan: ProtoWriter.WriteInt32(4, dest); break;
			case Puzzle.Difficulty.NumOf: ProtoWriter.WriteInt32(5, dest); break;
			default: ProtoWriter.ThrowEnumException(dest, value); break;
		}
	}

	private static Puzzle.Difficulty Read(Puzzle.Difficulty value, ProtoReader source) {
		Puzzle.Difficulty tmp;
		int raw = source.ReadInt32();
		switch (raw) {
			case 0: tmp = Puzzle.Difficulty.Mortal; break;
			case 1: tmp = Puzzle.Difficulty.Hero; break;
			case 2: tmp = Puzzle.Difficulty.DemiGod; break;
			case 3: tmp = Puzzle.Difficulty.Olympian; break;
			case 4: tmp = Puzzle.Difficulty.Titan; break;
			case 5: tmp = Puzzle.Difficulty.NumOf; break;
			default:
				source.ThrowEnumException(typeof (Puzzle.Difficulty), raw);
				tmp = default(Puzzle.Difficulty);
				break;
		}
		return tmp;
	}

	/// <summary>
	/// Uses the same layout as Difficulty: Sprint is 0 and Marathon is 1. Anything else throws.
	/// </summary>
	private static void Write(Puzzle.GameMode value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value) {
			case Puzzle.GameMode.Sprint: ProtoWriter.WriteInt32(0, dest); break;
			case Puzzle.GameMode.Marathon: ProtoWriter.WriteInt32(1, dest); break;
			default: ProtoWriter.ThrowEnumException(dest, value); break;
		}
	}

	private static Puzzle.GameMode Read(Puzzle.GameMode value, ProtoReader source) {
		Puzzle.GameMode tmp;
		int raw = source.ReadInt32();
		switch (raw) {
			case 0: tmp = Puzzle.GameMode.Sprint; break;
			case 1: tmp = Puzzle.GameMode.Marathon; break;
			default:
				source.ThrowEnumException(typeof (Puzzle.GameMode), raw);
				tmp = default(Puzzle.GameMode);
				break;
		}
		return tmp;
	}

	/// <summary>
	/// The subtype goes out first, as field 1, 2 or 3, so the reader has a concrete object before
	/// the shared fields 4 to 6 arrive. These numbers must stay in step with Read(PuzzleCell).
	/// </summary>
	private static void Write(PuzzleCell value, ProtoWriter dest) {
		PairClueCell tmp0 = value as PairClueCell;
		if (value is PairClueCell) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token0 = ProtoWriter.StartSubItem(null, dest);
			Write(tmp0, dest);
			ProtoWriter.EndSubItem(token0, dest);
		} else {
			SquareClueCell tmp1 = value as SquareClueCell;
			if (value is SquareClueCell) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token1 = ProtoWriter.StartSubItem(null, dest);
				Write(tmp1, dest);
				ProtoWriter.EndSubItem(token1, dest);
			} else {
				MysteryNumberCell tmp2 = value as MysteryNumberCell;
				if (value is MysteryNumberCell) {
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					SubItemToken token2 = ProtoWriter.StartSubItem(null, dest);
					Write(tmp2, dest);
					ProtoWriter.EndSubItem(token2, dest);
				} else {
					// A plain PuzzleCell writes no subtype field. Any subtype not listed above
					// throws.
					if (value.GetType() != typeof (PuzzleCell))
						TypeModel.ThrowUnexpectedSubtype(typeof (PuzzleCell), value.GetType());
				}
			}
		}
		// Zero values are omitted. A cell at row 0 and column 0 therefore carries no position
		// fields, and the reader keeps its defaults of 0.
		var tmp3 = value.GridRow;
		if (tmp3 != default(int)) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp3, dest);
		}
		var tmp4 = value.GridColumn;
		if (tmp4 != default(int)) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp4, dest);
		}
		var tmp5 = value.ColorIndex;
		if (tmp5 != default(int)) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp5, dest);
		}
	}

	/// <summary>
	/// Rebuilds a cell from its subtype field (1 pair clue, 2 square clue, 3 mystery number) plus
	/// the shared fields 4 to 6. PuzzleCell itself is never created here, so a subtype field must
	/// arrive before any shared field, and a message with no subtype field throws at the end.
	/// </summary>
	private static PuzzleCell Read(PuzzleCell value, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:
					// A cell already held as a different subtype is replaced by a new
					// PairClueCell, and Merge carries over the shared fields read so far. When
					// value is null, the cast gives null and the nested Read creates the object.
					if ((value != null) && !(value is PairClueCell)) {
						PairClueCell created0 = new PairClueCell();
						ProtoReader.NoteObject(created0, source);
						value = (PuzzleCell)ProtoReader.Merge(source, value, created0);
					}
					PairClueCell obj0 = (PairClueCell)value;
					SubItemToken token0 = ProtoReader.StartSubItem(source);
					PairClueCell tmp0 = Read(obj0, source);
					ProtoReader.EndSubItem(token0, source);
					value = tmp0;
					break;
				case 2:
					if ((value != null) && !(value is SquareClueCell)) {
						SquareClueCell created1 = new SquareClueCell();
						ProtoReader.NoteObject(created1, source);
						value = (PuzzleCell)ProtoReader.Merge(source, value, created1);
					}
					SquareClueCell obj1 = (SquareClueCell)value;
					SubItemToken token1 = ProtoReader.StartSubItem(source);
					SquareClueCell tmp1 = Read(obj1, source);
					ProtoReader.EndSubItem(token1, source);
					value = tmp1;
					break;
				case 3:
					if ((value != null) && !(value is MysteryNumberCell)) {
						MysteryNumberCell created2 = new MysteryNumberCell();
						ProtoReader.NoteObject(created2, source);
						value = (PuzzleCell)ProtoReader.Merge(source, value, created2);
					}
					MysteryNumberCell obj2 = (MysteryNumberCell)value;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					MysteryNumberCell tmp2 = Read(obj2, source);
					ProtoReader.EndSubItem(token2, source);
					value = tmp2;
					break;
				case 4:
					if (value == null) {
						// Shared fields cannot be stored before a subtype has created the cell, so
						// this throws. The null assignment only satisfies the compiler.
						TypeModel.ThrowCannotCreateInstance(typeof (PuzzleCell));
						value = null;
					}
					value.GridRow = source.ReadInt32();
					break;
				case 5:
					if (value == null) {
						TypeModel.ThrowCannotCreateInstance(typeof (PuzzleCell));
						value = null;
					}
					value.GridColumn = source.ReadInt32();
					break;
				case 6:
					if (value == null) {
						TypeModel.ThrowCannotCreateInstance(typeof (PuzzleCell));
						value = null;
					}
					value.ColorIndex = source.ReadInt32();
					break;
				default:
					if (value == null) {
						TypeModel.ThrowCannotCreateInstance(typeof (PuzzleCell));
						value = null;
					}
					source.SkipField();
					break;
			}
		}
		if (value == null) {
			TypeModel.ThrowCannotCreateInstance(typeof (PuzzleCell));
			value = null;
		}
		return value;
	}

	/// <summary>
	/// An exact type check is made, so a subclass of PairClueCell throws rather than losing its
	/// extra fields.
	/// </summary>
	private static void Write(PairClueCell value, ProtoWriter dest) {
		if (value.GetType() != typeof (PairClueCell)) TypeModel.ThrowUnexpectedSubtype(typeof (PairClueCell), value.GetType());
		var tmp0 = value.AdditionClue;
		if (tmp0 != default(int)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp0, dest);
		}
		var tmp1 = value.MultiplicationClue;
		if (tmp1 != default(int)) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp1, dest);
		}
		var tmp2 = value.Orientation;
		// The default orientation value is never written, so an absent field reads back as that
		// default.
		if (tmp2 != default(PairClueCell.CellOrientation)) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			switch (tmp2) {
				case PairClueCell.CellOrientation.Horizontal: ProtoWriter.WriteInt32(0, dest); break;
				case PairClueCell.CellOrientation.Vertical: ProtoWriter.WriteInt32(1, dest); break;
				default: ProtoWriter.ThrowEnumException(dest, tmp2); break;
			}
		}
		// False flags are omitted, and the reader sees them as false.
		var tmp3 = value.AdditionWasProvided;
		if (tmp3 != default(bool)) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(tmp3, dest);
		}
		var tmp4 = value.MultiplicationWasProvided;
		if (tmp4 != default(bool)) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(tmp4, dest);
		}
		var tmp5 = value.MysteryCellA;
		if (tmp5 != default(int)) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp5, dest);
		}
		var tmp6 = value.MysteryCellB;
		if (tmp6 != default(int)) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(tmp6, dest);
		}
		var tmp7 = value.AddHintUsed;
		if (tmp7 != default(bool)) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(tmp7, dest);
		}
		var tmp8 = value.MultHintUsed;
		if (tmp8 != default(bool)) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(tmp8, dest);
		}
	}
}
