/*
 * Tests that the lormeVio model writes and reads a player profile and tuning values. For each
 * value, it checks that the bytes match those from a protobuf-net RuntimeTypeModel built at
 * runtime, and that a round trip keeps every member. Fill and Value make objects whose public
 * fields all hold non-default values, each from a different seed, so that every member is really
 * written. Further tests cover enum wire numbers, subtypes the model refuses, and a
 * DataContractJsonSerializer round trip of the same types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

public class SerializerTests
{
	static readonly lormeVio Model = new lormeVio();

	static byte[] Bytes(TypeModel model, object value)
	{
		var stream = new MemoryStream();
		model.Serialize(stream, value);
		return stream.ToArray();
	}

	/// <summary>
	/// When into is not null, the bytes are read into that existing instance rather than a new one.
	/// </summary>
	static T Load<T>(byte[] bytes, T into = null) where T : class =>
		(T)Model.Deserialize(new MemoryStream(bytes), into, typeof(T));

	static object LoadValue(byte[] bytes, Type type) => Model.Deserialize(new MemoryStream(bytes), null, type);

	// Sets every public field to a value that is not its type's default, so that each member
	// number, wire type and nested type is written.
	static T Fill<T>(T target, int seed = 1)
	{
		// Fields typed object are skipped. The seed goes up by one for each field, so sibling
		// fields of the same type get different values.
		foreach (FieldInfo field in target.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			if (field.FieldType != typeof(object))
				field.SetValue(target, Value(field.FieldType, seed++));
		return target;
	}

	static object Value(Type type, int n)
	{
		type = Nullable.GetUnderlyingType(type) ?? type;
		if (type == typeof(string)) return "s" + n;
		if (type == typeof(bool)) return true;
		if (type == typeof(float)) return n + 0.5f;
		if (type == typeof(DateTime)) return new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMinutes(n);
		if (type.IsEnum)
		{
			Array members = Enum.GetValues(type);
			// This skips the lowest-valued member. For example, an enum with 3 members and n=4
			// gives 1 + 4 % 2, which is index 1.
			return members.GetValue(1 + n % (members.Length - 1));
		}
		// The result is in the range 1 to 100, never 0. For example, n=101 gives 2.
		if (type.IsPrimitive) return Convert.ChangeType(n % 100 + 1, type);
		// Cells come from a parsed puzzle, so each keeps its concrete cell subtype before it is
		// filled with seed n.
		if (type == typeof(PuzzleCell[])) return PuzzleTests.Parse().Cells.Select(cell => Fill(cell, n)).ToArray();
		if (type.IsArray)
		{
			// Arrays get two elements, built from seeds n and n+1.
			Array array = Array.CreateInstance(type.GetElementType(), 2);
			for (int i = 0; i < 2; i++) array.SetValue(Value(type.GetElementType(), n + i), i);
			return array;
		}
		// Needs a parameterless constructor. Dictionaries and lists get two entries each, and any
		// other class is filled recursively with the same seed.
		object made = Activator.CreateInstance(type);
		if (made is IDictionary map)
			for (int i = 0; i < 2; i++) map[Value(type.GetGenericArguments()[0], n + i)] = Value(type.GetGenericArguments()[1], n + i);
		else if (made is IList list)
			for (int i = 0; i < 2; i++) list.Add(Value(type.GetGenericArguments()[0], n + i));
		else
			Fill(made, n);
		return made;
	}

	[Fact]
	public void ProfileRoundTrips()
	{
		Player player = Fill(new Player());
		Player loaded = Load<Player>(Bytes(Model, player));
		// Strict equivalence also fails if the loaded profile has members or entries the original
		// lacks.
		Assert.Equivalent(player, loaded, strict: true);
		Puzzle puzzle = loaded.AutoSaved.Values.First();
		// The cell array must come back with the same subtype at each position, not only with
		// equal member values.
		Assert.Equal(player.AutoSaved.Values.First().Cells.Select(cell => cell.GetType()), puzzle.Cells.Select(cell => cell.GetType()));
		// Fill gives every pair the one member that is not the default: Vertical, wire number 1.
		Assert.All(puzzle.Cells.OfType<PairClueCell>(), pair => Assert.Equal(PairClueCell.CellOrientation.Vertical, pair.Orientation));
	}

	[Fact]
	public void WritesTheSameBytesAsTheRuntimeModel()
	{
		// Both models must produce identical bytes. This includes an unfilled GameValues, so
		// default values are written the same way too.
		RuntimeTypeModel runtime = RuntimeTypeModel.Create();
		foreach (object value in new object[] { Fill(new Player()), Fill(new GameValues()), new GameValues() })
			Assert.Equal(Bytes(runtime, value), Bytes(Model, value));
	}

	/// <summary>
	/// The index wraps by member count. For example, i=4 on a 3-member enum picks index 1, so enums
	/// with fewer members than the loop count start again from the first.
	/// </summary>
	static T Nth<T>(int i) where T : struct, Enum => Enum.GetValues<T>()[i % Enum.GetValues<T>().Length];

	[Fact]
	public void EveryEnumMemberKeepsItsWireNumber()
	{
		RuntimeTypeModel runtime = RuntimeTypeModel.Create();
		for (int i = 0; i < Enum.GetValues<Player.BoolProperties>().Length; i++)
		{
			var player = new Player
			{
				History = new List<PlayedPuzzleData> { new PlayedPuzzleData { Level = Nth<Puzzle.Difficulty>(i), GameState = Nth<PlayedPuzzleData.State>(i), Mode = Nth<Puzzle.GameMode>(i) } },
				AvatarsForDifficulties = new Dictionary<Puzzle.Difficulty, Avatar>
				{
					[Nth<Puzzle.Difficulty>(i)] = new Avatar { CharacteristicVisualIndex = new Dictionary<Avatar.EnhancementCategory, short> { [Nth<Avatar.EnhancementCategory>(i)] = 1 } },
				},
				AutoSaved = new Dictionary<string, Puzzle>
				{
					["P000001"] = new Puzzle { DifficultyGrade = Nth<Puzzle.Difficulty>(i), Mode = Nth<Puzzle.GameMode>(i), Cells = new PuzzleCell[] { new PairClueCell { Orientation = Nth<PairClueCell.CellOrientation>(i) } } },
				},
			};
			byte[] bytes = Bytes(Model, player);
			Assert.Equal(Bytes(runtime, player), bytes);
			Assert.Equivalent(player, Load<Player>(bytes), strict: true);

			foreach (Enum member in new Enum[] { Nth<Player.BoolProperties>(i), Nth<PuzzleCell.CellType>(i), Nth<PairClueCell.CellOrientation>(i),
				Nth<Puzzle.Difficulty>(i), Nth<Puzzle.GameMode>(i), Nth<PlayedPuzzleData.State>(i), Nth<Avatar.EnhancementCategory>(i) })
			{
				byte[] alone = Bytes(Model, member);
				// A bare enum is written as field 1 with wire type 0, which is tag byte 8,
				// followed by its value. Each member's value must fit in that one byte.
				Assert.Equal(new byte[] { 8, Convert.ToByte(member) }, alone);
				Assert.Equal(member, LoadValue(alone, member.GetType()));
			}
		}
	}

	class LaterPlay : PlayedPuzzleData { }
	class LaterPlayer : Player { }

	[Fact]
	public void RefusesWhatItCannotWriteOrRead()
	{
		// These two bytes must be refused with ProtoException rather than read into a
		// PlayedPuzzleData.
		Assert.Throws<ProtoException>(() => Load<PlayedPuzzleData>(new byte[] { 0x28, 9 }));
		// A subclass the model does not know is refused when it is nested inside a list, and also
		// when it is the root object.
		var nested = Assert.Throws<InvalidOperationException>(() => Bytes(Model, new Player { History = new List<PlayedPuzzleData> { new LaterPlay() } }));
		Assert.Contains("Unexpected sub-type", nested.Message);
		Assert.Throws<InvalidOperationException>(() => Bytes(Model, new LaterPlayer()));
	}

	[Fact]
	public void ReadsTuningValues()
	{
		// The constructor prefills every table; what is read must replace them, not add to them.
		GameValues tuned = Fill(new GameValues());
		GameValues loaded = Load<GameValues>(Bytes(Model, tuned));
		Assert.Equivalent(tuned.EnhancementCosts, loaded.EnhancementCosts, strict: true);
		// Writing the loaded values again must give the same bytes. This would fail if the
		// prefilled entries were merged in with the entries that were read.
		Assert.Equal(Bytes(Model, tuned), Bytes(Model, loaded));
	}

	[Fact]
	public void RoundTripsAsDataContractJson()
	{
		Puzzle puzzle = PuzzleTests.Parse();
		var player = new Player
		{
			Coins = 5,
			AutoSaved = new Dictionary<string, Puzzle> { [puzzle.PuzzleId] = puzzle },
			History = new List<PlayedPuzzleData> { new PlayedPuzzleData { PuzzleId = puzzle.PuzzleId, StartTime = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc), GameState = PlayedPuzzleData.State.InProgress, Level = Puzzle.Difficulty.Hero } },
		};
		// The cell subtypes are passed as known types, so the JSON serializer can write and read
		// the PuzzleCell array.
		var serializer = new DataContractJsonSerializer(typeof(Player), new[] { typeof(MysteryNumberCell), typeof(PairClueCell), typeof(SquareClueCell) });
		var stream = new MemoryStream();
		serializer.WriteObject(stream, player);
		// The stream is rewound so reading starts at the first byte written.
		stream.Position = 0;
		var loaded = (Player)serializer.ReadObject(stream);

		Assert.Equivalent(player.History, loaded.History, strict: true);
		Puzzle back = loaded.AutoSaved[puzzle.PuzzleId];
		Assert.Equal((puzzle.NumRows, puzzle.NumColumns, puzzle.MysterySquare, puzzle.DifficultyGrade), (back.NumRows, back.NumColumns, back.MysterySquare, back.DifficultyGrade));
		Assert.Equal(puzzle.Cells.Select(cell => (cell.GetType(), cell.GridRow, cell.GridColumn)), back.Cells.Select(cell => (cell.GetType(), cell.GridRow, cell.GridColumn)));
		// Mystery-number cells are compared only by type and position above; every other cell must
		// match member for member.
		Assert.Equivalent(puzzle.Cells.Where(cell => cell is not MysteryNumberCell), back.Cells.Where(cell => cell is not MysteryNumberCell), strict: true);

		// The tables that are never serialized come back as the constructor builds them.
		var tuning = new DataContractJsonSerializer(typeof(GameValues));
		stream = new MemoryStream();
		tuning.WriteObject(stream, new GameValues());
		stream.Position = 0;
		// Both sides are freshly constructed, so any table written in the JSON would have to read
		// back equal to the constructor's.
		Assert.Equivalent(new GameValues(), tuning.ReadObject(stream), strict: true);
	}
}
