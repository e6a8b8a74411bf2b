/*
 * Protocol Buffers readers and writers for a Puzzle, its Difficulty and GameMode enums, and the
 * PuzzleCell family of grid cells, built on protobuf-net's ProtoReader and ProtoWriter. Reading
 * loops over field headers and assigns each known field, creating the target object only when the
 * first header arrives. Repeated fields are appended to any array the object already holds. Each
 * cell is nested inside the puzzle as a sub-message. Inside it, the subtype's own fields come
 * first as another sub-message, chosen by field number 1, 2 or 3, followed by the shared row,
 * column and colour fields. Enum values are mapped to fixed integers, and unknown integers throw.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class lormeVio : TypeModel {
	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0, which happens at the end of the stream or of
	/// the enclosing sub-item. Every branch creates the Puzzle on demand and registers it with
	/// NoteObject before assigning. A caller that passes an existing Puzzle therefore gets the
	/// stream merged into it, and scalar fields overwrite earlier values. A message with no fields
	/// still yields a new, empty Puzzle.
	/// </summary>
	private static Puzzle Read(Puzzle value, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					string puzzleId = source.ReadString();
					// A null read leaves the existing identifier in place instead of clearing it;
					// the other string fields below follow the same rule.
					if (puzzleId != null) value.PuzzleId = puzzleId;
					break;
				case 2:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					// NumRows, NumColumns, MysteryRange, MysterySquare and DifficultyRating are
					// all read as 16-bit unsigned values.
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
					Puzzle.Difficulty grade;
					int rawGrade = source.ReadInt32();
					// Wire integers 0 to 5 map to the six Difficulty members in declaration order;
					// any other integer throws through ThrowEnumException.
					switch (rawGrade) {
						case 0: grade = Puzzle.Difficulty.Mortal; break;
						case 1: grade = Puzzle.Difficulty.Hero; break;
						case 2: grade = Puzzle.Difficulty.DemiGod; break;
						case 3: grade = Puzzle.Difficulty.Olympian; break;
						case 4: grade = Puzzle.Difficulty.Titan; break;
						case 5: grade = Puzzle.Difficulty.NumOf; break;
						default:
							source.ThrowEnumException(typeof (Puzzle.Difficulty), rawGrade);
							// This assignment only satisfies definite assignment, because
							// ThrowEnumException does not return normally.
							grade = default(Puzzle.Difficulty);
							break;
					}
					value.DifficultyGrade = grade;
					break;
				case 8:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					// Cells is a repeated field. Consecutive headers for field 8 are read as
					// length-delimited cell sub-messages and appended after the cells already
					// present. For example, a Puzzle holding 3 cells that reads 2 more ends with
					// 5: the old cells at indexes 0 to 2 and the new ones at 3 and 4.
					PuzzleCell[] oldCells = value.Cells;
					var readCells = new List<PuzzleCell>();
					do {
						SubItemToken cellToken = ProtoReader.StartSubItem(source);
						// Each cell is read with a null target, so the PuzzleCell reader must find
						// a subtype field (1, 2 or 3) before any base field. Otherwise it throws.
						PuzzleCell readCell = Read((PuzzleCell)null, source);
						ProtoReader.EndSubItem(cellToken, source);
						readCells.Add(readCell);
					} while (source.TryReadFieldHeader(fieldNumber));
					int oldCellCount = oldCells == null ? 0 : oldCells.Length;
					PuzzleCell[] mergedCells = new PuzzleCell[oldCellCount + readCells.Count];
					if (oldCellCount != 0) oldCells.CopyTo(mergedCells, 0);
					readCells.CopyTo(mergedCells, oldCellCount);
					if (mergedCells != null) value.Cells = mergedCells;
					break;
				case 9:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					// BclHelpers decodes the DateTime from protobuf-net's own nested encoding.
					value.PuzzlePlayStart = BclHelpers.ReadDateTime(source);
					break;
				case 10:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					// PlayTimer, the other timers and the score fields are 32-bit floats read with
					// ReadSingle.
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
					Puzzle.GameMode mode;
					int rawMode = source.ReadInt32();
					// Wire integers 0 and 1 map to Sprint and Marathon; any other value throws, as
					// in the Difficulty branch.
					switch (rawMode) {
						case 0: mode = Puzzle.GameMode.Sprint; break;
						case 1: mode = Puzzle.GameMode.Marathon; break;
						default:
							source.ThrowEnumException(typeof (Puzzle.GameMode), rawMode);
							mode = default(Puzzle.GameMode);
							break;
					}
					value.Mode = mode;
					break;
				case 15:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					float[] oldTimes = value.SubmitTime;
					var readTimes = new List<float>();
					// Both packed and unpacked encodings are accepted. With a length-delimited
					// (String) wire type, the block holds back-to-back Fixed32 floats. Otherwise
					// each float arrives under its own field-8-style header for field 15.
					if (source.WireType == WireType.String) {
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Fixed32, source)) readTimes.Add(source.ReadSingle());
						ProtoReader.EndSubItem(token, source);
					} else {
						do
							readTimes.Add(source.ReadSingle());
						while (source.TryReadFieldHeader(fieldNumber));
					}
					// The new times are appended to the existing SubmitTime array, just as cells
					// are.
					int oldTimeCount = oldTimes == null ? 0 : oldTimes.Length;
					float[] mergedTimes = new float[oldTimeCount + readTimes.Count];
					if (oldTimeCount != 0) oldTimes.CopyTo(mergedTimes, 0);
					readTimes.CopyTo(mergedTimes, oldTimeCount);
					if (mergedTimes != null) value.SubmitTime = mergedTimes;
					break;
				case 16:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					int[] oldCorrect = value.SubmitCorrect;
					var readCorrect = new List<int>();
					// Packed SubmitCorrect values are varints, so HasSubValue checks for
					// WireType.Variant instead of Fixed32.
					if (source.WireType == WireType.String) {
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source)) readCorrect.Add(source.ReadInt32());
						ProtoReader.EndSubItem(token, source);
					} else {
						do
							readCorrect.Add(source.ReadInt32());
						while (source.TryReadFieldHeader(fieldNumber));
					}
					int oldCorrectCount = oldCorrect == null ? 0 : oldCorrect.Length;
					// Merged length is old count plus new count. For example, 2 existing entries
					// and 3 read entries give an array of 5 with the old entries first.
					int[] mergedCorrect = new int[oldCorrectCount + readCorrect.Count];
					if (oldCorrectCount != 0) oldCorrect.CopyTo(mergedCorrect, 0);
					readCorrect.CopyTo(mergedCorrect, oldCorrectCount);
					if (mergedCorrect != null) value.SubmitCorrect = mergedCorrect;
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
					// The counters in fields 21 to 25 are plain 32-bit integers with no range
					// check.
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
					string csvRepresentation = source.ReadString();
					if (csvRepresentation != null) value.csvRepresentation = csvRepresentation;
					break;
				case 31:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					// fromCupPlay and NoteStatus in field 38 are read as varint booleans.
					value.fromCupPlay = source.ReadBoolean();
					break;
				case 32:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					string teamId = source.ReadString();
					if (teamId != null) value.teamId = teamId;
					break;
				case 33:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					string competitionId = source.ReadString();
					if (competitionId != null) value.competitionId = competitionId;
					break;
				case 34:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					string order = source.ReadString();
					if (order != null) value.order = order;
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
				// Unknown field numbers are skipped, which lets newer data load here. Their
				// contents are lost, however.
				default:
					if (value == null) {
						value = new Puzzle();
						ProtoReader.NoteObject(value, source);
					}
					source.SkipField();
					break;
			}
		}
		// Handles an empty message, where the loop body never ran.
		if (value == null) {
			value = new Puzzle();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes a Difficulty as field 1 of a varint, using the same 0-to-5 mapping the Puzzle reader
	/// uses for field 7. Any value outside the six members throws.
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

	/// <summary>
	/// The value parameter is ignored: the integer is read at the reader's current position and
	/// mapped to the enum. Unknown integers throw.
	/// </summary>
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
			// An integer cast to GameMode that is neither member cannot be written and throws.
			default: ProtoWriter.ThrowEnumException(dest, value); break;
		}
	}

	/// <summary>
	/// Mirrors the Puzzle reader's field 14 mapping. The value argument is not used.
	/// </summary>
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
	/// Writes the runtime subtype's fields first, as a length-prefixed sub-message under field 1
	/// (PairClueCell), 2 (SquareClueCell) or 3 (MysteryNumberCell). The base fields 4 to 6 follow.
	/// This order matches the reader, which needs a subtype field before it has an instance to set
	/// GridRow on. A plain PuzzleCell writes only base fields, and any other subclass throws.
	/// </summary>
	private static void Write(PuzzleCell value, ProtoWriter dest) {
		PairClueCell pair = value as PairClueCell;
		if (value is PairClueCell) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			// StartSubItem and EndSubItem must pair up so the nested block gets its length prefix.
			SubItemToken subItem = ProtoWriter.StartSubItem(null, dest);
			Write(pair, dest);
			ProtoWriter.EndSubItem(subItem, dest);
		} else {
			SquareClueCell square = value as SquareClueCell;
			if (value is SquareClueCell) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken subItem = ProtoWriter.StartSubItem(null, dest);
				Write(square, dest);
				ProtoWriter.EndSubItem(subItem, dest);
			} else {
				MysteryNumberCell mystery = value as MysteryNumberCell;
				if (value is MysteryNumberCell) {
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					SubItemToken subItem = ProtoWriter.StartSubItem(null, dest);
					Write(mystery, dest);
					ProtoWriter.EndSubItem(subItem, dest);
				} else {
					if (value.GetType() != typeof (PuzzleCell))
						TypeModel.ThrowUnexpectedSubtype(typeof (PuzzleCell), value.GetType());
				}
			}
		}
		var gridRow = value.GridRow;
		// Zero values are not written, so after a round trip the property keeps whatever the newly
		// created cell starts with.
		if (gridRow != default(int)) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(gridRow, dest);
		}
		var gridColumn = value.GridColumn;
		if (gridColumn != default(int)) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(gridColumn, dest);
		}
		var colorIndex = value.ColorIndex;
		if (colorIndex != default(int)) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(colorIndex, dest);
		}
	}

	/// <summary>
	/// Fields 1 to 3 choose and fill the concrete subtype. If an existing value has a different
	/// type, a new instance of the field's subtype is created and registered, and ProtoReader.Merge
	/// carries the existing data over to it. Fields 4 to 6 and unknown fields need an instance
	/// already, so they throw if they arrive before any subtype field. For example, a stream of
	/// [3:{...}, 4:2, 5:7] gives a MysteryNumberCell with GridRow 2 and GridColumn 7. A stream that
	/// starts with 4:2 throws.
	/// </summary>
	private static PuzzleCell Read(PuzzleCell value, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:
					if ((value != null) && !(value is PairClueCell)) {
						PairClueCell createdPair = new PairClueCell();
						ProtoReader.NoteObject(createdPair, source);
						value = (PuzzleCell)ProtoReader.Merge(source, value, createdPair);
					}
					// This cast cannot fail: value is either null or already this subtype after
					// the check above.
					PairClueCell pair = (PairClueCell)value;
					SubItemToken pairToken = ProtoReader.StartSubItem(source);
					PairClueCell readPair = Read(pair, source);
					ProtoReader.EndSubItem(pairToken, source);
					// The subtype reader's result replaces value, so later fields in this message
					// update that instance.
					value = readPair;
					break;
				case 2:
					if ((value != null) && !(value is SquareClueCell)) {
						SquareClueCell createdSquare = new SquareClueCell();
						ProtoReader.NoteObject(createdSquare, source);
						value = (PuzzleCell)ProtoReader.Merge(source, value, createdSquare);
					}
					SquareClueCell square = (SquareClueCell)value;
					SubItemToken squareToken = ProtoReader.StartSubItem(source);
					SquareClueCell readSquare = Read(square, source);
					ProtoReader.EndSubItem(squareToken, source);
					value = readSquare;
					break;
				case 3:
					if ((value != null) && !(value is MysteryNumberCell)) {
						MysteryNumberCell createdMystery = new MysteryNumberCell();
						ProtoReader.NoteObject(createdMystery, source);
						value = (PuzzleCell)ProtoReader.Merge(source, value, createdMystery);
					}
					MysteryNumberCell mystery = (MysteryNumberCell)value;
					SubItemToken mysteryToken = ProtoReader.StartSubItem(source);
					MysteryNumberCell readMystery = Read(mystery, source);
					ProtoReader.EndSubItem(mysteryToken, source);
					value = readMystery;
					break;
				case 4:
					if (value == null) {
						// PuzzleCell is never created directly here; the null assignment after the
						// throw exists only for the compiler.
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
		// A cell message with no fields at all also throws, since no subtype was chosen.
		if (value == null) {
			TypeModel.ThrowCannotCreateInstance(typeof (PuzzleCell));
			value = null;
		}
		return value;
	}

	private static void Write(PairClueCell value, ProtoWriter dest) {
		// Only exact PairClueCell instances are accepted; a further subclass throws
		// ThrowUnexpectedSubtype.
		if (value.GetType() != typeof (PairClueCell)) TypeModel.ThrowUnexpectedSubtype(typeof (PairClueCell), value.GetType());
		var additionClue = value.AdditionClue;
		// Each field is written only when it differs from its type's default (0 or false),
		// matching the base-class writer.
		if (additionClue != default(int)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(additionClue, dest);
		}
		var multiplicationClue = value.MultiplicationClue;
		if (multiplicationClue != default(int)) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(multiplicationClue, dest);
		}
		var orientation = value.Orientation;
		// Only non-default orientations are written. Horizontal is encoded as 0 and Vertical as 1,
		// and any other value throws.
		if (orientation != default(PairClueCell.CellOrientation)) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			switch (orientation) {
				case PairClueCell.CellOrientation.Horizontal: ProtoWriter.WriteInt32(0, dest); break;
				case PairClueCell.CellOrientation.Vertical: ProtoWriter.WriteInt32(1, dest); break;
				default: ProtoWriter.ThrowEnumException(dest, orientation); break;
			}
		}
		var additionWasProvided = value.AdditionWasProvided;
		if (additionWasProvided != default(bool)) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(additionWasProvided, dest);
		}
		var multiplicationWasProvided = value.MultiplicationWasProvided;
		if (multiplicationWasProvided != default(bool)) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(multiplicationWasProvided, dest);
		}
		// MysteryCellA and MysteryCellB are written as plain integers; this writer does not check
		// their range.
		var mysteryCellA = value.MysteryCellA;
		if (mysteryCellA != default(int)) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(mysteryCellA, dest);
		}
		var mysteryCellB = value.MysteryCellB;
		if (mysteryCellB != default(int)) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(mysteryCellB, dest);
		}
		var addHintUsed = value.AddHintUsed;
		if (addHintUsed != default(bool)) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(addHintUsed, dest);
		}
		var multHintUsed = value.MultHintUsed;
		if (multHintUsed != default(bool)) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(multHintUsed, dest);
		}
	}
}
