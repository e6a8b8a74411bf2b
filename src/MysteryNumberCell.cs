/*
 * Holds one mystery-number cell: its place in the mystery grid, its solution, and the player's
 * value, tried values, note and hint state. The constructor starts Value at ProvidedValue, and
 * Reset returns the cell to that starting state.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;

[DataContract, ProtoContract]
public class MysteryNumberCell : PuzzleCell
{
  // Mystery Number specific fields
  [ProtoMember(1)]
  public int MysteryRow;
  [ProtoMember(2)]
  public int MysteryColumn;
  [ProtoMember(3)]
  public int Solution;
  [ProtoMember(4)]
  public int Value;
  [ProtoMember(5)]
  public int ProvidedValue;
  [ProtoMember(6)]
  public List<int> ValuesTried = new List<int>();
  [ProtoMember(7)]
  public string ValueNote;
  [ProtoMember(8)]
  public bool HintUsed;
  [ProtoMember(9)]
  public List<int> allValuesTried = new List<int>();
  [ProtoMember(10)]
  public bool NoteInsertedAtLeastOnce;

  public MysteryNumberCell(int mysteryRow, int mysteryColumn, int solution, int providedValue, int gridRow, int gridColumn)
    : base(gridRow, gridColumn)
  {
    this.MysteryRow = mysteryRow;
    this.MysteryColumn = mysteryColumn;
    this.Solution = solution;
    this.ProvidedValue = providedValue;
    this.Value = this.ProvidedValue;
  }

  /// <summary>
  /// Parameterless constructor for the serializers; MysteryRow, MysteryColumn and Solution keep
  /// their defaults unless deserialization sets them.
  /// </summary>
  public MysteryNumberCell() : base() { }

  /// <summary>
  /// Clears all player input, empties both tried-value lists and restores the provided value,
  /// leaving MysteryRow, MysteryColumn and Solution unchanged.
  /// </summary>
  public override void Reset()
  {
    this.Value = this.ProvidedValue;
    this.ValuesTried.Clear();
    this.ValueNote = string.Empty;
    this.HintUsed = false;
    this.NoteInsertedAtLeastOnce = false;
    this.allValuesTried.Clear();
  }
};
