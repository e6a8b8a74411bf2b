public sealed partial class lormeVio : global::ProtoBuf.Meta.TypeModel {
	
		/// <summary>
		/// Writes one Player as protobuf fields 1 to 85 in ascending order. Stored records are
		/// keyed by these numbers, so an existing number must keep its meaning and wire type, and a
		/// new member needs an unused number.
		/// </summary>
		private static void Write(Player obj, global::ProtoBuf.ProtoWriter dest) {
			// Only an exact Player is accepted: an instance of a derived type is rejected through
			// ThrowUnexpectedSubtype before any byte is written. A null obj fails here too, since
			// calling GetType on null throws NullReferenceException.
			if (obj.GetType() != typeof(Player)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Player), obj.GetType());

			// num, flag, text, array, nullableFlag and singleValue are scratch slots reused for every
			// field of their type. Each value is read from obj once and then tested and written.
			int num;
			// A zero count is written as nothing at all, so on the wire zero and absent look the
			// same. For example, Coins = 0 adds no bytes, while Coins = 5 adds the field-1 header
			// and then the varint 5. A negative value still goes out as a Variant int32, which
			// under protobuf's int32 rules takes ten bytes.
			if ((num = obj.Coins) != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			// This follows the same rule as field 1: only a non-zero SaveSlots produces a field.
			if ((num = obj.SaveSlots) != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			
			// The DateTime has no default check, so field 3 is written on every call, even for a
			// default LastOpened. The String wire type means BclHelpers writes it as a
			// length-delimited nested value, not as a plain varint.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.BclHelpers.WriteDateTime(obj.LastOpened, dest);
			
			
			// A null History writes nothing, and an empty one writes nothing either. Otherwise
			// each element becomes its own field-4 entry in list order, so three entries produce
			// three headers. Adding to or removing from the list while this loop runs makes the
			// List enumerator throw InvalidOperationException.
			if (obj.History != null) {
				global::System.Collections.Generic.List<PlayedPuzzleData>.Enumerator historyEnumerator = obj.History.GetEnumerator();
				try {
					while (historyEnumerator.MoveNext()) {
						PlayedPuzzleData historyEntry = historyEnumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
						// StartSubItem reserves a length prefix that EndSubItem fills in once the
						// nested bytes are known. That is why every StartSubItem must be matched
						// by its EndSubItem before the next field header. The entry itself is
						// passed so the writer can tie the sub-message to that object.
						global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoWriter.StartSubItem(historyEntry, dest);
						// The PlayedPuzzleData overload of Write produces the nested message's
						// fields between the two sub-item calls.
						Write(historyEntry, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(subItem, dest);
					}
				} finally {
					// The struct enumerator is disposed in finally, so it is released even when a
					// nested write throws partway through the list.
					historyEnumerator.Dispose();
				}
			}
			
			// Each dictionary pair becomes one field-5 sub-message, built by the
			// KeyValuePair<string, PlayedPuzzleData> overload of Write. Entries come out in
			// Dictionary enumeration order, which is not guaranteed to be insertion order, so two
			// calls can differ in byte order for equal contents.
			if (obj.Saved != null) {
				global::System.Collections.Generic.Dictionary<string, PlayedPuzzleData>.Enumerator savedEnumerator = obj.Saved.GetEnumerator();
				try {
					while (savedEnumerator.MoveNext()) {
						global::System.Collections.Generic.KeyValuePair<string, PlayedPuzzleData> savedEntry = savedEnumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
						// Null is passed as the tracked object because a KeyValuePair is a value
						// type and has no reference identity to record.
						global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
						Write(savedEntry, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(subItem, dest);
					}
				} finally {
					savedEnumerator.Dispose();
				}
			}
			// Unlike the single bool fields, repeated bools are not filtered. Each element, false
			// included, gets its own unpacked field-6 header and value. For example, true, false,
			// true writes three entries, so the element count and positions are kept.
			if (obj.PurchasedDifficulties != null) {
				foreach (bool flagValue in obj.PurchasedDifficulties) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteBoolean(flagValue, dest);
				}
			}
			// Each int goes out as its own field-7 varint, zeros included, so an element equal to
			// 0 is still stored.
			if (obj.PurchasedBatches != null) {
				foreach (int intValue in obj.PurchasedBatches) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(intValue, dest);
				}
			}
			// This is the same unpacked repeated-bool layout as field 6, under number 8.
			if (obj.BooleanProperties != null) {
				foreach (bool flagValue in obj.BooleanProperties) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteBoolean(flagValue, dest);
				}
			}
			// Each Difficulty-to-Avatar pair becomes one field-9 sub-message, written by the
			// matching KeyValuePair overload of Write, in dictionary enumeration order.
			if (obj.AvatarsForDifficulties != null) {
				global::System.Collections.Generic.Dictionary<Puzzle.Difficulty, Avatar>.Enumerator avatarEnumerator = obj.AvatarsForDifficulties.GetEnumerator();
				try {
					while (avatarEnumerator.MoveNext()) {
						global::System.Collections.Generic.KeyValuePair<Puzzle.Difficulty, Avatar> avatarEntry = avatarEnumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
						Write(avatarEntry, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(subItem, dest);
					}
				} finally {
					avatarEnumerator.Dispose();
				}
			}
			// A zero SaveSlotIncrement is omitted, like the other int scalars in this method.
			if ((num = obj.SaveSlotIncrement) != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if ((num = obj.GamePlaysCount) != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			global::System.Boolean flag;
			// A plain bool is written only when it is true. A false value leaves no trace, so
			// false and absent cannot be told apart in the output.
			if ((flag = obj.GameCenterOn) != false) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
			}
			if ((flag = obj.HasOpenedGame) != false) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
			}
			if ((flag = obj.HasUnlockedHero) != false) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
			}
			if ((flag = obj.HasUnlockedDemigod) != false) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
			}
			if ((flag = obj.HasUnlockedOlympian) != false) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
			}
			if ((flag = obj.HasUnlockedTitan) != false) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
			}
			if ((flag = obj.HasRestoredPurchases) != false) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
			}
			// TotalScore, PurchasedCoins and ConsecutiveDaysPlayed each reuse num and follow the
			// skip-on-zero rule.
			if ((num = obj.TotalScore) != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if ((num = obj.PurchasedCoins) != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if ((num = obj.ConsecutiveDaysPlayed) != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			global::System.String text;
			// Only a null string is skipped. Any other value is written as length-prefixed UTF-8
			// under its own field number.
			if ((text = obj.Email) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			if ((text = obj.FullName) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			if ((text = obj.TeamID) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			if ((text = obj.TeamName) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			if ((text = obj.NicknameTeam) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			if ((text = obj.AltEmail) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			if ((text = obj.NicknamePublic) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			if ((text = obj.FacebookID) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			// Each string-to-Puzzle pair is wrapped in its own field-30 sub-message, written by
			// the KeyValuePair<string, Puzzle> overload of Write.
			if (obj.AutoSaved != null) {
				global::System.Collections.Generic.Dictionary<string, Puzzle>.Enumerator autoSavedEnumerator = obj.AutoSaved.GetEnumerator();
				try {
					while (autoSavedEnumerator.MoveNext()) {
						global::System.Collections.Generic.KeyValuePair<string, Puzzle> autoSavedEntry = autoSavedEnumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
						Write(autoSavedEntry, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(subItem, dest);
					}
				} finally {
					autoSavedEnumerator.Dispose();
				}
			}
			// Field 31 is always written, like field 3, whatever FirstRunGame holds.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.BclHelpers.WriteDateTime(obj.FirstRunGame, dest);
			
			// Every timestamp in GameRunHistory becomes a separate field-32 nested DateTime, in
			// list order. A list with two entries therefore writes two field-32 entries.
			if (obj.GameRunHistory != null) {
				global::System.Collections.Generic.List<global::System.DateTime>.Enumerator runHistoryEnumerator = obj.GameRunHistory.GetEnumerator();
				try {
					while (runHistoryEnumerator.MoveNext()) {
						global::System.DateTime runTime = runHistoryEnumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.BclHelpers.WriteDateTime(runTime, dest);
					}
				} finally {
					runHistoryEnumerator.Dispose();
				}
			}
			// A true skippedRegistration writes field 33; false writes nothing.
			if ((flag = obj.skippedRegistration) != false) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
			}
			// Fields 34 through 38 are five unconditional DateTime writes in a row. They add bytes
			// to every record even when the dates are defaults.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.BclHelpers.WriteDateTime(obj.LastDisplayedGoodNumeracy, dest);
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.BclHelpers.WriteDateTime(obj.LastDisplayedKeepPracticing, dest);
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.BclHelpers.WriteDateTime(obj.LastDisplayedNextClass, dest);
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.BclHelpers.WriteDateTime(obj.LastDisplayedMasterOf, dest);
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.BclHelpers.WriteDateTime(obj.LastDisplayedLightClassAchievement, dest);
			
			// Zeros inside GrandScore are kept, because the zero skip applies only to single int
			// fields, not to list elements.
			if (obj.GrandScore != null) {
				foreach (int intValue in obj.GrandScore) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(intValue, dest);
				}
			}
			// Each flag in UnlockedBirdAccessoried is written as an unpacked field-40 entry, false
			// ones included.
			if (obj.UnlockedBirdAccessoried != null) {
				foreach (bool flagValue in obj.UnlockedBirdAccessoried) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteBoolean(flagValue, dest);
				}
			}
			// Each int-to-CachedJson pair goes into a field-41 sub-message, written by the
			// KeyValuePair<int, CachedJson> overload of Write.
			if (obj.UnsentJsonScoreCache != null) {
				global::System.Collections.Generic.Dictionary<int, CachedJson>.Enumerator scoreCacheEnumerator = obj.UnsentJsonScoreCache.GetEnumerator();
				try {
					while (scoreCacheEnumerator.MoveNext()) {
						global::System.Collections.Generic.KeyValuePair<int, CachedJson> cacheEntry = scoreCacheEnumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
						Write(cacheEntry, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(subItem, dest);
					}
				} finally {
					scoreCacheEnumerator.Dispose();
				}
			}
			// A LastLightLevelPlayed of 0 is omitted.
			if ((num = obj.LastLightLevelPlayed) != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if ((text = obj.LightAchievementToScheduleIOSID) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			// The token and uid strings follow the null-skip rule, under fields 44 and 45.
			if ((text = obj.token) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			if ((text = obj.uid) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			// Fields 46 and 47 are written only when true.
			if ((flag = obj.notificationsEnabled) != false) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
			}
			if ((flag = obj.registerPopupEnabled) != false) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
			}
			// Every element of currentGameIndex is written, zeros included, as a separate field-48
			// varint.
			if (obj.currentGameIndex != null) {
				foreach (int intValue in obj.currentGameIndex) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(intValue, dest);
				}
			}
			// The flags in unlockedDifficulties and tutorialScreensShown keep all their elements,
			// under fields 49 and 50.
			if (obj.unlockedDifficulties != null) {
				foreach (bool flagValue in obj.unlockedDifficulties) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteBoolean(flagValue, dest);
				}
			}
			if (obj.tutorialScreensShown != null) {
				foreach (bool flagValue in obj.tutorialScreensShown) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteBoolean(flagValue, dest);
				}
			}
			// An isMaleAvatar of false produces no field 51.
			if ((flag = obj.isMaleAvatar) != false) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
			}
			// Null elements are dropped rather than written, so a list with nulls comes out
			// shorter. For example, "a", null, "b" writes only two field-52 entries, and later
			// elements move down one position.
			if (obj.equipedNoveltyItems != null) {
				foreach (string stringValue in obj.equipedNoveltyItems) {
					if (stringValue != null) {
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(52, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(stringValue, dest);
					}
				}
			}
			// Fields 53 and 55 are written only when true.
			if ((flag = obj.rulesDontShowAgain) != false) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
			}
			// A null debugLog is skipped. Any other value is written in full under field 54, with
			// no length limit applied here.
			if ((text = obj.debugLog) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			if ((flag = obj.showRedirPopup) != false) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(55, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
			}
			if ((text = obj.playerId) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(56, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			// The byte arrays are written raw as length-prefixed blobs. The writer does not look
			// inside them, and a null array omits the field.
			global::System.Byte[] array;
			if ((array = obj.resumedPuzzle) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(57, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteBytes(array, dest);
			}
			if ((array = obj.savedGames) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(58, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteBytes(array, dest);
			}
			// Every flag in getCoinsOnce is written under field 59, false included.
			if (obj.getCoinsOnce != null) {
				foreach (bool flagValue in obj.getCoinsOnce) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(59, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteBoolean(flagValue, dest);
				}
			}
			global::System.Nullable<global::System.Boolean> nullableFlag;
			// A nullable bool keeps three states: null writes nothing, false writes the header and
			// 0, and true writes the header and 1. GetValueOrDefault is reached only after
			// HasValue is true, so it always returns the stored value.
			if ((nullableFlag = obj.FreeOffer).HasValue) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(60, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(nullableFlag.GetValueOrDefault(), dest);
			}
			if ((nullableFlag = obj.boost).HasValue) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(61, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(nullableFlag.GetValueOrDefault(), dest);
			}
			if ((nullableFlag = obj.communityClicked).HasValue) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(62, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(nullableFlag.GetValueOrDefault(), dest);
			}
			// Field 63 is written on every call, like the other DateTime fields.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(63, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.BclHelpers.WriteDateTime(obj.LastSpecialOfferActivationTime, dest);
			
			// A null lastSpecialOfferID omits field 64.
			if ((text = obj.lastSpecialOfferID) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(64, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			// Fields 65 to 67 use the same three-state rule as field 60: only null is left out.
			if ((nullableFlag = obj.boughtOffer).HasValue) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(65, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(nullableFlag.GetValueOrDefault(), dest);
			}
			if ((nullableFlag = obj.tutorialwelcome).HasValue) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(66, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(nullableFlag.GetValueOrDefault(), dest);
			}
			if ((nullableFlag = obj.mainmenuTutorial).HasValue) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(67, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(nullableFlag.GetValueOrDefault(), dest);
			}
			// Zeros inside GrandScoreFree are written, one field-68 varint per element.
			if (obj.GrandScoreFree != null) {
				foreach (int intValue in obj.GrandScoreFree) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(68, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(intValue, dest);
				}
			}
			// Each float is written as four fixed bytes with Fixed32 wire type, not as a varint.
			// That is why the header type must stay Fixed32 for fields 69 and 70. All elements are
			// kept, including 0 and NaN.
			if (obj.GrandScoreflt != null) {
				foreach (float floatValue in obj.GrandScoreflt) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(69, global::ProtoBuf.WireType.Fixed32, dest);
					global::ProtoBuf.ProtoWriter.WriteSingle(floatValue, dest);
				}
			}
			if (obj.GrandScoreFreeflt != null) {
				foreach (float floatValue in obj.GrandScoreFreeflt) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(70, global::ProtoBuf.WireType.Fixed32, dest);
					global::ProtoBuf.ProtoWriter.WriteSingle(floatValue, dest);
				}
			}
			// A nameChangeCount of 0 is left out.
			if ((num = obj.nameChangeCount) != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(71, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			// Field 72 is written whatever lastWatchVideo holds.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(72, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.BclHelpers.WriteDateTime(obj.lastWatchVideo, dest);
			
			// A sessionCount of 0 omits field 73.
			if ((num = obj.sessionCount) != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(73, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			// A null rateYesClicked omits field 74, while false is still written.
			if ((nullableFlag = obj.rateYesClicked).HasValue) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(74, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(nullableFlag.GetValueOrDefault(), dest);
			}
			// Every flag in shownAchievements is written under field 75, false ones too.
			if (obj.shownAchievements != null) {
				foreach (bool flagValue in obj.shownAchievements) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(75, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteBoolean(flagValue, dest);
				}
			}
			// An achievementsReadyForCollect of 0 omits field 76.
			if ((num = obj.achievementsReadyForCollect) != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(76, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			// The three strings under fields 77 to 79 are each skipped only when null.
			if ((text = obj.adGroup) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(77, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			if ((text = obj.newPlayerShopItems) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(78, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			if ((text = obj.playerItemStatus) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(79, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			// Fields 80 and 81 write false as well as true, and leave out only null.
			if ((nullableFlag = obj.noInterstitialBought).HasValue) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(80, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(nullableFlag.GetValueOrDefault(), dest);
			}
			if ((nullableFlag = obj.wasGameModePopupShown).HasValue) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(81, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(nullableFlag.GetValueOrDefault(), dest);
			}
			// As with field 52, null colours are skipped, so the stored list can be shorter than
			// the live one.
			if (obj.costumeColour != null) {
				foreach (string stringValue in obj.costumeColour) {
					if (stringValue != null) {
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(82, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(stringValue, dest);
					}
				}
			}
			// A null country omits field 83.
			if ((text = obj.country) != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(83, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			global::System.Single singleValue;
			// The float is compared with 0f, so both 0f and -0f are skipped, since -0f == 0f is
			// true. NaN is not equal to 0f, so a NaN score is still written as four Fixed32 bytes.
			if ((singleValue = obj.lightScore) != 0f) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(84, global::ProtoBuf.WireType.Fixed32, dest);
				global::ProtoBuf.ProtoWriter.WriteSingle(singleValue, dest);
			}
			// Field 85 is the highest number written. Null tokens are skipped, and the others are
			// written one string per entry.
			if (obj.firebaseTokens != null) {
				foreach (string stringValue in obj.firebaseTokens) {
					if (stringValue != null) {
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(85, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(stringValue, dest);
					}
				}
			}
		}
	}
