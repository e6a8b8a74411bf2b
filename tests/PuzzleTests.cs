/*
 * Tests how a comma-separated puzzle definition becomes a Puzzle grid, and how Puzzle.Reset works.
 * Parse turns the shared Line into a puzzle; SerializerTests also calls it for sample grids. The
 * grid test walks every cell by position and checks its subtype, its coordinates, its solution,
 * and that each given clue is the sum or product of the solutions it links to. Other tests expect
 * FormatException for malformed lines, and check that Reset undoes play state to match a freshly
 * parsed copy.
 */
using System;
using System.Linq;
using Xunit;

public class PuzzleTests
{
	// Two rows of three mystery numbers, 1 2 3 over 4 5 6. The first number is given, the first
	// square's product and the bottom-left pair's sum are not, and MysterySquare picks square 2.
	internal const string Line = "P000002,2,3,6,2,40,1,1,3,2,0,5,6,0,5,12,7,16,9,4,0,10,180,18,0,0,20,0,11,30,0,1,2,3,4,5,6";

	/// <summary>
	/// Each call builds a new Puzzle, so tests can change one copy and compare it with an untouched
	/// one.
	/// </summary>
	internal static Puzzle Parse(string line = Line) => new Puzzle(line.Split(','));

	[Fact]
	public void ParsesALineIntoTheGrid()
	{
		Puzzle puzzle = Parse();
		Assert.Equal(("P000002", 2, 3, 2, Puzzle.Difficulty.Mortal), (puzzle.PuzzleId, (int)puzzle.NumRows, (int)puzzle.NumColumns, (int)puzzle.MysterySquare, puzzle.DifficultyGrade));
		// A 2x3 puzzle has (2*2-1) by (2*3-1), that is 3 by 5, so there are 15 cells stored row by
		// row.
		Assert.Equal(15, puzzle.Cells.Length);
		for (int i = 0; i < puzzle.Cells.Length; i++)
		{
			// Each flat index is split against the grid width of 5, so i=7 gives row 1, column 2.
			int row = i / 5, column = i % 5;
			// Cells at even row and even column hold mystery numbers, and cells at odd row and odd
			// column hold squares. All mixed-parity cells hold pairs.
			Type kind = row % 2 == 0 ? (column % 2 == 0 ? typeof(MysteryNumberCell) : typeof(PairClueCell))
				: (column % 2 == 0 ? typeof(PairClueCell) : typeof(SquareClueCell));
			Assert.IsType(kind, puzzle.Cells[i]);
			Assert.Equal((row, column), (puzzle.Cells[i].GridRow, puzzle.Cells[i].GridColumn));
		}
		int Solution(int index) => ((MysteryNumberCell)puzzle.Cells[index]).Solution;
		// The six mystery numbers sit at the even positions of grid rows 0 and 2.
		Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, new[] { 0, 2, 4, 10, 12, 14 }.Select(Solution));
		var last = (MysteryNumberCell)puzzle.Cells[14];
		// Cell 14 is at grid row 2, column 4, which is mystery position (1, 2). Its Value is 0
		// because the definition does not give it; cell 0 is given and so starts at 1.
		Assert.Equal((1, 2, 0), (last.MysteryRow, last.MysteryColumn, last.Value));
		Assert.Equal(1, ((MysteryNumberCell)puzzle.Cells[0]).Value);

		var pairs = puzzle.Cells.OfType<PairClueCell>().ToArray();
		// MysteryCellA and MysteryCellB are indexes into Cells. The first pair (cell 1) links
		// cells 0 and 2, and pairs[2] (cell 5) links cells 0 and 10, the numbers above and below
		// it.
		Assert.Equal((0, 2, 0, 10), (pairs[0].MysteryCellA, pairs[0].MysteryCellB, pairs[2].MysteryCellA, pairs[2].MysteryCellB));
		foreach (PairClueCell pair in pairs)
		{
			int[] numbers = { Solution(pair.MysteryCellA), Solution(pair.MysteryCellB) };
			// Pairs on even grid rows lie between horizontal neighbours, and pairs on odd rows
			// between vertical ones.
			Assert.Equal(pair.GridRow % 2 == 0 ? PairClueCell.CellOrientation.Horizontal : PairClueCell.CellOrientation.Vertical, pair.Orientation);
			AssertClues(numbers, pair.AdditionClue, pair.AdditionWasProvided, pair.MultiplicationClue, pair.MultiplicationWasProvided);
		}
		var squares = puzzle.Cells.OfType<SquareClueCell>().ToArray();
		// The squares are cells 6 and 8, and only the second is the cZeus square.
		Assert.Equal(new[] { false, true }, squares.Select(square => square.IsCZeus));
		foreach (SquareClueCell square in squares)
		{
			int[] numbers = new[] { square.MysteryCellA, square.MysteryCellB, square.MysteryCellC, square.MysteryCellD }.Select(Solution).ToArray();
			AssertClues(numbers, square.AdditionClue, square.AdditionWasProvided, square.MultiplicationClue, square.MultiplicationWasProvided);
		}
		// pairs[5] is cell 11, the bottom-left pair; squares[0] is cell 6.
		Assert.False(pairs[5].AdditionWasProvided);
		Assert.False(squares[0].MultiplicationWasProvided);
	}

	static void AssertClues(int[] numbers, int addition, bool additionGiven, int multiplication, bool multiplicationGiven)
	{
		// A given clue must equal the sum or product of the linked solutions, and a clue that is
		// not given must be stored as 0. For example, square 6 links 1, 2, 4 and 5: its sum of 12
		// is given, but its product of 40 is not, so 0 is expected.
		Assert.Equal(additionGiven ? numbers.Sum() : 0, addition);
		Assert.Equal(multiplicationGiven ? numbers.Aggregate((a, b) => a * b) : 0, multiplication);
	}

	[Fact]
	public void RefusesABadLine()
	{
		// An empty field array fails before any field is read.
		Assert.Throws<FormatException>(() => new Puzzle(new string[0]));
		string[] bad = {
			"P000002,2,3,6,2,40",                 // fewer than 7 fields
			Line.Replace("P000002", "Q000002"),   // the id does not start with P
			Line.Replace("P000002", "P00002"),    // the id is not 7 characters
			Line.Replace(",40,1,", ",40,0,"),     // level 0 is no Difficulty
			Line + ",7",                          // one field too many
		};
		foreach (string line in bad)
			Assert.Throws<FormatException>(() => Parse(line));
	}

	[Fact]
	public void ResetRestoresTheDefinition()
	{
		Puzzle puzzle = Parse();
		foreach (MysteryNumberCell cell in puzzle.Cells.OfType<MysteryNumberCell>())
		{
			cell.Value = 9;
			cell.ValuesTried.Add(9);
			cell.allValuesTried.Add(9);
			cell.ValueNote = "9?";
			cell.HintUsed = cell.NoteInsertedAtLeastOnce = true;
		}
		foreach (PairClueCell cell in puzzle.Cells.OfType<PairClueCell>())
			cell.AddHintUsed = cell.MultHintUsed = true;
		((PairClueCell)puzzle.Cells[11]).AdditionClue = 9;
		((SquareClueCell)puzzle.Cells[6]).MultiplicationClue = 40;
		puzzle.Score = puzzle.PlayTimer = 12;
		puzzle.QuizQuestionIndex = 3;
		puzzle.SavedColourIndex = 2;
		puzzle.SubmitTime[4] = 1.5f;
		puzzle.SubmitCorrect[0] = 1;

		puzzle.Reset();

		// Entries treats a null note as empty, so Reset may leave either form.
		Assert.Equivalent(Parse().Cells.Select(Entries), puzzle.Cells.Select(Entries), strict: true);
		// After Reset, QuizQuestionIndex goes back to -1 and QuizBonusPopup to 1, while the other
		// counters go to 0.
		Assert.Equal((0f, 0f, -1, 1, 0), (puzzle.Score, puzzle.PlayTimer, puzzle.QuizQuestionIndex, puzzle.QuizBonusPopup, puzzle.SavedColourIndex));
		Assert.Equal(new float[5], puzzle.SubmitTime);
		Assert.Equal(new int[5], puzzle.SubmitCorrect);
	}

	/// <summary>
	/// Projects each cell onto the members that play or Reset can change. Any other cell is
	/// compared as a whole.
	/// </summary>
	static object Entries(PuzzleCell cell) => cell switch
	{
		MysteryNumberCell m => new { m.Value, m.ValuesTried, m.allValuesTried, Note = m.ValueNote ?? "", m.HintUsed, m.NoteInsertedAtLeastOnce },
		PairClueCell p => new { p.AdditionClue, p.MultiplicationClue, p.AddHintUsed, p.MultHintUsed },
		SquareClueCell s => (object)new { s.AdditionClue, s.MultiplicationClue },
		_ => cell,
	};
}
