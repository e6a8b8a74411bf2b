/*
 * Holds a clue cell with a sum clue and a product clue for a pair of mystery cells, and takes its
 * orientation from its grid row. The constructor treats a clue as given when it is nonzero. Reset
 * clears only clues that were not given, along with both hint flags, so clues filled in later are
 * removed and the given ones stay.
 */
using ProtoBuf;
using System.Runtime.Serialization;

[DataContract, ProtoContract]
public class PairClueCell : PuzzleCell
{
  public enum CellOrientation { Horizontal = 0, Vertical = 1 };

  // === Puzzle-specific fields ===
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(1)]
  public int AdditionClue;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(2)]
  public int MultiplicationClue;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(3)]
  public CellOrientation Orientation;

  // Hint-based attributes
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(4)]
  public bool AdditionWasProvided;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(5)]
  public bool MultiplicationWasProvided;
  /// <summary>
  /// The constructor does not set these, so they stay 0 unless they are assigned elsewhere or
  /// deserialized.
  /// </summary>
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(6)]
  public int MysteryCellA;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(7)]
  public int MysteryCellB;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(8)]
  public bool AddHintUsed;
  [DataMember(IsRequired = false, EmitDefaultValue = false), ProtoMember(9)]
  public bool MultHintUsed;

  public PairClueCell(int providedAdditionClue, int providedMultiplicationClue, int gridRow, int gridColumn)
    : base(gridRow, gridColumn)
  {
    this.AdditionClue = providedAdditionClue;
    this.MultiplicationClue = providedMultiplicationClue;
    // Even rows are horizontal and odd rows vertical: row 2 gives Horizontal and row 3 gives
    // Vertical. A negative odd row such as -1 leaves remainder -1, which is not 0, so it is also
    // Vertical.
    this.Orientation = gridRow % 2 == 0 ? CellOrientation.Horizontal : CellOrientation.Vertical;
    // A clue of 0 counts as absent, so a real clue of 0 could not be marked as given.
    this.AdditionWasProvided = (this.AdditionClue != 0);
    this.MultiplicationWasProvided = (this.MultiplicationClue != 0);
  }

  /// <summary>
  /// After this constructor both provided flags are false, so Reset would clear both clues unless
  /// deserialization sets the flags.
  /// </summary>
  public PairClueCell() : base() { }

  public override void Reset()
  {
    if (!this.AdditionWasProvided)
    {
      this.AdditionClue = 0;
    }
    if (!this.MultiplicationWasProvided)
    {
      this.MultiplicationClue = 0;
    }
    this.AddHintUsed = false;
    this.MultHintUsed = false;
  }
}
