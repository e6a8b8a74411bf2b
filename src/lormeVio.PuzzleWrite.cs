/*
 * Provides hand-written protobuf-net serialization inside the lormeVio type model. It writes and
 * reads the Player.BoolProperties enum as a varint, using a fixed mapping from each member to a
 * number from 0 to 14. It also writes a Puzzle as a series of numbered fields. Most Puzzle fields
 * are left out when they hold their default, so a reader must treat an absent field as that
 * default. Each PuzzleCell is nested as a length-prefixed sub-message, written by the PuzzleCell
 * overload of Write.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class lormeVio : TypeModel
{
	/// <summary>
	/// Emits the enum as field 1, then a varint chosen by an explicit chain of comparisons.
	/// DisabledAds maps to 0, SoundEnabled to 2, HasSeenTutorial to 13 and NumOf to 14. The wire
	/// numbers come from this chain, not from the enum's underlying integers, and Read must mirror
	/// it exactly.
	/// </summary>
	private static void Write(Player.BoolProperties value, ProtoWriter dest)
	{
		// The header is written before the value is checked, so for an unknown value the field-1
		// header is already in the output when the exception is raised.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value == Player.BoolProperties.DisabledAds)
		{
			ProtoWriter.WriteInt32(0, dest);
		}
		else if (value == Player.BoolProperties.AnalyticsEnabled)
		{
			ProtoWriter.WriteInt32(1, dest);
		}
		else if (value == Player.BoolProperties.SoundEnabled)
		{
			ProtoWriter.WriteInt32(2, dest);
		}
		else if (value == Player.BoolProperties.MusicEnabled)
		{
			ProtoWriter.WriteInt32(3, dest);
		}
		else if (value == Player.BoolProperties.ShowSprintInfo)
		{
			ProtoWriter.WriteInt32(4, dest);
		}
		else if (value == Player.BoolProperties.ShowMarathonInfo)
		{
			ProtoWriter.WriteInt32(5, dest);
		}
		else if (value == Player.BoolProperties.HasPressedForInfo)
		{
			ProtoWriter.WriteInt32(6, dest);
		}
		else if (value == Player.BoolProperties.ShownProgressionInfo)
		{
			ProtoWriter.WriteInt32(7, dest);
		}
		else if (value == Player.BoolProperties.NewItemReceivedMortal)
		{
			ProtoWriter.WriteInt32(8, dest);
		}
		else if (value == Player.BoolProperties.NewItemReceivedHero)
		{
			ProtoWriter.WriteInt32(9, dest);
		}
		else if (value == Player.BoolProperties.NewItemReceivedDemiGod)
		{
			ProtoWriter.WriteInt32(10, dest);
		}
		else if (value == Player.BoolProperties.NewItemReceivedOlympian)
		{
			ProtoWriter.WriteInt32(11, dest);
		}
		else if (value == Player.BoolProperties.NewItemReceivedTitan)
		{
			ProtoWriter.WriteInt32(12, dest);
		}
		else if (value == Player.BoolProperties.HasSeenTutorial)
		{
			ProtoWriter.WriteInt32(13, dest);
		}
		else if (value == Player.BoolProperties.NumOf)
		{
			ProtoWriter.WriteInt32(14, dest);
		}
		else
		{
			// Reached by any integer cast to the enum that matches none of the fifteen named
			// members, for example (Player.BoolProperties)99.
			ProtoWriter.ThrowEnumException(dest, value);
		}
	}

	/// <summary>
	/// Reverses the mapping in Write by reading one int32 at the current position. The caller must
	/// already have consumed the field header. For example, reading 9 yields NewItemReceivedHero,
	/// and reading 14 yields NumOf.
	/// </summary>
	private static Player.BoolProperties Read(Player.BoolProperties value, ProtoReader source)
	{
		// Holds the enum default until a branch assigns it; each accepted number from 0 to 14
		// overwrites it.
		Player.BoolProperties result = default(Player.BoolProperties);
		int num = source.ReadInt32();
		if (num == 0)
		{
			result = Player.BoolProperties.DisabledAds;
		}
		else if (num == 1)
		{
			result = Player.BoolProperties.AnalyticsEnabled;
		}
		else if (num == 2)
		{
			result = Player.BoolProperties.SoundEnabled;
		}
		else if (num == 3)
		{
			result = Player.BoolProperties.MusicEnabled;
		}
		else if (num == 4)
		{
			result = Player.BoolProperties.ShowSprintInfo;
		}
		else if (num == 5)
		{
			result = Player.BoolProperties.ShowMarathonInfo;
		}
		else if (num == 6)
		{
			result = Player.BoolProperties.HasPressedForInfo;
		}
		else if (num == 7)
		{
			result = Player.BoolProperties.ShownProgressionInfo;
		}
		else if (num == 8)
		{
			result = Player.BoolProperties.NewItemReceivedMortal;
		}
		else if (num == 9)
		{
			result = Player.BoolProperties.NewItemReceivedHero;
		}
		else if (num == 10)
		{
			result = Player.BoolProperties.NewItemReceivedDemiGod;
		}
		else if (num == 11)
		{
			result = Player.BoolProperties.NewItemReceivedOlympian;
		}
		else if (num == 12)
		{
			result = Player.BoolProperties.NewItemReceivedTitan;
		}
		else if (num == 13)
		{
			result = Player.BoolProperties.HasSeenTutorial;
		}
		else if (num == 14)
		{
			result = Player.BoolProperties.NumOf;
		}
		else
		{
			// Any number outside 0 to 14, negatives included, is rejected here instead of being
			// turned into an unnamed enum value.
			source.ThrowEnumException(typeof(Player.BoolProperties), num);
		}
		return result;
	}

	/// <summary>
	/// Writes Puzzle fields in ascending order from 1 to 41. A null string or array, 0, 0f, false
	/// or the first enum member is skipped. PuzzlePlayStart is the exception and is always written.
	/// </summary>
	private static void Write(Puzzle value, ProtoWriter dest)
	{
		// Only an instance whose runtime type is exactly Puzzle is accepted. A derived instance is
		// rejected rather than written with just the fields listed below.
		if (value.GetType() != typeof(Puzzle))
		{
			ThrowUnexpectedSubtype(typeof(Puzzle), value.GetType());
		}
		string puzzleId = value.PuzzleId;
		if (puzzleId != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(puzzleId, dest);
		}
		// The ushort values in fields 2 to 6 are written as varints, so a small value such as 9
		// rows takes one byte; a value of 0 is omitted.
		ushort numRows = value.NumRows;
		if (numRows != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt16(numRows, dest);
		}
		ushort numColumns = value.NumColumns;
		if (numColumns != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt16(numColumns, dest);
		}
		ushort mysteryRange = value.MysteryRange;
		if (mysteryRange != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt16(mysteryRange, dest);
		}
		ushort mysterySquare = value.MysterySquare;
		if (mysterySquare != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt16(mysterySquare, dest);
		}
		ushort difficultyRating = value.DifficultyRating;
		if (difficultyRating != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteUInt16(difficultyRating, dest);
		}
		Puzzle.Difficulty difficultyGrade = value.DifficultyGrade;
		// Mortal counts as the default and produces no field 7. The other grades map in order:
		// Hero to 1, DemiGod to 2, Olympian to 3, Titan to 4 and NumOf to 5. For example, an
		// Olympian puzzle writes field 7 with the varint 3.
		if (difficultyGrade != Puzzle.Difficulty.Mortal)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			if (difficultyGrade == Puzzle.Difficulty.Mortal)
			{
				ProtoWriter.WriteInt32(0, dest);
			}
			else if (difficultyGrade == Puzzle.Difficulty.Hero)
			{
				ProtoWriter.WriteInt32(1, dest);
			}
			else if (difficultyGrade == Puzzle.Difficulty.DemiGod)
			{
				ProtoWriter.WriteInt32(2, dest);
			}
			else if (difficultyGrade == Puzzle.Difficulty.Olympian)
			{
				ProtoWriter.WriteInt32(3, dest);
			}
			else if (difficultyGrade == Puzzle.Difficulty.Titan)
			{
				ProtoWriter.WriteInt32(4, dest);
			}
			else if (difficultyGrade == Puzzle.Difficulty.NumOf)
			{
				ProtoWriter.WriteInt32(5, dest);
			}
			else
			{
				// An undefined grade value raises an error after the field-7 header has already
				// been written.
				ProtoWriter.ThrowEnumException(dest, difficultyGrade);
			}
		}
		// Each non-null cell becomes its own field-8 entry. Null elements are skipped, so a reader
		// can get fewer cells than the array held; an array of 3 with one null yields 2 entries. A
		// null array writes nothing.
		PuzzleCell[] cells = value.Cells;
		if (cells != null)
		{
			foreach (PuzzleCell puzzleCell in cells)
			{
				if (puzzleCell != null)
				{
					ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
					// StartSubItem and EndSubItem must bracket the nested Write so that the length
					// prefix covers exactly the cell's bytes.
					SubItemToken token = ProtoWriter.StartSubItem(puzzleCell, dest);
					Write(puzzleCell, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		// Written unconditionally, even for a default DateTime, using the BclHelpers encoding.
		// That encoding is length-delimited, which is why the header says String.
		DateTime puzzlePlayStart = value.PuzzlePlayStart;
		ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
		BclHelpers.WriteDateTime(puzzlePlayStart, dest);
		// Floats use Fixed32, 4 bytes each, and are compared exactly with 0f. A value of -0f
		// equals 0f and is skipped, while NaN is not equal to 0f and is written.
		float playTimer = value.PlayTimer;
		if (playTimer != 0f)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(playTimer, dest);
		}
		float lastMysteryNumberTimer = value.LastMysteryNumberTimer;
		if (lastMysteryNumberTimer != 0f)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(lastMysteryNumberTimer, dest);
		}
		float score = value.Score;
		if (score != 0f)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(score, dest);
		}
		int savedColourIndex = value.SavedColourIndex;
		if (savedColourIndex != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteInt32(savedColourIndex, dest);
		}
		Puzzle.GameMode mode = value.Mode;
		// Sprint is the default and is skipped. Marathon is written as field 14 with 1, and any
		// other value raises an error after the header.
		if (mode != Puzzle.GameMode.Sprint)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			if (mode == Puzzle.GameMode.Sprint)
			{
				ProtoWriter.WriteInt32(0, dest);
			}
			else if (mode == Puzzle.GameMode.Marathon)
			{
				ProtoWriter.WriteInt32(1, dest);
			}
			else
			{
				ProtoWriter.ThrowEnumException(dest, mode);
			}
		}
		// Written as an unpacked repeated field, so each element carries its own field-15 header;
		// a 3-element array yields three entries. Unlike the scalar fields, zero elements are
		// still written. An empty array writes nothing, the same as null.
		float[] submitTime = value.SubmitTime;
		if (submitTime != null)
		{
			foreach (float submitted in submitTime)
			{
				ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(submitted, dest);
			}
		}
		// Same layout as field 15, but each element is a varint with field 16. A negative int32 is
		// encoded in 10 bytes under the protobuf varint rules.
		int[] submitCorrect = value.SubmitCorrect;
		if (submitCorrect != null)
		{
			foreach (int correct in submitCorrect)
			{
				ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
				ProtoWriter.WriteInt32(correct, dest);
			}
		}
		float timeBonus = value.TimeBonus;
		if (timeBonus != 0f)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(timeBonus, dest);
		}
		int quizBonusPopup = value.QuizBonusPopup;
		if (quizBonusPopup != 0)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
			ProtoWriter.WriteInt32(quizBonusPopup, dest);
		}
		int quizErrorBonus = value.QuizErrorBonus;
		if (quizErrorBonus != 0)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
			ProtoWriter.WriteInt32(quizErrorBonus, dest);
		}
		int quizQuestionIndex = value.QuizQuestionIndex;
		if (quizQuestionIndex != 0)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
			ProtoWriter.WriteInt32(quizQuestionIndex, dest);
		}
		// Fields 21 to 25 are public members read directly rather than through properties. Each is
		// skipped when it is 0.
		int correctMysteryNumberEntriesWithDirectHints = value.correctMysteryNumberEntriesWithDirectHints;
		if (correctMysteryNumberEntriesWithDirectHints != 0)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
			ProtoWriter.WriteInt32(correctMysteryNumberEntriesWithDirectHints, dest);
		}
		int correctMysterNumberEntriesWithoutDirectHints = value.correctMysterNumberEntriesWithoutDirectHints;
		if (correctMysterNumberEntriesWithoutDirectHints != 0)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
			ProtoWriter.WriteInt32(correctMysterNumberEntriesWithoutDirectHints, dest);
		}
		int correctMysterNumberEntriesWithPairSquareHints = value.correctMysterNumberEntriesWithPairSquareHints;
		if (correctMysterNumberEntriesWithPairSquareHints != 0)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
			ProtoWriter.WriteInt32(correctMysterNumberEntriesWithPairSquareHints, dest);
		}
		int cZeusSquareBonuses = value.cZeusSquareBonuses;
		if (cZeusSquareBonuses != 0)
		{
			ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
			ProtoWriter.WriteInt32(cZeusSquareBonuses, dest);
		}
		int marathonErrors = value.marathonErrors;
		if (marathonErrors != 0)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
			ProtoWriter.WriteInt32(marathonErrors, dest);
		}
		float pointsForMysteryNoWithDirectHints = value.pointsForMysteryNoWithDirectHints;
		if (pointsForMysteryNoWithDirectHints != 0f)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(pointsForMysteryNoWithDirectHints, dest);
		}
		float scoreNoHints = value.scoreNoHints;
		if (scoreNoHints != 0f)
		{
			ProtoWriter.WriteFieldHeader(27, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(scoreNoHints, dest);
		}
		float scoreDirectHints = value.scoreDirectHints;
		if (scoreDirectHints != 0f)
		{
			ProtoWriter.WriteFieldHeader(28, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(scoreDirectHints, dest);
		}
		float scorePairSquareHints = value.scorePairSquareHints;
		if (scorePairSquareHints != 0f)
		{
			ProtoWriter.WriteFieldHeader(29, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(scorePairSquareHints, dest);
		}
		// Only null is skipped for the string fields 30 and 32 to 34; any non-null string, even
		// one with no characters, is written.
		string csvRepresentation = value.csvRepresentation;
		if (csvRepresentation != null)
		{
			ProtoWriter.WriteFieldHeader(30, WireType.String, dest);
			ProtoWriter.WriteString(csvRepresentation, dest);
		}
		bool fromCupPlay = value.fromCupPlay;
		// Bools are written only when true, so on the wire an absent field 31 or 38 means false.
		if (fromCupPlay)
		{
			ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(fromCupPlay, dest);
		}
		string teamId = value.teamId;
		if (teamId != null)
		{
			ProtoWriter.WriteFieldHeader(32, WireType.String, dest);
			ProtoWriter.WriteString(teamId, dest);
		}
		string competitionId = value.competitionId;
		if (competitionId != null)
		{
			ProtoWriter.WriteFieldHeader(33, WireType.String, dest);
			ProtoWriter.WriteString(competitionId, dest);
		}
		string order = value.order;
		if (order != null)
		{
			ProtoWriter.WriteFieldHeader(34, WireType.String, dest);
			ProtoWriter.WriteString(order, dest);
		}
		// Fields 35 to 41 follow the string fields. Each member is identified on the wire by its
		// field number, not its position, so a changed number must be matched in the reader or
		// saved values land in the wrong member.
		float lastMysteryNumberNoteTimer = value.LastMysteryNumberNoteTimer;
		if (lastMysteryNumberNoteTimer != 0f)
		{
			ProtoWriter.WriteFieldHeader(35, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(lastMysteryNumberNoteTimer, dest);
		}
		float lastMysteryNumberDirectTimer = value.LastMysteryNumberDirectTimer;
		if (lastMysteryNumberDirectTimer != 0f)
		{
			ProtoWriter.WriteFieldHeader(36, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(lastMysteryNumberDirectTimer, dest);
		}
		int noteCounter = value.NoteCounter;
		if (noteCounter != 0)
		{
			ProtoWriter.WriteFieldHeader(37, WireType.Variant, dest);
			ProtoWriter.WriteInt32(noteCounter, dest);
		}
		bool noteStatus = value.NoteStatus;
		if (noteStatus)
		{
			ProtoWriter.WriteFieldHeader(38, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(noteStatus, dest);
		}
		float lastRT = value.LastRT;
		if (lastRT != 0f)
		{
			ProtoWriter.WriteFieldHeader(39, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(lastRT, dest);
		}
		// The two hint-note counters, fields 40 and 41, close the message; like the other ints,
		// they are omitted when they are 0.
		int notesAffectedByPairHintCounter = value.NotesAffectedByPairHintCounter;
		if (notesAffectedByPairHintCounter != 0)
		{
			ProtoWriter.WriteFieldHeader(40, WireType.Variant, dest);
			ProtoWriter.WriteInt32(notesAffectedByPairHintCounter, dest);
		}
		int notesAffectedBySquareHintCounter = value.NotesAffectedBySquareHintCounter;
		if (notesAffectedBySquareHintCounter != 0)
		{
			ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest);
			ProtoWriter.WriteInt32(notesAffectedBySquareHintCounter, dest);
		}
	}
}
