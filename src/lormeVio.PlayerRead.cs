/*
 * Rebuilds a Player from a protobuf-net stream as part of the lormeVio type model, reading one
 * field number at a time. The single Read method loops over field headers and sends each number to
 * a case that fills one member. Scalars and strings overwrite the member. Repeated fields append
 * to whatever the Player already holds, and map fields add entries through the KeyValuePair Read
 * overloads. The Player is created lazily on the first field and registered with the reader before
 * any value is stored, so a null argument still yields an object. Nested PlayedPuzzleData, Puzzle,
 * Avatar and CachedJson values go to other Read overloads of the same class, each inside a
 * sub-item token.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class lormeVio : TypeModel
{
    /// <summary>
    /// Reads fields into player, or into a new Player when player is null, and returns the object
    /// that received them. Passing an existing instance merges rather than resets: scalars are
    /// replaced, arrays grow and lists and dictionaries gain entries. The reader must already be
    /// positioned inside a Player message or sub-item, and reading stops at its end.
    /// </summary>
    private static Player Read(Player  player, ProtoReader reader) {
        // Holds the number from the latest header. ReadFieldHeader returns zero at the end of the
        // current message or sub-item, which ends the loop.
        int field;
        // Numbers 1 through 85 map to members, and any other number falls to default. Fields may
        // arrive in any order, and the same number may appear more than once; a later occurrence
        // of a scalar overwrites the earlier one.
        while((field = reader.ReadFieldHeader()) > 0) { switch(field) { case 1: {
    // Every case begins with this lazy creation so the object exists before its first member is
    // written. For example, a stream whose first header is field 19 creates the Player here and
    // then stores TotalScore into it.
    if( player == null ) {
        Player created = new Player();
        // NoteObject registers the new instance with the reader before any members are read.
        // protobuf-net's reference tracking relies on this when a later part of the stream points
        // back at the object, so moving the call after the reads would leave that window
        // unregistered.
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // ReadInt32 decodes a varint-encoded integer. A second field-1 entry later in the stream
    // replaces this value.
    player.Coins = reader.ReadInt32();
    break;
}
// SaveSlots is a plain int overwrite, read the same way as field 1.
case 2: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // A repeated field 2 keeps only the last value read.
    player.SaveSlots = reader.ReadInt32();
    break;
}
case 3: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // BclHelpers.ReadDateTime decodes protobuf-net's DateTime encoding on its own, so this case
    // opens no sub-item token.
    player.LastOpened = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
    break;
}
case 4: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // History is a list field. Entries are appended to the Player's existing list, so a pre-filled
    // list keeps its earlier items and grows.
    global::System.Collections.Generic.List<PlayedPuzzleData> list = player.History;
    global::System.Collections.Generic.List<PlayedPuzzleData> original = list;
    if( list == null ) {
        list = new global::System.Collections.Generic.List<PlayedPuzzleData>();
    }
    // FieldNumber is kept so the loop can consume consecutive entries with the same number.
    // TryReadFieldHeader advances only when the next header matches; otherwise it leaves that
    // header for the outer loop to dispatch.
    int fieldNumber = reader.FieldNumber;
    do {
        // Each element is a length-delimited sub-message. StartSubItem limits reading to that
        // element, and EndSubItem must follow even when the element has no fields, or the reader
        // would be misaligned for the next header.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        // The null cast selects the PlayedPuzzleData overload and has it create a fresh element
        // rather than merge into one.
        PlayedPuzzleData item = Read((PlayedPuzzleData)null, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        // Elements are added in stream order. Three consecutive field-4 entries after two existing
        // items leave History with five items.
        list.Add(item);
    } while(reader.TryReadFieldHeader(fieldNumber));
    // The property is assigned only when a new list had to be created. If the list already existed
    // it was filled in place, so setting it again is skipped.
    global::System.Collections.Generic.List<PlayedPuzzleData> assigned = original == list ? null : list;
    if( assigned == null ) {
    } else {
        player.History = assigned;
    }
    break;
}
case 5: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Saved is a map field. Each repeated entry is a sub-message holding a key and a value,
    // decoded by the KeyValuePair overload and added to the existing Saved dictionary, or to a new
    // one if none exists.
    global::System.Collections.Generic.Dictionary<string, PlayedPuzzleData> map = player.Saved;
    global::System.Collections.Generic.Dictionary<string, PlayedPuzzleData> original = map;
    if( map == null ) {
        map = new global::System.Collections.Generic.Dictionary<string, PlayedPuzzleData>();
    }
    // As with History, consecutive field-5 entries are read in one pass, and a non-adjacent
    // field-5 entry later re-enters this case and adds to the same dictionary.
    int fieldNumber = reader.FieldNumber;
    do {
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        // default(KeyValuePair) only chooses the overload. The returned pair carries the key and
        // value read from the entry.
        global::System.Collections.Generic.KeyValuePair<string, PlayedPuzzleData> entry = Read(default(global::System.Collections.Generic.KeyValuePair<string, PlayedPuzzleData>), reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        // Dictionary.Add throws ArgumentException when the key is already present. A key repeated
        // in the stream, or one matching an entry already in Saved, therefore stops the read with
        // an exception instead of overwriting.
        map.Add(entry.Key, entry.Value);
    } while(reader.TryReadFieldHeader(fieldNumber));
    // Same pattern as History: the property is set only when a new dictionary was created, because
    // an existing one was updated in place.
    global::System.Collections.Generic.Dictionary<string, PlayedPuzzleData> assigned = original == map ? null : map;
    if( assigned == null ) {
    } else {
        player.Saved = assigned;
    }
    break;
}
case 6: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Repeated bool field stored as an array. Arrays cannot grow, so values are gathered in a list
    // and then joined with the existing array into a new one.
    bool[] existing = player.PurchasedDifficulties;
    global::System.Collections.Generic.List<bool> values = new global::System.Collections.Generic.List<bool>();
    // Repeated scalars can arrive in two forms. Unpacked, every value has its own header. Packed,
    // one length-delimited block (WireType.String) holds all values back to back. Both forms are
    // accepted regardless of how the writer encoded them.
    if( reader.WireType != global::ProtoBuf.WireType.String ) {
        // Unpacked branch: the current header's value is read first, then any directly following
        // field-6 values.
        int fieldNumber = reader.FieldNumber;
        do {
            values.Add(reader.ReadBoolean());
        } while(reader.TryReadFieldHeader(fieldNumber));
    } else {
        // Packed branch: the token bounds the block so HasSubValue can tell when its bytes are
        // used up.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        // HasSubValue reports whether the packed block still has bytes left. Each remaining value
        // is read as a varint-encoded bool.
        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
            values.Add(reader.ReadBoolean());
        }
        // EndSubItem closes the packed block and returns the reader to the enclosing Player
        // message.
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
    }
    // A missing array is treated as length zero, so the merge below needs no separate path.
    bool[] source = existing;
    int length;
    if( existing == null ) {
        length = 0;
    } else {
        length = source.Length;
    }
    int offset = length;
    // The new array holds the old values followed by the newly read ones. An existing array of 2
    // entries plus 3 read values gives length 5, with old values at indexes 0–1 and new ones at
    // 2–4.
    bool[] combined = new bool[length + values.Count];
    // The copy is skipped when there is nothing to keep, which also covers existing being null.
    if( offset != 0 ) {
        existing.CopyTo(combined, 0);
    }
    // The read values start right after the kept ones. With no existing array the offset is 0 and
    // the result holds only the read values.
    values.CopyTo(combined, offset);
    bool[] assigned = combined;
    if( combined == null ) {
    } else {
        // The merged array replaces the member. With an empty packed block and no existing array,
        // this leaves an empty, non-null array.
        player.PurchasedDifficulties = assigned;
    }
    break;
}
case 7: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Same packed-or-unpacked merge as field 6, but the values are varint-encoded ints.
    int[] existing = player.PurchasedBatches;
    global::System.Collections.Generic.List<int> values = new global::System.Collections.Generic.List<int>();
    if( reader.WireType != global::ProtoBuf.WireType.String ) {
        int fieldNumber = reader.FieldNumber;
        do {
            values.Add(reader.ReadInt32());
        } while(reader.TryReadFieldHeader(fieldNumber));
    } else {
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        // Packed ints are read one varint at a time until the block is exhausted, so values of
        // different byte lengths mix freely.
        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
            values.Add(reader.ReadInt32());
        }
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
    }
    int[] source = existing;
    int length;
    if( existing == null ) {
        length = 0;
    } else {
        length = source.Length;
    }
    int offset = length;
    // Sized for old plus new. Existing [5, 7] followed by read values [9] becomes [5, 7, 9].
    int[] combined = new int[length + values.Count];
    if( offset != 0 ) {
        existing.CopyTo(combined, 0);
    }
    values.CopyTo(combined, offset);
    int[] assigned = combined;
    if( combined == null ) {
    } else {
        player.PurchasedBatches = assigned;
    }
    break;
}
case 8: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Same bool-array merge as field 6, applied to BooleanProperties.
    bool[] existing = player.BooleanProperties;
    global::System.Collections.Generic.List<bool> values = new global::System.Collections.Generic.List<bool>();
    if( reader.WireType != global::ProtoBuf.WireType.String ) {
        int fieldNumber = reader.FieldNumber;
        do {
            values.Add(reader.ReadBoolean());
        } while(reader.TryReadFieldHeader(fieldNumber));
    } else {
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
            values.Add(reader.ReadBoolean());
        }
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
    }
    bool[] source = existing;
    int length;
    if( existing == null ) {
        length = 0;
    } else {
        length = source.Length;
    }
    int offset = length;
    // Appending keeps earlier entries, so reading field 8 into a Player that already has values
    // extends rather than replaces them.
    bool[] combined = new bool[length + values.Count];
    if( offset != 0 ) {
        existing.CopyTo(combined, 0);
    }
    values.CopyTo(combined, offset);
    bool[] assigned = combined;
    if( combined == null ) {
    } else {
        player.BooleanProperties = assigned;
    }
    break;
}
case 9: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Map keyed by the Puzzle.Difficulty enum. The entry overload decodes both the key and the
    // Avatar value.
    global::System.Collections.Generic.Dictionary<Puzzle.Difficulty, Avatar> map = player.AvatarsForDifficulties;
    global::System.Collections.Generic.Dictionary<Puzzle.Difficulty, Avatar> original = map;
    if( map == null ) {
        map = new global::System.Collections.Generic.Dictionary<Puzzle.Difficulty, Avatar>();
    }
    int fieldNumber = reader.FieldNumber;
    do {
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        global::System.Collections.Generic.KeyValuePair<Puzzle.Difficulty, Avatar> entry = Read(default(global::System.Collections.Generic.KeyValuePair<Puzzle.Difficulty, Avatar>), reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        // As for field 5, a repeated Difficulty key makes Add throw instead of replacing the
        // Avatar.
        map.Add(entry.Key, entry.Value);
    } while(reader.TryReadFieldHeader(fieldNumber));
    // An existing AvatarsForDifficulties dictionary is filled in place, so the setter runs only
    // for a newly created one.
    global::System.Collections.Generic.Dictionary<Puzzle.Difficulty, Avatar> assigned = original == map ? null : map;
    if( assigned == null ) {
    } else {
        player.AvatarsForDifficulties = assigned;
    }
    break;
}
case 10: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // SaveSlotIncrement is an int overwrite, read the same way as field 1.
    player.SaveSlotIncrement = reader.ReadInt32();
    break;
}
case 11: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // GamePlaysCount is read as a varint int32 and overwrites any earlier value.
    player.GamePlaysCount = reader.ReadInt32();
    break;
}
case 12: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // ReadBoolean decodes a varint-encoded bool. The value replaces any earlier one for this
    // field.
    player.GameCenterOn = reader.ReadBoolean();
    break;
}
case 13: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Plain bool overwrite, like field 12.
    player.HasOpenedGame = reader.ReadBoolean();
    break;
}
case 14: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    player.HasUnlockedHero = reader.ReadBoolean();
    break;
}
case 15: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    player.HasUnlockedDemigod = reader.ReadBoolean();
    break;
}
case 16: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    player.HasUnlockedOlympian = reader.ReadBoolean();
    break;
}
case 17: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    player.HasUnlockedTitan = reader.ReadBoolean();
    break;
}
case 18: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    player.HasRestoredPurchases = reader.ReadBoolean();
    break;
}
case 19: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // TotalScore is an int overwrite. Repeated occurrences keep only the last value.
    player.TotalScore = reader.ReadInt32();
    break;
}
case 20: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    player.PurchasedCoins = reader.ReadInt32();
    break;
}
case 21: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // ConsecutiveDaysPlayed is read and stored like the other int fields.
    player.ConsecutiveDaysPlayed = reader.ReadInt32();
    break;
}
case 22: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Strings are length-delimited. The member is written only when ReadString yields a value, so
    // a null result leaves the previous Email in place.
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        player.Email = value;
    }
    break;
}
case 23: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Same guarded string assignment as field 22, applied to FullName.
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        player.FullName = value;
    }
    break;
}
case 24: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // TeamID uses the same null-guarded string read.
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        player.TeamID = value;
    }
    break;
}
case 25: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        player.TeamName = value;
    }
    break;
}
case 26: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        player.NicknameTeam = value;
    }
    break;
}
case 27: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // AltEmail follows the same string pattern as field 22.
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        player.AltEmail = value;
    }
    break;
}
case 28: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        player.NicknamePublic = value;
    }
    break;
}
case 29: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // FacebookID is a guarded string assignment like the others.
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        player.FacebookID = value;
    }
    break;
}
case 30: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Map from string to Puzzle, merged into AutoSaved the same way Saved is merged in field 5.
    global::System.Collections.Generic.Dictionary<string, Puzzle> map = player.AutoSaved;
    global::System.Collections.Generic.Dictionary<string, Puzzle> original = map;
    if( map == null ) {
        map = new global::System.Collections.Generic.Dictionary<string, Puzzle>();
    }
    int fieldNumber = reader.FieldNumber;
    do {
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        // The string-to-Puzzle KeyValuePair overload decodes each entry inside the token opened
        // just above.
        global::System.Collections.Generic.KeyValuePair<string, Puzzle> entry = Read(default(global::System.Collections.Generic.KeyValuePair<string, Puzzle>), reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        // A key already in AutoSaved, or repeated in the stream, makes Add throw.
        map.Add(entry.Key, entry.Value);
    } while(reader.TryReadFieldHeader(fieldNumber));
    // As with the other maps, an existing dictionary was updated in place and is not reassigned.
    global::System.Collections.Generic.Dictionary<string, Puzzle> assigned = original == map ? null : map;
    if( assigned == null ) {
    } else {
        player.AutoSaved = assigned;
    }
    break;
}
case 31: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Another DateTime in BclHelpers form, overwriting FirstRunGame.
    player.FirstRunGame = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
    break;
}
case 32: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Repeated DateTime list. There is no packed branch, so each entry must carry its own field-32
    // header.
    global::System.Collections.Generic.List<DateTime> list = player.GameRunHistory;
    global::System.Collections.Generic.List<DateTime> original = list;
    if( list == null ) {
        list = new global::System.Collections.Generic.List<DateTime>();
    }
    int fieldNumber = reader.FieldNumber;
    do {
        // ReadDateTime decodes each entry itself, as in field 3, so no token is opened around it.
        list.Add(global::ProtoBuf.BclHelpers.ReadDateTime(reader));
    } while(reader.TryReadFieldHeader(fieldNumber));
    // Entries are appended to an existing GameRunHistory, which is then left in place. Only a new
    // list is assigned.
    global::System.Collections.Generic.List<DateTime> assigned = original == list ? null : list;
    if( assigned == null ) {
    } else {
        player.GameRunHistory = assigned;
    }
    break;
}
case 33: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Bool overwrite of skippedRegistration.
    player.skippedRegistration = reader.ReadBoolean();
    break;
}
case 34: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // DateTime overwrite, read like field 3.
    player.LastDisplayedGoodNumeracy = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
    break;
}
case 35: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    player.LastDisplayedKeepPracticing = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
    break;
}
case 36: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    player.LastDisplayedNextClass = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
    break;
}
case 37: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Same DateTime read as field 3, stored in LastDisplayedMasterOf.
    player.LastDisplayedMasterOf = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
    break;
}
case 38: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    player.LastDisplayedLightClassAchievement = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
    break;
}
case 39: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // GrandScore is an int array merged the same way as field 7.
    int[] existing = player.GrandScore;
    global::System.Collections.Generic.List<int> values = new global::System.Collections.Generic.List<int>();
    if( reader.WireType != global::ProtoBuf.WireType.String ) {
        int fieldNumber = reader.FieldNumber;
        do {
            values.Add(reader.ReadInt32());
        } while(reader.TryReadFieldHeader(fieldNumber));
    } else {
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
            // Packed form: varint ints read until the block ends.
            values.Add(reader.ReadInt32());
        }
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
    }
    int[] source = existing;
    int length;
    if( existing == null ) {
        length = 0;
    } else {
        length = source.Length;
    }
    int offset = length;
    // The merged array is sized as old length plus read count. Three existing scores plus two read
    // ones give five.
    int[] combined = new int[length + values.Count];
    if( offset != 0 ) {
        existing.CopyTo(combined, 0);
    }
    values.CopyTo(combined, offset);
    int[] assigned = combined;
    if( combined == null ) {
    } else {
        player.GrandScore = assigned;
    }
    break;
}
case 40: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Bool array merged like field 6. Earlier entries stay at the front of the new array.
    bool[] existing = player.UnlockedBirdAccessoried;
    global::System.Collections.Generic.List<bool> values = new global::System.Collections.Generic.List<bool>();
    if( reader.WireType != global::ProtoBuf.WireType.String ) {
        int fieldNumber = reader.FieldNumber;
        do {
            values.Add(reader.ReadBoolean());
        } while(reader.TryReadFieldHeader(fieldNumber));
    } else {
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
            values.Add(reader.ReadBoolean());
        }
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
    }
    bool[] source = existing;
    int length;
    if( existing == null ) {
        length = 0;
    } else {
        length = source.Length;
    }
    int offset = length;
    bool[] combined = new bool[length + values.Count];
    if( offset != 0 ) {
        existing.CopyTo(combined, 0);
    }
    values.CopyTo(combined, offset);
    bool[] assigned = combined;
    if( combined == null ) {
    } else {
        player.UnlockedBirdAccessoried = assigned;
    }
    break;
}
case 41: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Map from int keys to CachedJson, merged like the other maps.
    global::System.Collections.Generic.Dictionary<int, CachedJson> map = player.UnsentJsonScoreCache;
    global::System.Collections.Generic.Dictionary<int, CachedJson> original = map;
    if( map == null ) {
        map = new global::System.Collections.Generic.Dictionary<int, CachedJson>();
    }
    int fieldNumber = reader.FieldNumber;
    do {
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        global::System.Collections.Generic.KeyValuePair<int, CachedJson> entry = Read(default(global::System.Collections.Generic.KeyValuePair<int, CachedJson>), reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        // As with the other maps, a key present twice makes Add throw instead of overwriting.
        map.Add(entry.Key, entry.Value);
    } while(reader.TryReadFieldHeader(fieldNumber));
    global::System.Collections.Generic.Dictionary<int, CachedJson> assigned = original == map ? null : map;
    if( assigned == null ) {
    } else {
        player.UnsentJsonScoreCache = assigned;
    }
    break;
}
case 42: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // LastLightLevelPlayed is an int overwrite.
    player.LastLightLevelPlayed = reader.ReadInt32();
    break;
}
case 43: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Guarded string read. A null result leaves LightAchievementToScheduleIOSID unchanged.
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        player.LightAchievementToScheduleIOSID = value;
    }
    break;
}
case 44: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        // Assigned only when ReadString returned a value, like the other string members.
        player.token = value;
    }
    break;
}
case 45: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        player.uid = value;
    }
    break;
}
case 46: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Bool overwrite of notificationsEnabled.
    player.notificationsEnabled = reader.ReadBoolean();
    break;
}
case 47: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    player.registerPopupEnabled = reader.ReadBoolean();
    break;
}
case 48: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Int array merge as in field 7, applied to currentGameIndex.
    int[] existing = player.currentGameIndex;
    global::System.Collections.Generic.List<int> values = new global::System.Collections.Generic.List<int>();
    if( reader.WireType != global::ProtoBuf.WireType.String ) {
        int fieldNumber = reader.FieldNumber;
        do {
            values.Add(reader.ReadInt32());
        } while(reader.TryReadFieldHeader(fieldNumber));
    } else {
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
            values.Add(reader.ReadInt32());
        }
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
    }
    int[] source = existing;
    int length;
    if( existing == null ) {
        length = 0;
    } else {
        length = source.Length;
    }
    int offset = length;
    // Read values follow any existing ones. An empty existing array contributes nothing.
    int[] combined = new int[length + values.Count];
    if( offset != 0 ) {
        existing.CopyTo(combined, 0);
    }
    values.CopyTo(combined, offset);
    int[] assigned = combined;
    if( combined == null ) {
    } else {
        player.currentGameIndex = assigned;
    }
    break;
}
case 49: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Bool array merge as in field 6.
    bool[] existing = player.unlockedDifficulties;
    global::System.Collections.Generic.List<bool> values = new global::System.Collections.Generic.List<bool>();
    if( reader.WireType != global::ProtoBuf.WireType.String ) {
        int fieldNumber = reader.FieldNumber;
        do {
            values.Add(reader.ReadBoolean());
        } while(reader.TryReadFieldHeader(fieldNumber));
    } else {
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
            values.Add(reader.ReadBoolean());
        }
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
    }
    bool[] source = existing;
    int length;
    if( existing == null ) {
        length = 0;
    } else {
        length = source.Length;
    }
    int offset = length;
    bool[] combined = new bool[length + values.Count];
    if( offset != 0 ) {
        existing.CopyTo(combined, 0);
    }
    values.CopyTo(combined, offset);
    bool[] assigned = combined;
    if( combined == null ) {
    } else {
        player.unlockedDifficulties = assigned;
    }
    break;
}
case 50: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Same bool merge, applied to tutorialScreensShown.
    bool[] existing = player.tutorialScreensShown;
    global::System.Collections.Generic.List<bool> values = new global::System.Collections.Generic.List<bool>();
    if( reader.WireType != global::ProtoBuf.WireType.String ) {
        int fieldNumber = reader.FieldNumber;
        do {
            values.Add(reader.ReadBoolean());
        } while(reader.TryReadFieldHeader(fieldNumber));
    } else {
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
            values.Add(reader.ReadBoolean());
        }
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
    }
    bool[] source = existing;
    int length;
    if( existing == null ) {
        length = 0;
    } else {
        length = source.Length;
    }
    int offset = length;
    // Old values first, then new. Two existing flags plus four read ones give a six-element array.
    bool[] combined = new bool[length + values.Count];
    if( offset != 0 ) {
        existing.CopyTo(combined, 0);
    }
    values.CopyTo(combined, offset);
    bool[] assigned = combined;
    if( combined == null ) {
    } else {
        player.tutorialScreensShown = assigned;
    }
    break;
}
case 51: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Bool overwrite of isMaleAvatar.
    player.isMaleAvatar = reader.ReadBoolean();
    break;
}
case 52: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // String array field. There is no packed branch, because strings are length-delimited and each
    // value needs its own header.
    string[] existing = player.equipedNoveltyItems;
    global::System.Collections.Generic.List<string> values = new global::System.Collections.Generic.List<string>();
    int fieldNumber = reader.FieldNumber;
    do {
        // Each string is read from its own field-52 entry, and consecutive entries are gathered in
        // one pass.
        values.Add(reader.ReadString());
    } while(reader.TryReadFieldHeader(fieldNumber));
    string[] source = existing;
    int length;
    if( existing == null ) {
        length = 0;
    } else {
        length = source.Length;
    }
    int offset = length;
    // Joined with the existing array exactly like the scalar arrays above, keeping old strings
    // first.
    string[] combined = new string[length + values.Count];
    if( offset != 0 ) {
        existing.CopyTo(combined, 0);
    }
    values.CopyTo(combined, offset);
    string[] assigned = combined;
    if( combined == null ) {
    } else {
        player.equipedNoveltyItems = assigned;
    }
    break;
}
case 53: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    player.rulesDontShowAgain = reader.ReadBoolean();
    break;
}
case 54: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        // Guarded string assignment for debugLog.
        player.debugLog = value;
    }
    break;
}
case 55: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    player.showRedirPopup = reader.ReadBoolean();
    break;
}
case 56: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        // playerId is assigned only when a value was read.
        player.playerId = value;
    }
    break;
}
case 57: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // AppendBytes joins the new bytes onto the existing resumedPuzzle array, so a repeated field
    // 57 concatenates its chunks instead of replacing them.
    byte[] bytes = global::ProtoBuf.ProtoReader.AppendBytes(player.resumedPuzzle, reader);
    if( bytes == null ) {
    } else {
        player.resumedPuzzle = bytes;
    }
    break;
}
case 58: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Same byte append for savedGames. Existing bytes stay at the front and the new ones follow.
    byte[] bytes = global::ProtoBuf.ProtoReader.AppendBytes(player.savedGames, reader);
    if( bytes == null ) {
    } else {
        player.savedGames = bytes;
    }
    break;
}
case 59: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Bool array merge as in field 6, applied to getCoinsOnce.
    bool[] existing = player.getCoinsOnce;
    global::System.Collections.Generic.List<bool> values = new global::System.Collections.Generic.List<bool>();
    if( reader.WireType != global::ProtoBuf.WireType.String ) {
        int fieldNumber = reader.FieldNumber;
        do {
            values.Add(reader.ReadBoolean());
        } while(reader.TryReadFieldHeader(fieldNumber));
    } else {
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
            values.Add(reader.ReadBoolean());
        }
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
    }
    bool[] source = existing;
    int length;
    if( existing == null ) {
        length = 0;
    } else {
        length = source.Length;
    }
    int offset = length;
    bool[] combined = new bool[length + values.Count];
    if( offset != 0 ) {
        existing.CopyTo(combined, 0);
    }
    values.CopyTo(combined, offset);
    bool[] assigned = combined;
    if( combined == null ) {
    } else {
        player.getCoinsOnce = assigned;
    }
    break;
}
case 60: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Wrapping the read value in bool? stores a definite true or false, so a field present in the
    // stream gives HasValue, and an absent one leaves the member untouched.
    player.FreeOffer = new bool?(reader.ReadBoolean());
    break;
}
case 61: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Nullable bool written the same way as FreeOffer.
    player.boost = new bool?(reader.ReadBoolean());
    break;
}
case 62: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    player.communityClicked = new bool?(reader.ReadBoolean());
    break;
}
case 63: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // DateTime overwrite of LastSpecialOfferActivationTime.
    player.LastSpecialOfferActivationTime = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
    break;
}
case 64: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        // Guarded string assignment for lastSpecialOfferID.
        player.lastSpecialOfferID = value;
    }
    break;
}
case 65: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Nullable bool set from the read value.
    player.boughtOffer = new bool?(reader.ReadBoolean());
    break;
}
case 66: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    player.tutorialwelcome = new bool?(reader.ReadBoolean());
    break;
}
case 67: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    player.mainmenuTutorial = new bool?(reader.ReadBoolean());
    break;
}
case 68: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Int array merge as in field 7, applied to GrandScoreFree.
    int[] existing = player.GrandScoreFree;
    global::System.Collections.Generic.List<int> values = new global::System.Collections.Generic.List<int>();
    if( reader.WireType != global::ProtoBuf.WireType.String ) {
        int fieldNumber = reader.FieldNumber;
        do {
            values.Add(reader.ReadInt32());
        } while(reader.TryReadFieldHeader(fieldNumber));
    } else {
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
            values.Add(reader.ReadInt32());
        }
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
    }
    int[] source = existing;
    int length;
    if( existing == null ) {
        length = 0;
    } else {
        length = source.Length;
    }
    int offset = length;
    int[] combined = new int[length + values.Count];
    if( offset != 0 ) {
        existing.CopyTo(combined, 0);
    }
    values.CopyTo(combined, offset);
    int[] assigned = combined;
    if( combined == null ) {
    } else {
        player.GrandScoreFree = assigned;
    }
    break;
}
case 69: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Float array field. Unpacked values each carry their own header and are read as 32-bit
    // singles.
    float[] existing = player.GrandScoreflt;
    global::System.Collections.Generic.List<float> values = new global::System.Collections.Generic.List<float>();
    if( reader.WireType != global::ProtoBuf.WireType.String ) {
        int fieldNumber = reader.FieldNumber;
        do {
            values.Add(reader.ReadSingle());
        } while(reader.TryReadFieldHeader(fieldNumber));
    } else {
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        // Packed floats are fixed four-byte values, not varints, so HasSubValue is asked about
        // Fixed32. A 12-byte block yields three floats.
        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, reader)) {
            values.Add(reader.ReadSingle());
        }
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
    }
    float[] source = existing;
    int length;
    if( existing == null ) {
        length = 0;
    } else {
        length = source.Length;
    }
    int offset = length;
    // Merged like the other arrays: old floats first, then the read ones.
    float[] combined = new float[length + values.Count];
    if( offset != 0 ) {
        existing.CopyTo(combined, 0);
    }
    values.CopyTo(combined, offset);
    float[] assigned = combined;
    if( combined == null ) {
    } else {
        player.GrandScoreflt = assigned;
    }
    break;
}
case 70: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Same float merge as field 69, applied to GrandScoreFreeflt.
    float[] existing = player.GrandScoreFreeflt;
    global::System.Collections.Generic.List<float> values = new global::System.Collections.Generic.List<float>();
    if( reader.WireType != global::ProtoBuf.WireType.String ) {
        int fieldNumber = reader.FieldNumber;
        do {
            values.Add(reader.ReadSingle());
        } while(reader.TryReadFieldHeader(fieldNumber));
    } else {
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Fixed32, reader)) {
            values.Add(reader.ReadSingle());
        }
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
    }
    float[] source = existing;
    int length;
    if( existing == null ) {
        length = 0;
    } else {
        length = source.Length;
    }
    int offset = length;
    float[] combined = new float[length + values.Count];
    if( offset != 0 ) {
        existing.CopyTo(combined, 0);
    }
    values.CopyTo(combined, offset);
    float[] assigned = combined;
    if( combined == null ) {
    } else {
        player.GrandScoreFreeflt = assigned;
    }
    break;
}
case 71: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // nameChangeCount is an int overwrite.
    player.nameChangeCount = reader.ReadInt32();
    break;
}
case 72: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // DateTime overwrite of lastWatchVideo.
    player.lastWatchVideo = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
    break;
}
case 73: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // sessionCount is an int overwrite.
    player.sessionCount = reader.ReadInt32();
    break;
}
case 74: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Nullable bool set from the read value, as in field 60.
    player.rateYesClicked = new bool?(reader.ReadBoolean());
    break;
}
case 75: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Bool array merge as in field 6, applied to shownAchievements.
    bool[] existing = player.shownAchievements;
    global::System.Collections.Generic.List<bool> values = new global::System.Collections.Generic.List<bool>();
    if( reader.WireType != global::ProtoBuf.WireType.String ) {
        int fieldNumber = reader.FieldNumber;
        do {
            values.Add(reader.ReadBoolean());
        } while(reader.TryReadFieldHeader(fieldNumber));
    } else {
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
            values.Add(reader.ReadBoolean());
        }
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
    }
    bool[] source = existing;
    int length;
    if( existing == null ) {
        length = 0;
    } else {
        length = source.Length;
    }
    int offset = length;
    bool[] combined = new bool[length + values.Count];
    if( offset != 0 ) {
        existing.CopyTo(combined, 0);
    }
    values.CopyTo(combined, offset);
    bool[] assigned = combined;
    if( combined == null ) {
    } else {
        player.shownAchievements = assigned;
    }
    break;
}
case 76: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // Int overwrite of achievementsReadyForCollect.
    player.achievementsReadyForCollect = reader.ReadInt32();
    break;
}
case 77: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        // Guarded string assignment for adGroup.
        player.adGroup = value;
    }
    break;
}
case 78: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        player.newPlayerShopItems = value;
    }
    break;
}
case 79: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        // playerItemStatus is stored only when a string was read.
        player.playerItemStatus = value;
    }
    break;
}
case 80: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    player.noInterstitialBought = new bool?(reader.ReadBoolean());
    break;
}
case 81: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    player.wasGameModePopupShown = new bool?(reader.ReadBoolean());
    break;
}
case 82: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // String array merge as in field 52, applied to costumeColour.
    string[] existing = player.costumeColour;
    global::System.Collections.Generic.List<string> values = new global::System.Collections.Generic.List<string>();
    int fieldNumber = reader.FieldNumber;
    do {
        values.Add(reader.ReadString());
    } while(reader.TryReadFieldHeader(fieldNumber));
    string[] source = existing;
    int length;
    if( existing == null ) {
        length = 0;
    } else {
        length = source.Length;
    }
    int offset = length;
    // The new array holds the existing colours followed by those read in this pass.
    string[] combined = new string[length + values.Count];
    if( offset != 0 ) {
        existing.CopyTo(combined, 0);
    }
    values.CopyTo(combined, offset);
    string[] assigned = combined;
    if( combined == null ) {
    } else {
        player.costumeColour = assigned;
    }
    break;
}
case 83: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    string value = reader.ReadString();
    if( value == null ) {
    } else {
        // Guarded string assignment for country.
        player.country = value;
    }
    break;
}
case 84: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // ReadSingle reads a 32-bit float, overwriting lightScore.
    player.lightScore = reader.ReadSingle();
    break;
}
case 85: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // String array merge as in field 52, applied to firebaseTokens.
    string[] existing = player.firebaseTokens;
    global::System.Collections.Generic.List<string> values = new global::System.Collections.Generic.List<string>();
    int fieldNumber = reader.FieldNumber;
    do {
        values.Add(reader.ReadString());
    } while(reader.TryReadFieldHeader(fieldNumber));
    string[] source = existing;
    int length;
    if( existing == null ) {
        length = 0;
    } else {
        length = source.Length;
    }
    int offset = length;
    string[] combined = new string[length + values.Count];
    if( offset != 0 ) {
        existing.CopyTo(combined, 0);
    }
    // Read tokens start after any tokens the Player already held, so repeated reads accumulate.
    values.CopyTo(combined, offset);
    string[] assigned = combined;
    if( combined == null ) {
    } else {
        player.firebaseTokens = assigned;
    }
    break;
}
// Unknown field numbers are skipped. The Player is still created first, so a message made only of
// unknown fields still yields an object.
default: {
    if( player == null ) {
        Player created = new Player();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        player = created;
    }
    // SkipField uses the header's wire type to step over the value, leaving the reader at the next
    // header.
    reader.SkipField();
    break;
} } } if( player == null ) {
            // Reached after the loop when no field was read into a null player. An empty Player is
            // created and registered, so the method returns a non-null result here.
            Player created = new Player();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            return created;
        } return player;
    }
}
