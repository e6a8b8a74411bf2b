/*
 * Records one play of a puzzle (timing, errors, hints, score, outcome and sharing flags) in a form
 * that both protobuf-net and DataContractSerializer can read and write. Each field carries a fixed
 * ProtoMember tag from 1 to 17, so stored data maps back to fields by number rather than by name,
 * and a new field should take tag 18.
 */
using ProtoBuf;
using System;
using System.Runtime.Serialization;

[DataContract]
[ProtoContract()]
public class PlayedPuzzleData
{
    [ProtoMember(1)]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    public string PuzzleId;
    [ProtoMember(2)]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    public DateTime StartTime;
    [ProtoMember(3)]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    public float Duration;
    [ProtoMember(4)]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    public int NumErrors;
    [ProtoMember(5)]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    public State GameState;
    [ProtoMember(6)]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    public string SaveName;
    [ProtoMember(7)]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    public float Score;
    [ProtoMember(8)]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    public int HintsUsed;
    [ProtoMember(9)]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    public Puzzle.Difficulty Level;
    /// <summary>
    /// Mode has a ProtoMember tag but no DataMember, so under the class's DataContract it is
    /// written only by protobuf-net and is skipped by DataContractSerializer.
    /// </summary>
    [ProtoMember(10)]
    public Puzzle.GameMode Mode;
    [ProtoMember(11)]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    public int SaveColour;
    [ProtoMember(12)]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    public bool cZeused;
    [ProtoMember(13)]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    public bool FacebookShared;
    [ProtoMember(14)]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    public bool TwitterShared;
    [ProtoMember(15)]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    public int [] hintsBreakdown;
	[ProtoMember(16)]
	[DataMember(IsRequired= false, EmitDefaultValue=false)]
	public int correctFirstTry;
	[ProtoMember(17)]
	[DataMember(IsRequired= false, EmitDefaultValue=false)]
	public float scoreCzeusingBonus;

    /// <summary>
    /// Protobuf-net stores these by their implicit integer values (Abandoned = 0 up to Failed = 4),
    /// so inserting or reordering members changes what already saved numbers mean; new states
    /// belong at the end.
    /// </summary>
    public enum State
    {
        Abandoned,
        InProgress,
        CompletedFirstTime,
        CompletedReplay,
        Failed
    }
}
