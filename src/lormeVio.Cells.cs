/*
 * Serializes puzzle cell types to and from protobuf-net's wire format inside a custom TypeModel.
 * Each Read loops over field headers, stores each numbered field on the matching property, and
 * creates the object only when needed: on the first field, or at the end if the stream was empty.
 * Each Write first rejects subclasses, then emits fields in ascending order and skips zero, false
 * and null values. The CellType enum is mapped to the fixed integers 0, 1 and 2, and its Read and
 * Write are exact inverses.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class lormeVio : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads into the caller's obj if one is passed, so fields absent from the stream keep their
    /// current values; with a null obj it builds a new PairClueCell. Fields 1 to 9 map to
    /// properties, and unknown numbers are skipped, so the result is never null.
    /// </summary>
    private static PairClueCell Read(PairClueCell obj, global::ProtoBuf.ProtoReader reader)
    {
        // Declared outside the loop and set only by field 3; if field 3 appears twice, the later
        // value wins.
        PairClueCell.CellOrientation orientation = default(PairClueCell.CellOrientation);
        int field;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop; any positive
        // number is a field to dispatch.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The instance is created lazily and passed to NoteObject straight away so the
                    // reader records it as soon as it exists. This same guard is repeated in every
                    // case, because any field may arrive first.
                    if (obj == null) { obj = new PairClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.AdditionClue = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) { obj = new PairClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.MultiplicationClue = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) { obj = new PairClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Wire value 0 becomes Horizontal and 1 becomes Vertical. Any other value,
                    // such as 2 or -1, goes to ThrowEnumException, so out-of-range data is not
                    // stored as an undefined enum value.
                    int orientationValue = reader.ReadInt32();
                    switch (orientationValue)
                    {
                        case 0: orientation = PairClueCell.CellOrientation.Horizontal; break;
                        case 1: orientation = PairClueCell.CellOrientation.Vertical; break;
                        default: reader.ThrowEnumException(typeof(PairClueCell.CellOrientation), orientationValue); break;
                    }
                    obj.Orientation = orientation;
                    break;
                case 4:
                    if (obj == null) { obj = new PairClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.AdditionWasProvided = reader.ReadBoolean();
                    break;
                case 5:
                    if (obj == null) { obj = new PairClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.MultiplicationWasProvided = reader.ReadBoolean();
                    break;
                case 6:
                    if (obj == null) { obj = new PairClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.MysteryCellA = reader.ReadInt32();
                    break;
                case 7:
                    if (obj == null) { obj = new PairClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.MysteryCellB = reader.ReadInt32();
                    break;
                case 8:
                    if (obj == null) { obj = new PairClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.AddHintUsed = reader.ReadBoolean();
                    break;
                case 9:
                    if (obj == null) { obj = new PairClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.MultHintUsed = reader.ReadBoolean();
                    break;
                default:
                    // An unrecognised field number, say 12, is consumed with SkipField so later
                    // fields still line up; the object is still created.
                    if (obj == null) { obj = new PairClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.SkipField();
                    break;
            }
        }
        // Covers an empty message with no incoming obj: the caller gets a new default PairClueCell
        // rather than null.
        if (obj == null) { obj = new PairClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Same lazy-create and merge pattern as the PairClueCell reader, but with 11 fields. Field 3
    /// is the IsCZeus flag, fields 6 to 9 are four ints, and the hint flags sit at 10 and 11, not
    /// at 8 and 9 as in PairClueCell, so the numbers must not be copied between the two.
    /// </summary>
    private static SquareClueCell Read(SquareClueCell obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) { obj = new SquareClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.AdditionClue = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) { obj = new SquareClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.MultiplicationClue = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) { obj = new SquareClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.IsCZeus = reader.ReadBoolean();
                    break;
                case 4:
                    if (obj == null) { obj = new SquareClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.AdditionWasProvided = reader.ReadBoolean();
                    break;
                case 5:
                    if (obj == null) { obj = new SquareClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.MultiplicationWasProvided = reader.ReadBoolean();
                    break;
                case 6:
                    if (obj == null) { obj = new SquareClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.MysteryCellA = reader.ReadInt32();
                    break;
                case 7:
                    if (obj == null) { obj = new SquareClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.MysteryCellB = reader.ReadInt32();
                    break;
                case 8:
                    if (obj == null) { obj = new SquareClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.MysteryCellC = reader.ReadInt32();
                    break;
                case 9:
                    if (obj == null) { obj = new SquareClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.MysteryCellD = reader.ReadInt32();
                    break;
                case 10:
                    if (obj == null) { obj = new SquareClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.AddHintUsed = reader.ReadBoolean();
                    break;
                case 11:
                    if (obj == null) { obj = new SquareClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.MultHintUsed = reader.ReadBoolean();
                    break;
                default:
                    if (obj == null) { obj = new SquareClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null) { obj = new SquareClueCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes fields 1 to 11 in the numbers that the SquareClueCell reader expects. A value of 0 or
    /// false produces no bytes, so on reading back the property keeps whatever the constructor or
    /// the incoming obj held.
    /// </summary>
    private static void Write(SquareClueCell obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance would carry members that this writer
        // cannot encode, so it is rejected before any bytes are written.
        if (obj.GetType() != typeof(SquareClueCell)) ThrowUnexpectedSubtype(typeof(SquareClueCell), obj.GetType());
        int additionClue = obj.AdditionClue;
        // The header is (field << 3) | wire type, so field 1 as a varint is 0x08. For example,
        // AdditionClue = 5 gives 0x08 0x05, and a negative int32 is sign-extended to a 10-byte
        // varint.
        if (additionClue != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(additionClue, writer); }
        int multiplicationClue = obj.MultiplicationClue;
        if (multiplicationClue != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(multiplicationClue, writer); }
        bool isCZeus = obj.IsCZeus;
        // Only true is written, as varint 1, giving 0x18 0x01 for field 3.
        if (isCZeus) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(isCZeus, writer); }
        bool additionWasProvided = obj.AdditionWasProvided;
        if (additionWasProvided) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(additionWasProvided, writer); }
        bool multiplicationWasProvided = obj.MultiplicationWasProvided;
        if (multiplicationWasProvided) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(multiplicationWasProvided, writer); }
        int mysteryCellA = obj.MysteryCellA;
        if (mysteryCellA != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(mysteryCellA, writer); }
        int mysteryCellB = obj.MysteryCellB;
        if (mysteryCellB != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(mysteryCellB, writer); }
        int mysteryCellC = obj.MysteryCellC;
        if (mysteryCellC != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(mysteryCellC, writer); }
        int mysteryCellD = obj.MysteryCellD;
        // Field 9 uses header 0x48, so MysteryCellD = 3 is written as 0x48 0x03.
        if (mysteryCellD != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(mysteryCellD, writer); }
        bool addHintUsed = obj.AddHintUsed;
        // Field 10 is the first two-digit number; its header is still one byte, 0x50, and headers
        // stay one byte up to field 15.
        if (addHintUsed) { ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(addHintUsed, writer); }
        bool multHintUsed = obj.MultHintUsed;
        if (multHintUsed) { ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(multHintUsed, writer); }
    }
    /// <summary>
    /// Reads the mystery-number cell. Fields 1 to 5 are ints, 6 and 9 are repeated int lists, 7 is
    /// a string, and 8 and 10 are flags. As in the other readers, a passed-in obj is merged into
    /// and unknown fields are skipped.
    /// </summary>
    private static MysteryNumberCell Read(MysteryNumberCell obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) { obj = new MysteryNumberCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.MysteryRow = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) { obj = new MysteryNumberCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.MysteryColumn = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null) { obj = new MysteryNumberCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.Solution = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null) { obj = new MysteryNumberCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.Value = reader.ReadInt32();
                    break;
                case 5:
                    if (obj == null) { obj = new MysteryNumberCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.ProvidedValue = reader.ReadInt32();
                    break;
                case 6:
                    if (obj == null) { obj = new MysteryNumberCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // An existing list is appended to, not replaced, so reading into a populated
                    // obj adds the stream's values after the ones already present.
                    var valuesTried = obj.ValuesTried;
                    var originalValuesTried = valuesTried;
                    if (valuesTried == null) valuesTried = new List<int>();
                    // Both encodings are accepted. In the unpacked form each element has its own
                    // header, and TryReadFieldHeader keeps consuming consecutive field-6 headers.
                    // In the packed form, a String wire type, a length prefix wraps all the
                    // values; for example, 0x32 0x02 0x03 0x05 yields 3 and 5.
                    if (reader.WireType != ProtoBuf.WireType.String) { int fieldNumber = reader.FieldNumber; do { valuesTried.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(fieldNumber)); } else { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader); while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) { valuesTried.Add(reader.ReadInt32()); } ProtoBuf.ProtoReader.EndSubItem(token, reader); }
                    // The property is assigned only when a new list was created; otherwise the
                    // existing list already holds the added values.
                    if (!object.ReferenceEquals(originalValuesTried, valuesTried)) obj.ValuesTried = valuesTried;
                    break;
                case 7:
                    if (obj == null) { obj = new MysteryNumberCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string note = reader.ReadString();
                    // A null result leaves ValueNote unchanged, while an empty string replaces it.
                    if (note != null) obj.ValueNote = note;
                    break;
                case 8:
                    if (obj == null) { obj = new MysteryNumberCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.HintUsed = reader.ReadBoolean();
                    break;
                case 9:
                    if (obj == null) { obj = new MysteryNumberCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Field 9 fills the lower-case allValuesTried member using the same two
                    // encodings and the same append-or-create rule as field 6.
                    var allValuesTried = obj.allValuesTried;
                    var originalAllValuesTried = allValuesTried;
                    if (allValuesTried == null) allValuesTried = new List<int>();
                    if (reader.WireType != ProtoBuf.WireType.String) { int allFieldNumber = reader.FieldNumber; do { allValuesTried.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(allFieldNumber)); } else { ProtoBuf.SubItemToken allToken = ProtoBuf.ProtoReader.StartSubItem(reader); while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) { allValuesTried.Add(reader.ReadInt32()); } ProtoBuf.ProtoReader.EndSubItem(allToken, reader); }
                    if (!object.ReferenceEquals(originalAllValuesTried, allValuesTried)) obj.allValuesTried = allValuesTried;
                    break;
                case 10:
                    if (obj == null) { obj = new MysteryNumberCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.NoteInsertedAtLeastOnce = reader.ReadBoolean();
                    break;
                default:
                    if (obj == null) { obj = new MysteryNumberCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.SkipField();
                    break;
            }
        }
        if (obj == null) { obj = new MysteryNumberCell(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Mirrors the MysteryNumberCell reader field for field. The two lists are written in unpacked
    /// form, which that reader accepts through its non-String branch.
    /// </summary>
    private static void Write(MysteryNumberCell obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MysteryNumberCell)) ThrowUnexpectedSubtype(typeof(MysteryNumberCell), obj.GetType());
        int mysteryRow = obj.MysteryRow;
        if (mysteryRow != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(mysteryRow, writer); }
        int mysteryColumn = obj.MysteryColumn;
        if (mysteryColumn != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(mysteryColumn, writer); }
        int solution = obj.Solution;
        if (solution != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(solution, writer); }
        int value = obj.Value;
        if (value != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); }
        int providedValue = obj.ProvidedValue;
        if (providedValue != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(providedValue, writer); }
        // Each element gets its own field-6 header, so [3, 5] becomes 0x30 0x03 0x30 0x05. A null
        // or empty list writes nothing, and the reader then leaves its target list as it was.
        var valuesTried = obj.ValuesTried;
        if (valuesTried != null)
        {
            foreach (int triedValue in valuesTried)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(triedValue, writer);
            }
        }
        string valueNote = obj.ValueNote;
        // Only null is skipped, so an empty note is still written, as 0x3A 0x00, and reads back as
        // an empty string.
        if (valueNote != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(valueNote, writer); }
        bool hintUsed = obj.HintUsed;
        if (hintUsed) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(hintUsed, writer); }
        var allValuesTried = obj.allValuesTried;
        if (allValuesTried != null)
        {
            // The elements use header 0x48; because the order is kept, reading back into an empty
            // list restores the same sequence.
            foreach (int allTriedValue in allValuesTried)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(allTriedValue, writer);
            }
        }
        bool noteInsertedAtLeastOnce = obj.NoteInsertedAtLeastOnce;
        if (noteInsertedAtLeastOnce) { ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(noteInsertedAtLeastOnce, writer); }
    }
    private static void Write(PuzzleCell.CellType value, global::ProtoBuf.ProtoWriter writer)
    {
        // The header is written before the switch, so an unknown enum value throws with the header
        // already in the output. For example, SquareClue comes out as 0x08 0x02.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // This switch fixes the wire numbers by enum member rather than by the members' numeric
        // values in C#, so the output stays the same if the enum members are reordered. It must be
        // kept in step with the Read switch below.
        switch (value)
        {
            case PuzzleCell.CellType.MysteryNumber: ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
            case PuzzleCell.CellType.PairClue: ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
            case PuzzleCell.CellType.SquareClue: ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Reads only the integer: the caller must already have consumed the field header that Write
    /// emits. The switch is the exact inverse of Write, and raw values outside 0 to 2, such as 3,
    /// go to ThrowEnumException.
    /// </summary>
    private static PuzzleCell.CellType Read(PuzzleCell.CellType value, global::ProtoBuf.ProtoReader reader)
    {
        PuzzleCell.CellType result = default(PuzzleCell.CellType);
        int rawValue = reader.ReadInt32();
        switch (rawValue)
        {
            case 0: result = PuzzleCell.CellType.MysteryNumber; break;
            case 1: result = PuzzleCell.CellType.PairClue; break;
            case 2: result = PuzzleCell.CellType.SquareClue; break;
            default: reader.ThrowEnumException(typeof(PuzzleCell.CellType), rawValue); break;
        }
        return result;
    }
}
