// Example: reads puzzle definitions, prints their grids, and records them in a saved profile.
// Usage: dotnet run --project example -- <puzzle-file> <profile-file>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

if (args.Length != 2)
{
	Console.Error.WriteLine("usage: dotnet run --project example -- <puzzle-file> <profile-file>");
	return 2;
}

// One puzzle definition a line; blank lines are skipped.
var puzzles = new List<Puzzle>();
string[] lines = File.ReadAllLines(args[0]);
for (int i = 0; i < lines.Length; i++)
{
	if (lines[i].Trim().Length == 0)
		continue;
	try
	{
		puzzles.Add(new Puzzle(lines[i].Split(',')));
	}
	catch (FormatException e)
	{
		Console.Error.WriteLine($"{args[0]}, line {i + 1}: {e.Message}");
		return 1;
	}
}

// Mystery numbers show their solution, clues addition/multiplication ("?" where not given), and
// the cZeus square is marked with *.
foreach (Puzzle puzzle in puzzles)
{
	Console.WriteLine($"{puzzle.PuzzleId}: {puzzle.NumRows}x{puzzle.NumColumns}, {puzzle.DifficultyGrade}");
	int width = 2 * puzzle.NumColumns - 1;
	for (int row = 0; row < 2 * puzzle.NumRows - 1; row++)
		Console.WriteLine(string.Concat(puzzle.Cells.Skip(row * width).Take(width).Select(cell => Show(cell).PadLeft(9))));
	Console.WriteLine();
}

var model = new lormeVio();
Player player = new Player();
if (File.Exists(args[1]))
	using (FileStream stream = File.OpenRead(args[1]))
		player = (Player)model.Deserialize(stream, null, typeof(Player));
player.AutoSaved ??= new Dictionary<string, Puzzle>();
player.History ??= new List<PlayedPuzzleData>();
foreach (Puzzle puzzle in puzzles)
{
	puzzle.Reset();
	player.AutoSaved[puzzle.PuzzleId] = puzzle;
	player.History.Add(new PlayedPuzzleData { PuzzleId = puzzle.PuzzleId, StartTime = puzzle.PuzzlePlayStart, GameState = PlayedPuzzleData.State.InProgress, Level = puzzle.DifficultyGrade });
}
using (FileStream stream = File.Create(args[1]))
	model.Serialize(stream, player);
Console.WriteLine($"{args[1]}: {player.AutoSaved.Count} puzzles auto-saved, {player.History.Count} history entries");
return 0;

static string Show(PuzzleCell cell) => cell switch
{
	MysteryNumberCell number => number.Solution.ToString(),
	PairClueCell pair => Clue(pair.AdditionClue) + "/" + Clue(pair.MultiplicationClue),
	SquareClueCell square => (square.IsCZeus ? "*" : "") + Clue(square.AdditionClue) + "/" + Clue(square.MultiplicationClue),
	_ => "",
};

static string Clue(int value) => value == 0 ? "?" : value.ToString();
