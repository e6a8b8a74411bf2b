/*
 * Parses a comma-split puzzle definition into a grid of mystery-number, pair-clue and square-clue
 * cells, and holds the play state saved with it under both DataContract and protobuf-net
 * serialization. The parsing constructor checks the header fields, then walks the expanded
 * (2R-1)×(2C-1) grid row by row. Clue values come from the front of the line and mystery numbers
 * from its tail. A second pass links each clue cell to the flat Cells indices of the mystery cells
 * it touches. Reset clears the play counters and resets every cell, so it needs the arrays the
 * parsing constructor allocates.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using ProtoBuf;

[DataContract]
[ProtoContract]
public class Puzzle
{
	/// <summary>
	/// The parser maps the 1-based level field 1..5 onto Mortal..Titan; NumOf is a count marker and
	/// is rejected as a level.
	/// </summary>
	public enum Difficulty
	{
		Mortal,
		Hero,
		DemiGod,
		Olympian,
		Titan,
		NumOf
	}

    public enum GameMode
    {
        Sprint, 
        Marathon, 
    }
	
	/// <summary>
	/// ProtoMember numbers are wire tags, so renumbering any field breaks reading previously saved
	/// data; EmitDefaultValue = false drops default values from DataContract output.
	/// </summary>
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(1)]
	public string PuzzleId;

	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(2)]
	public ushort NumRows;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(3)]
	public ushort NumColumns;
	
	/// <summary>
	/// MysterySquare is a 1-based position among square clue cells in row-major scan order; 0
	/// matches no square, so no cell gets IsCZeus.
	/// </summary>
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(4)]
	public ushort MysteryRange;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(5)]
	public ushort MysterySquare;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(6)]
	public ushort DifficultyRating;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(7)]
	public Difficulty DifficultyGrade;

	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(8)]
	public PuzzleCell[] Cells;

	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(9)]
	public DateTime PuzzlePlayStart;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(10)]
	public float PlayTimer; // In seconds, how long has the player been playing
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(11)]
	public float LastMysteryNumberTimer; // In seconds, when did the last MN get solved
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(12)]
	public float Score;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(13)]
	public int SavedColourIndex;

	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(14)]
	public GameMode Mode;

	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(15)]
	public float[] SubmitTime;

	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(16)]
	public int[] SubmitCorrect;

	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(17)]
	public float TimeBonus;

	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(18)]
	public int QuizBonusPopup;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(19)]
	public int QuizErrorBonus;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(20)]
	public int QuizQuestionIndex;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(21)]
	public int correctMysteryNumberEntriesWithDirectHints;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(22)]
	public int correctMysterNumberEntriesWithoutDirectHints;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(23)]
	public int correctMysterNumberEntriesWithPairSquareHints;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(24)]
	public int cZeusSquareBonuses; // This keeps track of the number of c zeus squares correctly answered
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(25)]
	public int marathonErrors;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(26)]
	public float pointsForMysteryNoWithDirectHints;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(27)]
	public float scoreNoHints;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(28)]
	public float scoreDirectHints;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(29)]
	public float scorePairSquareHints;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(30)]
	public string csvRepresentation;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(31)]
	public bool fromCupPlay;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(32)]
	public string teamId;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(33)]
	public string competitionId;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(34)]
	public string order;

	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(35)]
	public float LastMysteryNumberNoteTimer;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(36)]
	public float LastMysteryNumberDirectTimer;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(37)]
	public int NoteCounter;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(38)]
	public bool NoteStatus;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(39)]
	public float LastRT;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(40)]
	public int NotesAffectedByPairHintCounter;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(41)]
	public int NotesAffectedBySquareHintCounter;
	/// <summary>
	/// Carries no DataMember or ProtoMember attribute, so neither serializer stores it.
	/// </summary>
	public object objParam;

	/// <summary>
	/// Expects the fields of one definition line: seven header fields, then the cell data whose
	/// count is checked below; malformed numbers surface as FormatException or OverflowException
	/// from Parse.
	/// </summary>
	public Puzzle(string[] line) : this()
	{
		if (line == null || line.Length == 0)
			throw new System.FormatException("Puzzle data is missing (blank line)");

		// The message lists the received fields, each followed by a comma.
		if (line.Length < 7)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (string f in line)
				sb.Append(f).Append(",");
			throw new System.FormatException(string.Format("Puzzle data is invalid ({0})", sb.ToString()));
		}
		
		// These five-slot arrays exist only on parsed puzzles; Reset depends on them being
		// non-null.
		SubmitTime = new System.Single[5];
		SubmitCorrect = new System.Int32[5];
		
		// In number of fields per line, there should be:
		// Puzzle definition line (ID, dim, mystery, rating, level) <- 7 entries

		// The puzzle id must be 7 characters long and start with 'P'
		if (line[0].Length != 7 || line[0][0] != 'P')
			throw new System.FormatException("PuzzleId read error");

		this.PuzzleId = line[0];
		this.NumRows = System.UInt16.Parse(line[1]);
		this.NumColumns = System.UInt16.Parse(line[2]);
		this.MysteryRange = System.UInt16.Parse(line[3]);
		this.MysterySquare = System.UInt16.Parse(line[4]);

		this.DifficultyRating = System.UInt16.Parse(line[5]);
		// The file level is 1-based; Enum.IsDefined accepts 0..5 after the subtraction, and the
		// extra NumOf test removes 5, so only levels 1..5 pass.
		int iDiff = System.Int32.Parse(line[6]) - 1;
		if (!Enum.IsDefined(typeof(Difficulty), iDiff) || iDiff == (int)Difficulty.NumOf)
			throw new System.FormatException(string.Format("Puzzle Id: {0} - 'Level' definition invalid", this.PuzzleId));
		this.DifficultyGrade = (Difficulty) iDiff;
		
		// One entry for first 7 (as they have no associated color), and an extra one for each cell.
		int cellDataTotal = (NumRows * NumColumns + 2 * NumRows * (NumColumns - 1) + 2 * NumColumns * (NumRows - 1) + 2 * (NumRows - 1) * (NumColumns - 1)) + NumRows * NumColumns;
		int linePosition = 7;

		// For 2×2 mystery numbers: 4 + 4 + 4 + 2 + 4 = 18 data fields, so the line must hold 25
		// entries.
		if (line.Length - linePosition != cellDataTotal)
			throw new System.FormatException(string.Format("Puzzle Id: {0} - Data quantity inconsistency   {1},{2} = {3}", PuzzleId, line.Length, linePosition, cellDataTotal));

		int gridCellsPerRow = 2 * NumColumns - 1;
		int gridCellRows = 2 * NumRows - 1;
		// Cells is row-major, and cellLoc advances once per grid position, so each cell sits at
		// row * gridCellsPerRow + column; the linking pass below relies on this.
		Cells = new PuzzleCell[gridCellsPerRow * gridCellRows];
		int squareCZeusCount = 0;
		
		// The mystery numbers themselves are read from the end of the line
		int mysteryCount = this.NumColumns * this.NumRows;
		
		int mysteryLoc = 0;
		int cellLoc = 0;
		// Trace for 2×2: row 0 reads the colour at 7, the pair at 8–9 and the colour at 10. Row 1
		// reads addition values 11–13 and multiplication values 14–16, then skips to 17. Row 2
		// reads 17, 18–19 and 20. The tail 21–24 supplies the mystery numbers.
		for (int row = 0; row < gridCellRows; row++)
		{
			int cellRow = 0;
			for (int column = 0; column < gridCellsPerRow; column++)
			{
				PuzzleCell.CellType cellType = PuzzleCell.GetCellTypeAtLocation(row, column);

				// Even rows hold only mystery numbers (even columns) and horizontal pairs (odd
				// columns), both consuming fields sequentially.
				if (row % 2 == 0)
				{
					switch (cellType)
					{
						case PuzzleCell.CellType.MysteryNumber:
							int mysteryColor = System.Int32.Parse(line[linePosition++]);
							// mysteryCount starts at R*C and drops by one per mystery cell, so the
							// reads walk the tail from its first entry to the last entry of the
							// line, in scan order.
							int mysteryNumber = System.Int32.Parse(line[line.Length - mysteryCount]);
							mysteryCount--;
							// cellRow counts mystery cells within this grid row and resets each
							// row; mysteryLoc counts even grid rows.
							this.Cells[cellLoc] = new MysteryNumberCell(mysteryLoc, cellRow++, mysteryNumber, mysteryColor, row, column);
							break;

						case PuzzleCell.CellType.PairClue:
							int pairCellValueProvidedA = System.Int32.Parse(line[linePosition++]);
							int pairCellValueProvidedB = System.Int32.Parse(line[linePosition++]);
							this.Cells[cellLoc] = new PairClueCell(pairCellValueProvidedA, pairCellValueProvidedB, row, column);
							break;
					}
				}
				else
				{
					// In odd rows each cell's two values sit gridCellsPerRow apart: one field row
					// of addition values followed by one of multiplication values.
					switch (cellType)
					{
						case PuzzleCell.CellType.SquareClue:
							// Counting is 1-based and in scan order, so with 3×3 mystery numbers
							// and MysterySquare = 3 the square at grid (3,1) is chosen.
							squareCZeusCount++;
							int sqAdditionValueProvided = System.Int32.Parse(line[linePosition]);
							int sqMultiplicationValueProvided = System.Int32.Parse(line[linePosition + gridCellsPerRow]); // Jump ahead one row
							this.Cells[cellLoc] = new SquareClueCell(sqAdditionValueProvided, sqMultiplicationValueProvided, MysterySquare == squareCZeusCount, row, column);
							break;

						case PuzzleCell.CellType.PairClue:
							int pairAdditionValueProvided = System.Int32.Parse(line[linePosition]);
							int pairMultiplicationValueProvided = System.Int32.Parse(line[linePosition + gridCellsPerRow]); //Jump ahead one row
							this.Cells[cellLoc] = new PairClueCell(pairAdditionValueProvided, pairMultiplicationValueProvided, row, column);
							break;
					}
					linePosition++;
				}

				cellLoc++;
			}

			if (row % 2 == 0)
				mysteryLoc++;
			else
				linePosition += gridCellsPerRow; // Skip ahead, since we will have determined the other half of the clue by now
		}

		// Runs after every cell exists, linking each clue to neighbouring mystery cells through
		// flat Cells indices.
		foreach (PuzzleCell cell in Cells)
		{
			PairClueCell pair = cell as PairClueCell;
			SquareClueCell square = cell as SquareClueCell;

			if (pair != null)
			{
				// Determine which referencing Mystery Number cells
				if (pair.Orientation == PairClueCell.CellOrientation.Horizontal)
				{
					// Left and right neighbours in the same grid row; a horizontal pair at grid
					// (0,1) with five cells per row links 0 and 2.
					pair.MysteryCellA = pair.GridColumn + pair.GridRow * gridCellsPerRow - 1;
					pair.MysteryCellB = pair.GridColumn + pair.GridRow * gridCellsPerRow + 1;
				}
				else if (pair.Orientation == PairClueCell.CellOrientation.Vertical)
				{
					// Neighbours directly above and below; a vertical pair at grid (1,0) with five
					// cells per row links 0 and 10.
					pair.MysteryCellA = (pair.GridRow - 1) * gridCellsPerRow + pair.GridColumn;
					pair.MysteryCellB = (pair.GridRow + 1) * gridCellsPerRow + pair.GridColumn;
				}
				else
				{
					// Any orientation other than these two aborts the parse.
					throw new NotImplementedException();
				}
			}
			else if (square != null)
			{
				// The four diagonal corners; a square at grid (1,1) with five cells per row links
				// 0, 2, 10 and 12.
				square.MysteryCellA = (square.GridRow - 1) * gridCellsPerRow + (square.GridColumn - 1);
				square.MysteryCellB = (square.GridRow - 1) * gridCellsPerRow + (square.GridColumn + 1);
				square.MysteryCellC = (square.GridRow + 1) * gridCellsPerRow + (square.GridColumn - 1);
				square.MysteryCellD = (square.GridRow + 1) * gridCellsPerRow + (square.GridColumn + 1);
			}
		}
	}

	/// <summary>
	/// Leaves every field at its default, including null Cells and submit arrays; the parsing
	/// constructor chains through it.
	/// </summary>
	public Puzzle()
	{
	}
	
	/// <summary>
	/// Restarts play by zeroing timers, scores and counters, restarting the play clock and
	/// resetting each cell. It leaves the puzzle definition fields unchanged. Cells, SubmitTime and
	/// SubmitCorrect must be non-null, as the parsing constructor leaves them.
	/// </summary>
	public void Reset ()
	{
		PuzzlePlayStart = DateTime.Now;
		PlayTimer = 0;
		LastMysteryNumberTimer = 0;
		LastMysteryNumberNoteTimer = 0;
		LastMysteryNumberDirectTimer = 0;
		NoteCounter = 0;
		NotesAffectedByPairHintCounter = 0;
		NotesAffectedBySquareHintCounter = 0;
		NoteStatus = false;
		LastRT = 0;
		Score = 0f;
		TimeBonus = 0f;
		correctMysterNumberEntriesWithoutDirectHints = 0;
		correctMysterNumberEntriesWithPairSquareHints = 0;
		correctMysteryNumberEntriesWithDirectHints = 0;
		pointsForMysteryNoWithDirectHints = 0f;
		cZeusSquareBonuses = 0;
		// These two restart at non-zero values, unlike the other counters.
		QuizBonusPopup = 1;
		QuizErrorBonus = 0;
		QuizQuestionIndex = -1;
		marathonErrors = 0;
		
		foreach (PuzzleCell cell in Cells)
			cell.Reset();
		
		SavedColourIndex = 0;
		for (int i = 0; i < SubmitTime.Length; i ++)
		{
			SubmitTime[i] = 0;
		}
		for (int i = 0; i < SubmitCorrect.Length; i ++)
		{
			SubmitCorrect[i] = 0;
		}
	}
}

/// <summary>
/// ProtoInclude tags 1–3 identify the subtype on the wire, so the base's own fields start at tag 4
/// to avoid clashing with them.
/// </summary>
[DataContract]
[ProtoContract]
[ProtoInclude(1, typeof(PairClueCell))]
[ProtoInclude(2, typeof(SquareClueCell))]
[ProtoInclude(3, typeof(MysteryNumberCell))]
public abstract class PuzzleCell
{
	public enum CellType
	{
		MysteryNumber,
		PairClue,
		SquareClue,
	}
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(4)]
	public int GridRow;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(5)]
	public int GridColumn;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(6)]
	public int ColorIndex;

	public abstract void Reset();

	public PuzzleCell(int row, int column)
	{
		GridRow = row;
		GridColumn = column;
	}

	public PuzzleCell()
	{
	}

	/// <summary>
	/// Maps a position on the expanded grid by parity: even/even gives a mystery number, odd/odd a
	/// square clue, and mixed parity a pair clue. For example, (2,3) gives a pair and (3,3) a
	/// square.
	/// </summary>
	public static CellType GetCellTypeAtLocation(int row, int column)
	{
		if (row % 2 == 0)
		{
			if (column % 2 == 0)
				return CellType.MysteryNumber;
			else
				return CellType.PairClue;
		}
		else
		{
			if (column % 2 == 0)
				return CellType.PairClue;
			else
				return CellType.SquareClue;
		}
	}
}

[DataContract]
[ProtoContract]
public class SquareClueCell : PuzzleCell
{
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(1)]
	public int AdditionClue;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(2)]
	public int MultiplicationClue;
	
	/// <summary>
	/// Set by the parser for the single square whose scan-order position equals
	/// Puzzle.MysterySquare.
	/// </summary>
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(3)]
	public bool IsCZeus;
	
	/// <summary>
	/// Set only by the constructor: a clue that was non-zero at construction counts as given.
	/// </summary>
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(4)]
	public bool AdditionWasProvided;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(5)]
	public bool MultiplicationWasProvided;
	
	/// <summary>
	/// MysteryCellA to MysteryCellD are flat Cells indices of the upper-left, upper-right,
	/// lower-left and lower-right mystery cells, filled by the Puzzle parser.
	/// </summary>
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(6)]
	public int MysteryCellA;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(7)]
	public int MysteryCellB;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(8)]
	public int MysteryCellC;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(9)]
	public int MysteryCellD;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(10)]
	public bool AddHintUsed;
	
	[DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(11)]
	public bool MultHintUsed;

	/// <summary>
	/// A clue value of 0 is taken as not provided, which is what lets Reset tell given clues from
	/// ones filled in later.
	/// </summary>
	public SquareClueCell(int providedAdditionClue, int providedMultiplicationClue, bool isCZeus, int gridRow, int gridColumn)
		: base(gridRow, gridColumn)
	{
		this.AdditionClue = providedAdditionClue;
		this.MultiplicationClue = providedMultiplicationClue;
		this.IsCZeus = isCZeus;
		this.AdditionWasProvided = this.AdditionClue != 0;
		this.MultiplicationWasProvided = this.MultiplicationClue != 0;
	}

	public SquareClueCell()
	{
	}

	/// <summary>
	/// Clears only clues that started at zero, so given clues survive and any value stored since
	/// construction in an empty clue is removed.
	/// </summary>
	public override void Reset()
	{
		if (!AdditionWasProvided)
			AdditionClue = 0;
		if (!MultiplicationWasProvided)
			MultiplicationClue = 0;
	}
}
