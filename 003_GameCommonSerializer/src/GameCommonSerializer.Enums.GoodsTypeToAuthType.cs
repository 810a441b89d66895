    /*
     * Converts several game enums, two key/value map entries and a clock sync record to and from
     * the protobuf wire format through protobuf-net's ProtoWriter and ProtoReader. Each enum
     * writer emits its own field 1 varint header and then a fixed wire number picked by an if/else
     * chain. Each enum reader reads only the bare varint and maps it back through the mirror
     * chain. Values outside a chain are passed to ThrowEnumException. The pair and SyncData
     * readers loop over field headers until ReadFieldHeader returns zero or less, skip unknown
     * field numbers, and keep the incoming value for any field that is absent.
     */
    using System;
    
    
    public sealed partial class GameCommonSerializer : global::ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Writes each GoodsType member as a fixed wire number in grouped ranges with gaps: 0–4,
        /// 11–18, 21–24 and 31. The wire number is therefore not a running index. For example, Gold
        /// is the seventh member tested but is written as 12, and NameTicket is written as 31. The
        /// Read below must use the same table, or a value will round-trip to a different member.
        /// </summary>
        private static void Write(global::GameCommon.Data.GoodsType value, global::ProtoBuf.ProtoWriter writer) {
            // The header is written before the member is matched, so on the unknown-value path the
            // field 1 header is already in the writer when ThrowEnumException is reached.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            if ((value == global::GameCommon.Data.GoodsType.None)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            }
            else if ((value == global::GameCommon.Data.GoodsType.Character)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
            else if ((value == global::GameCommon.Data.GoodsType.CharacterGrade)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            }
            else if ((value == global::GameCommon.Data.GoodsType.RewardBag)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            }
            else if ((value == global::GameCommon.Data.GoodsType.SoulStone)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
            }
            else if ((value == global::GameCommon.Data.GoodsType.Stamina)) {
                // The numbering jumps here from 4 to 11. Wire values 5 through 10 are produced by
                // no member and are rejected by the Read below.
                global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
            }
            else if ((value == global::GameCommon.Data.GoodsType.Gold)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
            }
            else if ((value == global::GameCommon.Data.GoodsType.Ruby)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
            }
            else if ((value == global::GameCommon.Data.GoodsType.Fame)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
            }
            else if ((value == global::GameCommon.Data.GoodsType.Medal)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
            }
            else if ((value == global::GameCommon.Data.GoodsType.RaidStamina)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
            }
            else if ((value == global::GameCommon.Data.GoodsType.EndlessStar)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
            }
            else if ((value == global::GameCommon.Data.GoodsType.JackpotKey)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
            }
            else if ((value == global::GameCommon.Data.GoodsType.ShopProduct)) {
                // A new group starts at 21, so 19 and 20 are never written.
                global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
            }
            else if ((value == global::GameCommon.Data.GoodsType.Gacha)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
            }
            else if ((value == global::GameCommon.Data.GoodsType.CharacterPickTicket)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
            }
            else if ((value == global::GameCommon.Data.GoodsType.QuickPlayTicket)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
            }
            else if ((value == global::GameCommon.Data.GoodsType.NameTicket)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(31, writer);
            }
            else {
                // This branch is reached by any value matching none of the members above, such as
                // an integer cast to GoodsType. No value bytes follow the header.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ((object)(value)));
            }
        }
        
        /// <summary>
        /// Reads only the varint value and assumes the caller has already consumed the field
        /// header. Parameter value is not used, so the result depends only on the number read. r stays
        /// at its default only on the path that ends in the enum exception.
        /// </summary>
        private static global::GameCommon.Data.GoodsType Read(global::GameCommon.Data.GoodsType value, global::ProtoBuf.ProtoReader reader) {
            global::GameCommon.Data.GoodsType r = default(global::GameCommon.Data.GoodsType);
            // ReadInt32 decodes the varint. For example, a single byte 0x0C gives 12, which
            // selects Gold. A negative varint decodes to a negative int and falls through to the
            // else branch.
            int i = reader.ReadInt32();
            if ((i == 0)) {
                r = global::GameCommon.Data.GoodsType.None;
            }
            else if ((i == 1)) {
                r = global::GameCommon.Data.GoodsType.Character;
            }
            else if ((i == 2)) {
                r = global::GameCommon.Data.GoodsType.CharacterGrade;
            }
            else if ((i == 3)) {
                r = global::GameCommon.Data.GoodsType.RewardBag;
            }
            else if ((i == 4)) {
                r = global::GameCommon.Data.GoodsType.SoulStone;
            }
            else if ((i == 11)) {
                r = global::GameCommon.Data.GoodsType.Stamina;
            }
            else if ((i == 12)) {
                r = global::GameCommon.Data.GoodsType.Gold;
            }
            else if ((i == 13)) {
                r = global::GameCommon.Data.GoodsType.Ruby;
            }
            else if ((i == 14)) {
                r = global::GameCommon.Data.GoodsType.Fame;
            }
            else if ((i == 15)) {
                r = global::GameCommon.Data.GoodsType.Medal;
            }
            else if ((i == 16)) {
                r = global::GameCommon.Data.GoodsType.RaidStamina;
            }
            else if ((i == 17)) {
                r = global::GameCommon.Data.GoodsType.EndlessStar;
            }
            else if ((i == 18)) {
                r = global::GameCommon.Data.GoodsType.JackpotKey;
            }
            else if ((i == 21)) {
                r = global::GameCommon.Data.GoodsType.ShopProduct;
            }
            else if ((i == 22)) {
                r = global::GameCommon.Data.GoodsType.Gacha;
            }
            else if ((i == 23)) {
                r = global::GameCommon.Data.GoodsType.CharacterPickTicket;
            }
            else if ((i == 24)) {
                r = global::GameCommon.Data.GoodsType.QuickPlayTicket;
            }
            else if ((i == 31)) {
                r = global::GameCommon.Data.GoodsType.NameTicket;
            }
            else {
                // Gap values such as 5, 19 or 25 land here, as does anything above 31.
                reader.ThrowEnumException(typeof(global::GameCommon.Data.GoodsType), i);
            }
            return r;
        }
        
        /// <summary>
        /// Only three DynDataId members have wire numbers: 1, 2 and 11. No member is written as 0.
        /// </summary>
        private static void Write(global::GameCommon.Data.DynDataId value, global::ProtoBuf.ProtoWriter writer) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            if ((value == global::GameCommon.Data.DynDataId.Game)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
            else if ((value == global::GameCommon.Data.DynDataId.Festival)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            }
            else if ((value == global::GameCommon.Data.DynDataId.ScheduledNotification)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
            }
            else {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ((object)(value)));
            }
        }
        
        /// <summary>
        /// Unlike the GoodsType reader, this one has no case for 0. A zero varint goes to
        /// ThrowEnumException. The value parameter is ignored, and the field header must already
        /// have been consumed by the caller.
        /// </summary>
        private static global::GameCommon.Data.DynDataId Read(global::GameCommon.Data.DynDataId value, global::ProtoBuf.ProtoReader reader) {
            global::GameCommon.Data.DynDataId r = default(global::GameCommon.Data.DynDataId);
            int i = reader.ReadInt32();
            if ((i == 1)) {
                r = global::GameCommon.Data.DynDataId.Game;
            }
            else if ((i == 2)) {
                r = global::GameCommon.Data.DynDataId.Festival;
            }
            else if ((i == 11)) {
                r = global::GameCommon.Data.DynDataId.ScheduledNotification;
            }
            else {
                // This branch handles 0, 3 to 10, and anything above 11.
                reader.ThrowEnumException(typeof(global::GameCommon.Data.DynDataId), i);
            }
            return r;
        }
        
        /// <summary>
        /// The wire numbers are the grade values, None (0) up to Sss (7).
        /// </summary>
        private static void Write(global::GameCommon.Model.UserStageGrade value, global::ProtoBuf.ProtoWriter writer) {
            // The header is written first. The matched grade then adds one varint byte, since
            // every number here is below 128.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            if ((value == global::GameCommon.Model.UserStageGrade.None)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            }
            else if ((value == global::GameCommon.Model.UserStageGrade.Cleared)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
            else if ((value == global::GameCommon.Model.UserStageGrade.C)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            }
            else if ((value == global::GameCommon.Model.UserStageGrade.B)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            }
            else if ((value == global::GameCommon.Model.UserStageGrade.A)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
            }
            else if ((value == global::GameCommon.Model.UserStageGrade.S)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
            }
            else if ((value == global::GameCommon.Model.UserStageGrade.Ss)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
            }
            else if ((value == global::GameCommon.Model.UserStageGrade.Sss)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
            }
            else {
                // Any grade value outside the eight listed members is reported here. In that case
                // only the header has been written.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ((object)(value)));
            }
        }
        
        /// <summary>
        /// This is the inverse of the grade writer above. Wire 0 maps to None, so a stored zero
        /// round-trips. The value parameter is ignored.
        /// </summary>
        private static global::GameCommon.Model.UserStageGrade Read(global::GameCommon.Model.UserStageGrade value, global::ProtoBuf.ProtoReader reader) {
            global::GameCommon.Model.UserStageGrade r = default(global::GameCommon.Model.UserStageGrade);
            // Values above 7, or negative values, match no case and go to the exception path.
            int i = reader.ReadInt32();
            if ((i == 0)) {
                r = global::GameCommon.Model.UserStageGrade.None;
            }
            else if ((i == 1)) {
                r = global::GameCommon.Model.UserStageGrade.Cleared;
            }
            else if ((i == 2)) {
                r = global::GameCommon.Model.UserStageGrade.C;
            }
            else if ((i == 3)) {
                r = global::GameCommon.Model.UserStageGrade.B;
            }
            else if ((i == 4)) {
                r = global::GameCommon.Model.UserStageGrade.A;
            }
            else if ((i == 5)) {
                r = global::GameCommon.Model.UserStageGrade.S;
            }
            else if ((i == 6)) {
                r = global::GameCommon.Model.UserStageGrade.Ss;
            }
            else if ((i == 7)) {
                r = global::GameCommon.Model.UserStageGrade.Sss;
            }
            else {
                reader.ThrowEnumException(typeof(global::GameCommon.Model.UserStageGrade), i);
            }
            return r;
        }
        
        /// <summary>
        /// League letters are numbered one lower than the same letters in UserStageGrade. For
        /// example, A is 3 here but 4 there, and S is 4 here but 5 there. The two tables cannot be
        /// shared.
        /// </summary>
        private static void Write(global::GameCommon.Data.EndlessGuildLeagueType value, global::ProtoBuf.ProtoWriter writer) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            if ((value == global::GameCommon.Data.EndlessGuildLeagueType.None)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            }
            else if ((value == global::GameCommon.Data.EndlessGuildLeagueType.C)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
            else if ((value == global::GameCommon.Data.EndlessGuildLeagueType.B)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            }
            else if ((value == global::GameCommon.Data.EndlessGuildLeagueType.A)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            }
            else if ((value == global::GameCommon.Data.EndlessGuildLeagueType.S)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
            }
            else if ((value == global::GameCommon.Data.EndlessGuildLeagueType.Max)) {
                // Max is an ordinary wire value, 5, and both directions accept it like any other
                // member.
                global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
            }
            else {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ((object)(value)));
            }
        }
        
        /// <summary>
        /// This mirrors the league writer: 0 through 5 map back to None through Max, and anything
        /// else goes to ThrowEnumException.
        /// </summary>
        private static global::GameCommon.Data.EndlessGuildLeagueType Read(global::GameCommon.Data.EndlessGuildLeagueType value, global::ProtoBuf.ProtoReader reader) {
            global::GameCommon.Data.EndlessGuildLeagueType r = default(global::GameCommon.Data.EndlessGuildLeagueType);
            int i = reader.ReadInt32();
            if ((i == 0)) {
                r = global::GameCommon.Data.EndlessGuildLeagueType.None;
            }
            else if ((i == 1)) {
                r = global::GameCommon.Data.EndlessGuildLeagueType.C;
            }
            else if ((i == 2)) {
                r = global::GameCommon.Data.EndlessGuildLeagueType.B;
            }
            else if ((i == 3)) {
                r = global::GameCommon.Data.EndlessGuildLeagueType.A;
            }
            else if ((i == 4)) {
                r = global::GameCommon.Data.EndlessGuildLeagueType.S;
            }
            else if ((i == 5)) {
                r = global::GameCommon.Data.EndlessGuildLeagueType.Max;
            }
            else {
                reader.ThrowEnumException(typeof(global::GameCommon.Data.EndlessGuildLeagueType), i);
            }
            return r;
        }
        
        /// <summary>
        /// Writes one entry of an int-keyed map as a two-field message. The key goes under field 1
        /// even when it is 0. The value goes under field 2 as a length-delimited sub-message, and
        /// only when it is non-null.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<int, global::GameCommon.Message.HallOfFameData> value, global::ProtoBuf.ProtoWriter writer) {
            int writeValue1 = value.Key;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(writeValue1, writer);
            global::GameCommon.Message.HallOfFameData writeValue2 = value.Value;
            if ((writeValue2 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem must bracket the nested write so that the nested
                // bytes are framed with their length. The token ties the two calls together.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(writeValue2, writer);
                // Overload resolution on the HallOfFameData type selects that message's own Write.
                Write(writeValue2, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        
        /// <summary>
        /// Starts from the pair passed in, so a missing field 1 keeps value.Key and a missing field 2
        /// keeps value.Value. The result is a new pair because KeyValuePair has no setters.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<int, global::GameCommon.Message.HallOfFameData> Read(global::System.Collections.Generic.KeyValuePair<int, global::GameCommon.Message.HallOfFameData> value, global::ProtoBuf.ProtoReader reader) {
            int k = value.Key;
            global::GameCommon.Message.HallOfFameData v = value.Value;
            int i;
            // The loop ends when ReadFieldHeader returns zero or less. A field seen twice
            // overwrites the earlier one; for the key, the last value read wins.
            while ((0 < (i = reader.ReadFieldHeader()))) {
                switch (i) {
                    case 1:
                        k = reader.ReadInt32();
                        break;
                    case 2:
                        // The current v is passed as the cursor, so the nested Read works from the
                        // value already held rather than from nothing.
                        global::GameCommon.Message.HallOfFameData cursor2 = v;
                        global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::GameCommon.Message.HallOfFameData item2 = Read(cursor2, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                        // A null result from the nested Read leaves the earlier v in place instead
                        // of clearing it.
                        if ((item2 != null)) {
                            v = item2;
                        }
                        break;
                    default:
                        // Field numbers other than 1 and 2 are skipped, so extra fields in the
                        // entry do not stop the read.
                        reader.SkipField();
                        break;
                }
            }
            return new System.Collections.Generic.KeyValuePair<int, global::GameCommon.Message.HallOfFameData>(k, v);
        }
        
        /// <summary>
        /// Fields 1 and 4 (SystemUtcNow and ScaleOrigin) are written every time. Fields 2 and 6 are
        /// left out when they equal TimeSpan.Zero, field 3 when Scale is 0, and field 5 when the id
        /// is null.
        /// </summary>
        private static void Write(global::Core.Utility.Clock.SyncData value, global::ProtoBuf.ProtoWriter writer) {
            global::System.DateTime writeValue1 = value.SystemUtcNow;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			// BclHelpers.WriteDateTime writes the DateTime as a nested message, which is why the
			// header uses WireType.String rather than a varint type.
			global::ProtoBuf.BclHelpers.WriteDateTime(writeValue1, writer);
            System.TimeSpan writeValue2 = value.ShiftOffset;
            // A zero ShiftOffset produces no field 2. After reading, ShiftOffset keeps whatever
            // the target instance already held, so a zero round-trips only if that instance also
            // holds zero.
            if ((writeValue2 != System.TimeSpan.Zero)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.BclHelpers.WriteTimeSpan(writeValue2, writer);
            }
            int writeValue3 = value.Scale;
            // Scale 0 is omitted for the same reason. For example, Scale 5 writes header 3
            // followed by varint 5, while Scale 0 writes nothing.
            if ((writeValue3 != 0)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(writeValue3, writer);
            }
            global::System.DateTime writeValue4 = value.ScaleOrigin;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.BclHelpers.WriteDateTime(writeValue4, writer);
            string writeValue5 = value.ServiceTimeZoneId;
            // A null zone id writes no field 5. The reader's null check then leaves the target's
            // existing id unchanged.
            if ((writeValue5 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(writeValue5, writer);
            }
            System.TimeSpan writeValue6 = value.ServiceTimeBaseUtcOffset;
            // ServiceTimeBaseUtcOffset follows the same rule as ShiftOffset: a zero offset is left
            // off the wire.
            if ((writeValue6 != System.TimeSpan.Zero)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.BclHelpers.WriteTimeSpan(writeValue6, writer);
            }
        }
        
        /// <summary>
        /// Each field read is assigned onto value, and the same value is returned. Fields missing
        /// from the stream keep the values value arrived with, which is how the writer's omitted
        /// defaults come back.
        /// </summary>
        private static global::Core.Utility.Clock.SyncData Read(global::Core.Utility.Clock.SyncData value, global::ProtoBuf.ProtoReader reader) {
            int i;
            while ((0 < (i = reader.ReadFieldHeader()))) {
                switch (i) {
                    case 1:
                        // ReadDateTime decodes the nested form that WriteDateTime produced under
                        // field 1.
                        var local1 = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
						value.SystemUtcNow = local1;
                        break;
                    case 2:
                        var local2 = global::ProtoBuf.BclHelpers.ReadTimeSpan(reader);
						value.ShiftOffset = local2;
                        break;
                    case 3:
                        // Scale is read as a plain varint. For example, the bytes written for
                        // Scale 5 give back 5.
                        int i1 = reader.ReadInt32();
                        value.Scale = i1;
                        break;
                    case 4:
                        var local3 = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
						value.ScaleOrigin = local3;
                        break;
                    case 5:
                        string s2 = reader.ReadString();
                        // A null string leaves the previous ServiceTimeZoneId in place instead of
                        // overwriting it with null.
                        if ((s2 != null)) {
                            value.ServiceTimeZoneId = s2;
                        }
                        break;
                    case 6:
                        var local4 = global::ProtoBuf.BclHelpers.ReadTimeSpan(reader);
						value.ServiceTimeBaseUtcOffset = local4;
                        break;
                    default:
                        // Unknown field numbers are skipped, so fields beyond 6 do not break the
                        // read.
                        reader.SkipField();
                        break;
                }
            }
            return value;
        }
        
        /// <summary>
        /// KickedReason members map to 1 through 7 in order, and none maps to 0.
        /// </summary>
        private static void Write(global::GameCommon.Message.KickedReason value, global::ProtoBuf.ProtoWriter writer) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            if ((value == global::GameCommon.Message.KickedReason.DoubleLogin)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
            else if ((value == global::GameCommon.Message.KickedReason.ServiceStop)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            }
            else if ((value == global::GameCommon.Message.KickedReason.ServerException)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            }
            else if ((value == global::GameCommon.Message.KickedReason.SerializeException)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
            }
            else if ((value == global::GameCommon.Message.KickedReason.UserKick)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
            }
            else if ((value == global::GameCommon.Message.KickedReason.UserBan)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
            }
            else if ((value == global::GameCommon.Message.KickedReason.CloseByTimeout)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
            }
            else {
                // Any other value, including an integer 0 cast to KickedReason, reaches this
                // branch with only the header written.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ((object)(value)));
            }
        }
        
        /// <summary>
        /// Wire 0 has no case, so a zero varint is reported through ThrowEnumException. The value
        /// parameter is ignored.
        /// </summary>
        private static global::GameCommon.Message.KickedReason Read(global::GameCommon.Message.KickedReason value, global::ProtoBuf.ProtoReader reader) {
            global::GameCommon.Message.KickedReason r = default(global::GameCommon.Message.KickedReason);
            int i = reader.ReadInt32();
            if ((i == 1)) {
                r = global::GameCommon.Message.KickedReason.DoubleLogin;
            }
            else if ((i == 2)) {
                r = global::GameCommon.Message.KickedReason.ServiceStop;
            }
            else if ((i == 3)) {
                r = global::GameCommon.Message.KickedReason.ServerException;
            }
            else if ((i == 4)) {
                r = global::GameCommon.Message.KickedReason.SerializeException;
            }
            else if ((i == 5)) {
                r = global::GameCommon.Message.KickedReason.UserKick;
            }
            else if ((i == 6)) {
                r = global::GameCommon.Message.KickedReason.UserBan;
            }
            else if ((i == 7)) {
                r = global::GameCommon.Message.KickedReason.CloseByTimeout;
            }
            else {
                reader.ThrowEnumException(typeof(global::GameCommon.Message.KickedReason), i);
            }
            return r;
        }
        
        /// <summary>
        /// BadActionType numbers come in separate groups: 11; 21; 31–32; 41–43; and 102–106. For
        /// example, CoreHpModified is written as 103. A value such as 101 matches nothing and
        /// reaches the exception branch.
        /// </summary>
        private static void Write(global::GameCommon.Data.BadActionType value, global::ProtoBuf.ProtoWriter writer) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            if ((value == global::GameCommon.Data.BadActionType.ObscuredTypeModified)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
            }
            else if ((value == global::GameCommon.Data.BadActionType.DllInjection)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
            }
            else if ((value == global::GameCommon.Data.BadActionType.SpeedHackTypeA)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(31, writer);
            }
            else if ((value == global::GameCommon.Data.BadActionType.SpeedHackTypeB)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(32, writer);
            }
            else if ((value == global::GameCommon.Data.BadActionType.XigncodeHackDetected)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(41, writer);
            }
            else if ((value == global::GameCommon.Data.BadActionType.XigncodeCookieError)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(42, writer);
            }
            else if ((value == global::GameCommon.Data.BadActionType.XigncodeCookieMissed)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(43, writer);
            }
            else if ((value == global::GameCommon.Data.BadActionType.AttackPowerModified)) {
                // The numbering jumps from 43 to 102 here, so 44 to 101 are never produced.
                global::ProtoBuf.ProtoWriter.WriteInt32(102, writer);
            }
            else if ((value == global::GameCommon.Data.BadActionType.CoreHpModified)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(103, writer);
            }
            else if ((value == global::GameCommon.Data.BadActionType.CoreTotalHpModified)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(104, writer);
            }
            else if ((value == global::GameCommon.Data.BadActionType.CoreMaxHpModified)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(105, writer);
            }
            else if ((value == global::GameCommon.Data.BadActionType.PlayTimeModified)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(106, writer);
            }
            else {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ((object)(value)));
            }
        }
        
        /// <summary>
        /// This reverses the writer's table exactly. Numbers in the gaps, such as 0, 12 or 101,
        /// fall through to ThrowEnumException.
        /// </summary>
        private static global::GameCommon.Data.BadActionType Read(global::GameCommon.Data.BadActionType value, global::ProtoBuf.ProtoReader reader) {
            global::GameCommon.Data.BadActionType r = default(global::GameCommon.Data.BadActionType);
            int i = reader.ReadInt32();
            if ((i == 11)) {
                r = global::GameCommon.Data.BadActionType.ObscuredTypeModified;
            }
            else if ((i == 21)) {
                r = global::GameCommon.Data.BadActionType.DllInjection;
            }
            else if ((i == 31)) {
                r = global::GameCommon.Data.BadActionType.SpeedHackTypeA;
            }
            else if ((i == 32)) {
                r = global::GameCommon.Data.BadActionType.SpeedHackTypeB;
            }
            else if ((i == 41)) {
                r = global::GameCommon.Data.BadActionType.XigncodeHackDetected;
            }
            else if ((i == 42)) {
                r = global::GameCommon.Data.BadActionType.XigncodeCookieError;
            }
            else if ((i == 43)) {
                r = global::GameCommon.Data.BadActionType.XigncodeCookieMissed;
            }
            else if ((i == 102)) {
                r = global::GameCommon.Data.BadActionType.AttackPowerModified;
            }
            else if ((i == 103)) {
                r = global::GameCommon.Data.BadActionType.CoreHpModified;
            }
            else if ((i == 104)) {
                r = global::GameCommon.Data.BadActionType.CoreTotalHpModified;
            }
            else if ((i == 105)) {
                r = global::GameCommon.Data.BadActionType.CoreMaxHpModified;
            }
            else if ((i == 106)) {
                r = global::GameCommon.Data.BadActionType.PlayTimeModified;
            }
            else {
                reader.ThrowEnumException(typeof(global::GameCommon.Data.BadActionType), i);
            }
            return r;
        }
        
        /// <summary>
        /// FriendRequestType uses 0, then 20–23, then 52. Wire 1 to 19 and 24 to 51 are not
        /// produced.
        /// </summary>
        private static void Write(global::GameCommon.Model.FriendRequestType value, global::ProtoBuf.ProtoWriter writer) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            if ((value == global::GameCommon.Model.FriendRequestType.None)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            }
            else if ((value == global::GameCommon.Model.FriendRequestType.GroupRequest)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
            }
            else if ((value == global::GameCommon.Model.FriendRequestType.GroupRequested)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
            }
            else if ((value == global::GameCommon.Model.FriendRequestType.GroupRequestAccepted)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
            }
            else if ((value == global::GameCommon.Model.FriendRequestType.GroupRequestDenied)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
            }
            else if ((value == global::GameCommon.Model.FriendRequestType.DeleteGroup)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(52, writer);
            }
            else {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ((object)(value)));
            }
        }
        
        /// <summary>
        /// Must stay the exact inverse of the writer above, including 0 for None and 52 for
        /// DeleteGroup.
        /// </summary>
        private static global::GameCommon.Model.FriendRequestType Read(global::GameCommon.Model.FriendRequestType value, global::ProtoBuf.ProtoReader reader) {
            global::GameCommon.Model.FriendRequestType r = default(global::GameCommon.Model.FriendRequestType);
            // For example, the varint 52 selects DeleteGroup, and 24 falls through to the
            // exception branch.
            int i = reader.ReadInt32();
            if ((i == 0)) {
                r = global::GameCommon.Model.FriendRequestType.None;
            }
            else if ((i == 20)) {
                r = global::GameCommon.Model.FriendRequestType.GroupRequest;
            }
            else if ((i == 21)) {
                r = global::GameCommon.Model.FriendRequestType.GroupRequested;
            }
            else if ((i == 22)) {
                r = global::GameCommon.Model.FriendRequestType.GroupRequestAccepted;
            }
            else if ((i == 23)) {
                r = global::GameCommon.Model.FriendRequestType.GroupRequestDenied;
            }
            else if ((i == 52)) {
                r = global::GameCommon.Model.FriendRequestType.DeleteGroup;
            }
            else {
                reader.ThrowEnumException(typeof(global::GameCommon.Model.FriendRequestType), i);
            }
            return r;
        }
        
        /// <summary>
        /// AuthType uses 1–5, then 7 and 8. No member is written as 6 or 0.
        /// </summary>
        private static void Write(global::GameCommon.Data.AuthType value, global::ProtoBuf.ProtoWriter writer) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            if ((value == global::GameCommon.Data.AuthType.Impersonation)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
            else if ((value == global::GameCommon.Data.AuthType.Bot)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            }
            else if ((value == global::GameCommon.Data.AuthType.Simple)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            }
            else if ((value == global::GameCommon.Data.AuthType.Guest)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
            }
            else if ((value == global::GameCommon.Data.AuthType.Google)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
            }
            else if ((value == global::GameCommon.Data.AuthType.Facebook)) {
                // The jump from 5 to 7 means wire 6 is never produced, and the Read below rejects
                // it.
                global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
            }
            else if ((value == global::GameCommon.Data.AuthType.GameCenter)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
            }
            else {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ((object)(value)));
            }
        }
        
        /// <summary>
        /// Wire 0 and 6 both go to ThrowEnumException. The value parameter is ignored.
        /// </summary>
        private static global::GameCommon.Data.AuthType Read(global::GameCommon.Data.AuthType value, global::ProtoBuf.ProtoReader reader) {
            global::GameCommon.Data.AuthType r = default(global::GameCommon.Data.AuthType);
            int i = reader.ReadInt32();
            if ((i == 1)) {
                r = global::GameCommon.Data.AuthType.Impersonation;
            }
            else if ((i == 2)) {
                r = global::GameCommon.Data.AuthType.Bot;
            }
            else if ((i == 3)) {
                r = global::GameCommon.Data.AuthType.Simple;
            }
            else if ((i == 4)) {
                r = global::GameCommon.Data.AuthType.Guest;
            }
            else if ((i == 5)) {
                r = global::GameCommon.Data.AuthType.Google;
            }
            else if ((i == 7)) {
                r = global::GameCommon.Data.AuthType.Facebook;
            }
            else if ((i == 8)) {
                r = global::GameCommon.Data.AuthType.GameCenter;
            }
            else {
                reader.ThrowEnumException(typeof(global::GameCommon.Data.AuthType), i);
            }
            return r;
        }
        
        /// <summary>
        /// Writes one entry of an AuthType-keyed string map. The key's number table is repeated
        /// inline rather than taken from Write(AuthType), so the two tables must change together or
        /// keys and standalone values will disagree.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<global::GameCommon.Data.AuthType, string> value, global::ProtoBuf.ProtoWriter writer) {
            global::GameCommon.Data.AuthType writeValue1 = value.Key;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            if ((writeValue1 == global::GameCommon.Data.AuthType.Impersonation)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
            else if ((writeValue1 == global::GameCommon.Data.AuthType.Bot)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            }
            else if ((writeValue1 == global::GameCommon.Data.AuthType.Simple)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            }
            else if ((writeValue1 == global::GameCommon.Data.AuthType.Guest)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
            }
            else if ((writeValue1 == global::GameCommon.Data.AuthType.Google)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
            }
            else if ((writeValue1 == global::GameCommon.Data.AuthType.Facebook)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
            }
            else if ((writeValue1 == global::GameCommon.Data.AuthType.GameCenter)) {
                global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
            }
            else {
                // An unmatched key is reported before the string value is looked at. Only the
                // field 1 header has been written at that point.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ((object)(writeValue1)));
            }
            string writeValue2 = value.Value;
            // A null string omits field 2, but the key is still written, so the entry is never
            // empty.
            if ((writeValue2 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(writeValue2, writer);
            }
        }
    }
