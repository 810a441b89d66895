public sealed partial class GameCommonSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one AuthType-to-Goods pair as a two-field message: field 1 is the key as a varint and
    /// field 2 is the Goods as a nested message. Keys are written as the fixed wire numbers below,
    /// which equal the enum's own values, so reordering or renumbering the C# enum leaves the wire
    /// format unchanged. Changing a number here, though, breaks every reader and all data already
    /// stored.
    /// </summary>
    static void Write(System.Collections.Generic.KeyValuePair<GameCommon.Data.AuthType, GameCommon.Data.Goods> pair, ProtoBuf.ProtoWriter dest)
    {
        // The header byte here is 0x08, which is (1 << 3) | 0 for field 1 with the varint wire
        // type. It is written before the key is checked, so when the key has no case below, this
        // header is already in dest when the exception is thrown and field 2 is never reached.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Each case writes a fixed literal rather than casting the enum, so the bytes depend only
        // on this table. For example, Google goes out as 08 05 and GameCenter as 08 08, two bytes
        // each, because every number here is below 128 and fits in one varint byte.
        switch (pair.Key)
        {
            // Impersonation, Bot, Simple and Guest take 1 to 4 in order, and Google takes 5. The
            // reader below maps the same numbers back, so the two tables must change together.
            case GameCommon.Data.AuthType.Impersonation:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case GameCommon.Data.AuthType.Bot:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case GameCommon.Data.AuthType.Simple:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case GameCommon.Data.AuthType.Guest:
                ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case GameCommon.Data.AuthType.Google:
                ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            // Numbering jumps from 5 to 7 here, so no member is written as 6. The reader throws if
            // it meets 6, so a stream holding 6 cannot be read back through this pair.
            case GameCommon.Data.AuthType.Facebook:
                ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case GameCommon.Data.AuthType.GameCenter:
                ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            default:
                // Any key that matches none of the seven cases, such as a value cast from an
                // arbitrary int, reaches this point. ThrowEnumException throws, so nothing for
                // field 2 is written and the pair is left unfinished in dest.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, pair.Key);
                break;
        }
        // Field 2 uses the length-delimited wire type, so its header byte is 0x12, which is (2 <<
        // 3) | 2. A reader can then find the end of the Goods from the length that follows,
        // instead of parsing its contents.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        {
            // StartSubItem opens the length-prefixed block and returns a token. That same token
            // must go to EndSubItem once the Goods is written, which closes the block and settles
            // its length; nested blocks must be closed in the reverse order they were opened.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            // This call resolves to the Write overload for Goods, which writes that message's
            // fields into the open block. It has to sit between StartSubItem and EndSubItem so its
            // bytes are counted in the block's length.
            Write(pair.Value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads one pair, starting from the key and value in pair, so a field missing from
    /// the stream keeps that value. For a default pair this means the default AuthType and the
    /// default Goods. Fields may come in any order. If field 1 repeats, the last key read wins.
    /// </summary>
    static System.Collections.Generic.KeyValuePair<GameCommon.Data.AuthType, GameCommon.Data.Goods> Read(System.Collections.Generic.KeyValuePair<GameCommon.Data.AuthType, GameCommon.Data.Goods> pair, ProtoBuf.ProtoReader source)
    {
        int num;
        // This holds the last key mapped from the stream and is assigned only by a matching case.
        // An unknown number throws before this variable is copied into key, so key never takes a
        // number that has no member.
        GameCommon.Data.AuthType authType = default(GameCommon.Data.AuthType);
        // Because key and value start from the caller's pair, an entry that holds only field 2
        // returns pair.Key unchanged. An empty entry returns the pair exactly as it was passed in.
        GameCommon.Data.AuthType key = pair.Key;
        GameCommon.Data.Goods value = pair.Value;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. When this pair is read as a nested entry, that is the end of the entry, not of the
        // whole stream.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The varint is read as an Int32 and matched against the same table the writer
                    // uses. For example, 1 becomes Impersonation and 7 becomes Facebook.
                    int number = source.ReadInt32();
                    switch (number)
                    {
                        case 1:
                            authType = GameCommon.Data.AuthType.Impersonation;
                            break;
                        case 2:
                            authType = GameCommon.Data.AuthType.Bot;
                            break;
                        case 3:
                            authType = GameCommon.Data.AuthType.Simple;
                            break;
                        case 4:
                            authType = GameCommon.Data.AuthType.Guest;
                            break;
                        case 5:
                            authType = GameCommon.Data.AuthType.Google;
                            break;
                        case 7:
                            authType = GameCommon.Data.AuthType.Facebook;
                            break;
                        case 8:
                            authType = GameCommon.Data.AuthType.GameCenter;
                            break;
                        default:
                            // Numbers with no member, for example 0 or 6, throw here. The whole
                            // read then fails instead of returning a pair with a made-up key.
                            source.ThrowEnumException(typeof(GameCommon.Data.AuthType), number);
                            break;
                    }
                    // The key is copied only after a successful mapping. If field 1 appears twice,
                    // say with 4 and then 5, the result is Google.
                    key = authType;
                    break;
                case 2:
                    // The Goods reader is handed the value read so far, which is the one from
                    // pair or from an earlier field 2.
                    {
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. The nested Read therefore stops at the end of the Goods instead
                        // of running into this entry's later fields, and EndSubItem with the same
                        // token restores the outer limit.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        value = Read(value, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    break;
                default:
                    // Unknown field numbers are skipped according to their wire type. An entry
                    // written with extra fields still reads, and only fields 1 and 2 affect the
                    // result.
                    source.SkipField();
                    break;
            }
        }
        // A new pair is built from the locals, and the argument pair itself is never changed.
        return new System.Collections.Generic.KeyValuePair<GameCommon.Data.AuthType, GameCommon.Data.Goods>(key, value);
    }
    /// <summary>
    /// Both fields are written every time, zeros included, with no check against a default. For
    /// example, (3, 7) becomes 08 03 10 07, which is four bytes.
    /// </summary>
    static void Write(System.Collections.Generic.KeyValuePair<int, int> pair, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(pair.Key, dest);
        // Field 2's header is 0x10, which is (2 << 3) | 0. A negative value takes ten varint
        // bytes, so (3, -1) comes to 08 03 10 followed by ten bytes, fourteen bytes in all.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(pair.Value, dest);
    }
    /// <summary>
    /// Any field missing from the stream keeps its value from pair. If a field repeats,
    /// the last value read wins. No range check is made on either number.
    /// </summary>
    static System.Collections.Generic.KeyValuePair<int, int> Read(System.Collections.Generic.KeyValuePair<int, int> pair, ProtoBuf.ProtoReader source)
    {
        int num;
        // Starting from pair means an entry with no fields returns pair as given, and a default
        // pair comes back as (0, 0).
        int key = pair.Key;
        int value = pair.Value;
        // Fields are matched by number, not position, so an entry whose field 2 comes before field
        // 1 gives the same result as one in writer order.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // ReadInt32 takes the ten-byte form of a negative number back to its Int32
                    // value. For example, -1 written by the matching Write reads back as -1.
                    key = source.ReadInt32();
                    break;
                case 2:
                    value = source.ReadInt32();
                    break;
                default:
                    // Fields other than 1 and 2 are passed over without changing key or value.
                    source.SkipField();
                    break;
            }
        }
        return new System.Collections.Generic.KeyValuePair<int, int>(key, value);
    }
    /// <summary>
    /// This uses the same layout as the AuthType-keyed writer, except that the key is any int and
    /// is written as is, with no mapping and no check. For example, key 12 becomes 08 0C and is
    /// followed by the Goods block.
    /// </summary>
    static void Write(System.Collections.Generic.KeyValuePair<int, GameCommon.Data.Goods> pair, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(pair.Key, dest);
        // The header here is 0x12, followed by the Goods as a length-prefixed block that is opened
        // and closed by the token below.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(pair.Value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Starts from pair, so missing fields keep its values. If field 1 repeats, the last
    /// key wins. The Goods reader gets the value read so far.
    /// </summary>
    static System.Collections.Generic.KeyValuePair<int, GameCommon.Data.Goods> Read(System.Collections.Generic.KeyValuePair<int, GameCommon.Data.Goods> pair, ProtoBuf.ProtoReader source)
    {
        int num;
        int key = pair.Key;
        GameCommon.Data.Goods value = pair.Value;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Any int is accepted as the key here, negative ones included. The AuthType
                    // reader, by contrast, throws on numbers that have no member.
                    key = source.ReadInt32();
                    break;
                case 2:
                    {
                        // As in the AuthType entry, the sub-item limits the nested Goods read to
                        // its own length. EndSubItem must receive this same token before the loop
                        // reads the next header.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        value = Read(value, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    break;
                default:
                    // Skipping here lets this entry tolerate fields it does not know.
                    source.SkipField();
                    break;
            }
        }
        // The returned pair combines whatever fields were found with the values from pair for
        // those that were not.
        return new System.Collections.Generic.KeyValuePair<int, GameCommon.Data.Goods>(key, value);
    }
    /// <summary>
    /// Writes a ResultCode as field 1, holding a fixed wire number for each member, equal to the enum's
    /// own value. Apart from Ok (1), every number is negative and so takes 10 bytes as a
    /// varint. No member maps to 0.
    /// </summary>
    static void Write(GameCommon.Data.ResultCode value, ProtoBuf.ProtoWriter dest)
    {
        // The header is 0x08, followed by one varint. Ok gives the two bytes 08 01, while Fail
        // gives 08 then FF FF FF FF FF FF FF FF FF 01, eleven bytes in all.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // The cases are not in numeric order. ExceptionOccured (-50003) sits among the -1000x
        // codes, and numbers such as -20112, -20613 and -20803 to -20810 have no member. Before
        // adding a code, check the whole table for a number that is already taken.
        switch (value)
        {
            // Ok is the only positive number in the table. Every other case writes a negative
            // number, grouped by its leading digits into bands.
            case GameCommon.Data.ResultCode.Ok:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case GameCommon.Data.ResultCode.Fail:
                ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
                break;
            // The band from -100 to -104 is consecutive, and after it the next number used is
            // -10000.
            case GameCommon.Data.ResultCode.NetworkFail:
                ProtoBuf.ProtoWriter.WriteInt32(-100, dest);
                break;
            case GameCommon.Data.ResultCode.RequestFail:
                ProtoBuf.ProtoWriter.WriteInt32(-101, dest);
                break;
            case GameCommon.Data.ResultCode.CommandRequired:
                ProtoBuf.ProtoWriter.WriteInt32(-102, dest);
                break;
            case GameCommon.Data.ResultCode.CommandNotFound:
                ProtoBuf.ProtoWriter.WriteInt32(-103, dest);
                break;
            case GameCommon.Data.ResultCode.SessionNotFound:
                ProtoBuf.ProtoWriter.WriteInt32(-104, dest);
                break;
            case GameCommon.Data.ResultCode.InternalFail:
                // The -1000x band runs from -10000 to -10003 with no gaps.
                ProtoBuf.ProtoWriter.WriteInt32(-10000, dest);
                break;
            case GameCommon.Data.ResultCode.DbFail:
                ProtoBuf.ProtoWriter.WriteInt32(-10001, dest);
                break;
            case GameCommon.Data.ResultCode.CacheFail:
                ProtoBuf.ProtoWriter.WriteInt32(-10002, dest);
                break;
            case GameCommon.Data.ResultCode.ParameterFail:
                ProtoBuf.ProtoWriter.WriteInt32(-10003, dest);
                break;
            case GameCommon.Data.ResultCode.ExceptionOccured:
                ProtoBuf.ProtoWriter.WriteInt32(-50003, dest);
                break;
            // LogicFail is an ordinary member with its own number, -20000. It is not the fallback
            // for unlisted values; those reach the default case and throw.
            case GameCommon.Data.ResultCode.LogicFail:
                ProtoBuf.ProtoWriter.WriteInt32(-20000, dest);
                break;
            // The -201xx band numbers upward from -20101, so a new code in this band would take
            // the next free number after -20115.
            case GameCommon.Data.ResultCode.NotEnoughStamina:
                ProtoBuf.ProtoWriter.WriteInt32(-20101, dest);
                break;
            case GameCommon.Data.ResultCode.NotEnoughRaidStamina:
                ProtoBuf.ProtoWriter.WriteInt32(-20102, dest);
                break;
            case GameCommon.Data.ResultCode.NotEnoughGold:
                ProtoBuf.ProtoWriter.WriteInt32(-20103, dest);
                break;
            case GameCommon.Data.ResultCode.NotEnoughRuby:
                ProtoBuf.ProtoWriter.WriteInt32(-20104, dest);
                break;
            case GameCommon.Data.ResultCode.NotEnoughFame:
                ProtoBuf.ProtoWriter.WriteInt32(-20105, dest);
                break;
            case GameCommon.Data.ResultCode.NotEnoughRank:
                ProtoBuf.ProtoWriter.WriteInt32(-20106, dest);
                break;
            case GameCommon.Data.ResultCode.NotEnoughStageGrade:
                ProtoBuf.ProtoWriter.WriteInt32(-20107, dest);
                break;
            case GameCommon.Data.ResultCode.NotEnoughMedal:
                ProtoBuf.ProtoWriter.WriteInt32(-20108, dest);
                break;
            case GameCommon.Data.ResultCode.NotEnoughJackpotKey:
                ProtoBuf.ProtoWriter.WriteInt32(-20109, dest);
                break;
            case GameCommon.Data.ResultCode.NotEnoughVipLevel:
                ProtoBuf.ProtoWriter.WriteInt32(-20110, dest);
                break;
            case GameCommon.Data.ResultCode.NotEnoughQuota:
                ProtoBuf.ProtoWriter.WriteInt32(-20111, dest);
                break;
            case GameCommon.Data.ResultCode.NotEnoughSoulStone:
                ProtoBuf.ProtoWriter.WriteInt32(-20113, dest);
                break;
            case GameCommon.Data.ResultCode.NotEnoughMonthlyQuota:
                ProtoBuf.ProtoWriter.WriteInt32(-20114, dest);
                break;
            case GameCommon.Data.ResultCode.NotEnoughEndlessStar:
                ProtoBuf.ProtoWriter.WriteInt32(-20115, dest);
                break;
            // The -202xx band runs from -20201 to -20210 in order and then jumps to -20222. The
            // numbers -20211 to -20221 have no member.
            case GameCommon.Data.ResultCode.GainInvalidShopProduct:
                ProtoBuf.ProtoWriter.WriteInt32(-20201, dest);
                break;
            case GameCommon.Data.ResultCode.GainFailedFullInventory:
                ProtoBuf.ProtoWriter.WriteInt32(-20202, dest);
                break;
            case GameCommon.Data.ResultCode.GainFailedMaxGold:
                ProtoBuf.ProtoWriter.WriteInt32(-20203, dest);
                break;
            case GameCommon.Data.ResultCode.GainFailedMaxFame:
                ProtoBuf.ProtoWriter.WriteInt32(-20204, dest);
                break;
            case GameCommon.Data.ResultCode.GainFailedMaxStamina:
                ProtoBuf.ProtoWriter.WriteInt32(-20205, dest);
                break;
            case GameCommon.Data.ResultCode.GainFailedMaxRuby:
                ProtoBuf.ProtoWriter.WriteInt32(-20206, dest);
                break;
            case GameCommon.Data.ResultCode.GainFailedMaxMedal:
                ProtoBuf.ProtoWriter.WriteInt32(-20207, dest);
                break;
            case GameCommon.Data.ResultCode.GainFailedInvalidGoods:
                ProtoBuf.ProtoWriter.WriteInt32(-20208, dest);
                break;
            case GameCommon.Data.ResultCode.GainFailedNegativeValue:
                ProtoBuf.ProtoWriter.WriteInt32(-20209, dest);
                break;
            case GameCommon.Data.ResultCode.GainFailedMaxRaidStamina:
                ProtoBuf.ProtoWriter.WriteInt32(-20210, dest);
                break;
            case GameCommon.Data.ResultCode.GainFailedMaxJackpotKey:
                ProtoBuf.ProtoWriter.WriteInt32(-20222, dest);
                break;
            case GameCommon.Data.ResultCode.GainFailedMaxSoulStone:
                ProtoBuf.ProtoWriter.WriteInt32(-20223, dest);
                break;
            case GameCommon.Data.ResultCode.GainFailedMaxQuickPlayTicket:
                ProtoBuf.ProtoWriter.WriteInt32(-20224, dest);
                break;
            case GameCommon.Data.ResultCode.GainFailedMaxEndlessStar:
                ProtoBuf.ProtoWriter.WriteInt32(-20225, dest);
                break;
            // The -203xx band is split into short runs: -20301 to -20306, -20311 to -20313, -20321
            // to -20324, -20331 to -20334 and -20341 to -20344. The numbers between these runs are
            // free.
            case GameCommon.Data.ResultCode.UserNameInvalid:
                ProtoBuf.ProtoWriter.WriteInt32(-20301, dest);
                break;
            case GameCommon.Data.ResultCode.UserNameDuplicate:
                ProtoBuf.ProtoWriter.WriteInt32(-20302, dest);
                break;
            case GameCommon.Data.ResultCode.TeamNameInvalid:
                ProtoBuf.ProtoWriter.WriteInt32(-20303, dest);
                break;
            case GameCommon.Data.ResultCode.MainTeamLeaderEmpty:
                ProtoBuf.ProtoWriter.WriteInt32(-20304, dest);
                break;
            case GameCommon.Data.ResultCode.UserNotFound:
                ProtoBuf.ProtoWriter.WriteInt32(-20305, dest);
                break;
            case GameCommon.Data.ResultCode.UserNameNotChanged:
                ProtoBuf.ProtoWriter.WriteInt32(-20306, dest);
                break;
            case GameCommon.Data.ResultCode.StaminaRefillNotNow:
                ProtoBuf.ProtoWriter.WriteInt32(-20311, dest);
                break;
            case GameCommon.Data.ResultCode.RaidStaminaRefillNotNow:
                ProtoBuf.ProtoWriter.WriteInt32(-20312, dest);
                break;
            case GameCommon.Data.ResultCode.StaminaCoolTime:
                ProtoBuf.ProtoWriter.WriteInt32(-20313, dest);
                break;
            case GameCommon.Data.ResultCode.InviteCoolTime:
                ProtoBuf.ProtoWriter.WriteInt32(-20321, dest);
                break;
            case GameCommon.Data.ResultCode.InviteAlreadyUser:
                ProtoBuf.ProtoWriter.WriteInt32(-20322, dest);
                break;
            case GameCommon.Data.ResultCode.FriendCoolTime:
                ProtoBuf.ProtoWriter.WriteInt32(-20323, dest);
                break;
            case GameCommon.Data.ResultCode.CommentInvalid:
                ProtoBuf.ProtoWriter.WriteInt32(-20324, dest);
                break;
            case GameCommon.Data.ResultCode.MissionNotCompleted:
                ProtoBuf.ProtoWriter.WriteInt32(-20331, dest);
                break;
            case GameCommon.Data.ResultCode.MissionRewardAlreadyReceived:
                ProtoBuf.ProtoWriter.WriteInt32(-20332, dest);
                break;
            case GameCommon.Data.ResultCode.AwakeningNotPicked:
                ProtoBuf.ProtoWriter.WriteInt32(-20333, dest);
                break;
            case GameCommon.Data.ResultCode.RaiseStatMaxFail:
                ProtoBuf.ProtoWriter.WriteInt32(-20334, dest);
                break;
            case GameCommon.Data.ResultCode.PlayLimitExceed:
                ProtoBuf.ProtoWriter.WriteInt32(-20341, dest);
                break;
            case GameCommon.Data.ResultCode.StageClose:
                ProtoBuf.ProtoWriter.WriteInt32(-20342, dest);
                break;
            case GameCommon.Data.ResultCode.DayChangeNotYet:
                ProtoBuf.ProtoWriter.WriteInt32(-20343, dest);
                break;
            case GameCommon.Data.ResultCode.BreakStageRules:
                ProtoBuf.ProtoWriter.WriteInt32(-20344, dest);
                break;
            // The -204xx band runs from -20401 to -20409 and then jumps to -20435, leaving -20410
            // to -20434 unused.
            case GameCommon.Data.ResultCode.PriceNotMatch:
                ProtoBuf.ProtoWriter.WriteInt32(-20401, dest);
                break;
            case GameCommon.Data.ResultCode.BuyLimitExceed:
                ProtoBuf.ProtoWriter.WriteInt32(-20402, dest);
                break;
            case GameCommon.Data.ResultCode.BuyNotEffective:
                ProtoBuf.ProtoWriter.WriteInt32(-20403, dest);
                break;
            case GameCommon.Data.ResultCode.NotOnSale:
                ProtoBuf.ProtoWriter.WriteInt32(-20404, dest);
                break;
            case GameCommon.Data.ResultCode.PaymentOptionInvalid:
                ProtoBuf.ProtoWriter.WriteInt32(-20405, dest);
                break;
            case GameCommon.Data.ResultCode.PrePurchaseProductRequired:
                ProtoBuf.ProtoWriter.WriteInt32(-20406, dest);
                break;
            case GameCommon.Data.ResultCode.RubySubscriptionExpired:
                ProtoBuf.ProtoWriter.WriteInt32(-20407, dest);
                break;
            case GameCommon.Data.ResultCode.RubySubscriptionAlreadyReceived:
                ProtoBuf.ProtoWriter.WriteInt32(-20408, dest);
                break;
            case GameCommon.Data.ResultCode.ResetFriendCoolTimeNotEffective:
                ProtoBuf.ProtoWriter.WriteInt32(-20409, dest);
                break;
            case GameCommon.Data.ResultCode.StaminaFulled:
                ProtoBuf.ProtoWriter.WriteInt32(-20435, dest);
                break;
            case GameCommon.Data.ResultCode.GrowPackageRewardAlreadyTaken:
                ProtoBuf.ProtoWriter.WriteInt32(-20436, dest);
                break;
            // The coupon members take consecutive numbers from -20437 to -20456, regardless of the
            // digits in their names. For example, CouponC201 is -20443, CouponC211 is -20449 and
            // CouponC301 is -20456, so a coupon's number cannot be worked out from its name.
            case GameCommon.Data.ResultCode.CouponC101:
                ProtoBuf.ProtoWriter.WriteInt32(-20437, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC102:
                ProtoBuf.ProtoWriter.WriteInt32(-20438, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC103:
                ProtoBuf.ProtoWriter.WriteInt32(-20439, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC104:
                ProtoBuf.ProtoWriter.WriteInt32(-20440, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC105:
                ProtoBuf.ProtoWriter.WriteInt32(-20441, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC106:
                ProtoBuf.ProtoWriter.WriteInt32(-20442, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC201:
                ProtoBuf.ProtoWriter.WriteInt32(-20443, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC202:
                ProtoBuf.ProtoWriter.WriteInt32(-20444, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC203:
                ProtoBuf.ProtoWriter.WriteInt32(-20445, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC204:
                ProtoBuf.ProtoWriter.WriteInt32(-20446, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC205:
                ProtoBuf.ProtoWriter.WriteInt32(-20447, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC206:
                ProtoBuf.ProtoWriter.WriteInt32(-20448, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC211:
                ProtoBuf.ProtoWriter.WriteInt32(-20449, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC212:
                ProtoBuf.ProtoWriter.WriteInt32(-20450, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC213:
                ProtoBuf.ProtoWriter.WriteInt32(-20451, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC214:
                ProtoBuf.ProtoWriter.WriteInt32(-20452, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC221:
                ProtoBuf.ProtoWriter.WriteInt32(-20453, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC222:
                ProtoBuf.ProtoWriter.WriteInt32(-20454, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC223:
                ProtoBuf.ProtoWriter.WriteInt32(-20455, dest);
                break;
            case GameCommon.Data.ResultCode.CouponC301:
                ProtoBuf.ProtoWriter.WriteInt32(-20456, dest);
                break;
            // The -205xx band runs from -20501 to -20507 with no gaps.
            case GameCommon.Data.ResultCode.FriendRaidNotFound:
                ProtoBuf.ProtoWriter.WriteInt32(-20501, dest);
                break;
            case GameCommon.Data.ResultCode.FriendRaidAlreadyFinished:
                ProtoBuf.ProtoWriter.WriteInt32(-20502, dest);
                break;
            case GameCommon.Data.ResultCode.FriendRaidNotCleared:
                ProtoBuf.ProtoWriter.WriteInt32(-20503, dest);
                break;
            case GameCommon.Data.ResultCode.FriendRaidRewardTimeout:
                ProtoBuf.ProtoWriter.WriteInt32(-20504, dest);
                break;
            case GameCommon.Data.ResultCode.FriendRaidNoRewardToTake:
                ProtoBuf.ProtoWriter.WriteInt32(-20505, dest);
                break;
            case GameCommon.Data.ResultCode.FriendRaidRewardAlreadyTaken:
                ProtoBuf.ProtoWriter.WriteInt32(-20506, dest);
                break;
            case GameCommon.Data.ResultCode.BossHpUnderLimit:
                ProtoBuf.ProtoWriter.WriteInt32(-20507, dest);
                break;
            // The -206xx band starts at -20607, and -20601 to -20606 have no member.
            case GameCommon.Data.ResultCode.GroupInvalidTarget:
                ProtoBuf.ProtoWriter.WriteInt32(-20607, dest);
                break;
            case GameCommon.Data.ResultCode.GroupNeedConfirm:
                ProtoBuf.ProtoWriter.WriteInt32(-20608, dest);
                break;
            case GameCommon.Data.ResultCode.GroupAlreadyRequested:
                ProtoBuf.ProtoWriter.WriteInt32(-20609, dest);
                break;
            case GameCommon.Data.ResultCode.GroupAlreadyGroup:
                ProtoBuf.ProtoWriter.WriteInt32(-20610, dest);
                break;
            case GameCommon.Data.ResultCode.GroupFull:
                ProtoBuf.ProtoWriter.WriteInt32(-20611, dest);
                break;
            case GameCommon.Data.ResultCode.GroupRequesterFull:
                ProtoBuf.ProtoWriter.WriteInt32(-20612, dest);
                break;
            case GameCommon.Data.ResultCode.FriendDeletedRecently:
                ProtoBuf.ProtoWriter.WriteInt32(-20614, dest);
                break;
            case GameCommon.Data.ResultCode.GroupDeletedLimitExceed:
                ProtoBuf.ProtoWriter.WriteInt32(-20615, dest);
                break;
            case GameCommon.Data.ResultCode.FriendRequestTypeFail:
                ProtoBuf.ProtoWriter.WriteInt32(-20616, dest);
                break;
            case GameCommon.Data.ResultCode.IncomingFriendRequestFull:
                ProtoBuf.ProtoWriter.WriteInt32(-20617, dest);
                break;
            case GameCommon.Data.ResultCode.FriendNotFound:
                ProtoBuf.ProtoWriter.WriteInt32(-20618, dest);
                break;
            case GameCommon.Data.ResultCode.FriendDataNotSynchronized:
                ProtoBuf.ProtoWriter.WriteInt32(-20619, dest);
                break;
            case GameCommon.Data.ResultCode.GroupMyConfirmLimitExceed:
                ProtoBuf.ProtoWriter.WriteInt32(-20620, dest);
                break;
            case GameCommon.Data.ResultCode.GroupFriendConfirmLimitExceed:
                ProtoBuf.ProtoWriter.WriteInt32(-20621, dest);
                break;
            // NotPermitted is the only member in the -207xx band.
            case GameCommon.Data.ResultCode.NotPermitted:
                ProtoBuf.ProtoWriter.WriteInt32(-20701, dest);
                break;
            // The -208xx band opens with -20801 and -20802 and resumes at -20811.
            case GameCommon.Data.ResultCode.ChatChannelFull:
                ProtoBuf.ProtoWriter.WriteInt32(-20801, dest);
                break;
            case GameCommon.Data.ResultCode.ChatChannelAlreadyJoined:
                ProtoBuf.ProtoWriter.WriteInt32(-20802, dest);
                break;
            case GameCommon.Data.ResultCode.PrivateChatRequestLimitExceed:
                ProtoBuf.ProtoWriter.WriteInt32(-20811, dest);
                break;
            case GameCommon.Data.ResultCode.PrivateChatRequestInvalid:
                ProtoBuf.ProtoWriter.WriteInt32(-20812, dest);
                break;
            case GameCommon.Data.ResultCode.PrivateChatRequestAlreadySent:
                ProtoBuf.ProtoWriter.WriteInt32(-20813, dest);
                break;
            // The -209xx band runs from -20901 to -20911 with no gaps.
            case GameCommon.Data.ResultCode.GuildNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(-20901, dest);
                break;
            case GameCommon.Data.ResultCode.GuildMemberFull:
                ProtoBuf.ProtoWriter.WriteInt32(-20902, dest);
                break;
            case GameCommon.Data.ResultCode.GuildAlreadyRequested:
                ProtoBuf.ProtoWriter.WriteInt32(-20903, dest);
                break;
            case GameCommon.Data.ResultCode.GuildAlreadyJoined:
                ProtoBuf.ProtoWriter.WriteInt32(-20904, dest);
                break;
            case GameCommon.Data.ResultCode.GuildLeftRecently:
                ProtoBuf.ProtoWriter.WriteInt32(-20905, dest);
                break;
            case GameCommon.Data.ResultCode.GuildNameInvalid:
                ProtoBuf.ProtoWriter.WriteInt32(-20906, dest);
                break;
            case GameCommon.Data.ResultCode.GuildNameDuplicate:
                ProtoBuf.ProtoWriter.WriteInt32(-20907, dest);
                break;
            case GameCommon.Data.ResultCode.GuildNotMember:
                ProtoBuf.ProtoWriter.WriteInt32(-20908, dest);
                break;
            case GameCommon.Data.ResultCode.GuildContributionInvalidGoods:
                ProtoBuf.ProtoWriter.WriteInt32(-20909, dest);
                break;
            case GameCommon.Data.ResultCode.GuildDailyFreeContributionCountExcess:
                ProtoBuf.ProtoWriter.WriteInt32(-20910, dest);
                break;
            case GameCommon.Data.ResultCode.GuildNoticeInvalid:
                ProtoBuf.ProtoWriter.WriteInt32(-20911, dest);
                break;
            // The -3xxxx band is made of runs that start at -30000, -30011, -30101, -30200, -30230
            // and -30300, with the numbers between them unused.
            case GameCommon.Data.ResultCode.AuthenticationFail:
                ProtoBuf.ProtoWriter.WriteInt32(-30000, dest);
                break;
            case GameCommon.Data.ResultCode.SaNoUser:
                ProtoBuf.ProtoWriter.WriteInt32(-30001, dest);
                break;
            case GameCommon.Data.ResultCode.FacebookAuthenFail:
                ProtoBuf.ProtoWriter.WriteInt32(-30011, dest);
                break;
            case GameCommon.Data.ResultCode.BindNoSessionFail:
                ProtoBuf.ProtoWriter.WriteInt32(-30101, dest);
                break;
            case GameCommon.Data.ResultCode.BindStubbornFail:
                ProtoBuf.ProtoWriter.WriteInt32(-30102, dest);
                break;
            case GameCommon.Data.ResultCode.LoginFailed:
                ProtoBuf.ProtoWriter.WriteInt32(-30200, dest);
                break;
            case GameCommon.Data.ResultCode.UserBanned:
                ProtoBuf.ProtoWriter.WriteInt32(-30201, dest);
                break;
            case GameCommon.Data.ResultCode.UserUnregistered:
                ProtoBuf.ProtoWriter.WriteInt32(-30202, dest);
                break;
            case GameCommon.Data.ResultCode.XignCodeFailed:
                ProtoBuf.ProtoWriter.WriteInt32(-30203, dest);
                break;
            case GameCommon.Data.ResultCode.InvalidClientVersion:
                ProtoBuf.ProtoWriter.WriteInt32(-30230, dest);
                break;
            case GameCommon.Data.ResultCode.InvalidUserDataVersion:
                ProtoBuf.ProtoWriter.WriteInt32(-30231, dest);
                break;
            case GameCommon.Data.ResultCode.AuthAlreadyBind:
                ProtoBuf.ProtoWriter.WriteInt32(-30300, dest);
                break;
            // The -4000x band runs from -40000 to -40007 with no gaps. It is followed by the
            // single code -41001.
            case GameCommon.Data.ResultCode.PaymentFail:
                ProtoBuf.ProtoWriter.WriteInt32(-40000, dest);
                break;
            case GameCommon.Data.ResultCode.PaymentInvalidReceipt:
                ProtoBuf.ProtoWriter.WriteInt32(-40001, dest);
                break;
            case GameCommon.Data.ResultCode.PaymentNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(-40002, dest);
                break;
            case GameCommon.Data.ResultCode.PaymentAlreadyGiven:
                ProtoBuf.ProtoWriter.WriteInt32(-40003, dest);
                break;
            case GameCommon.Data.ResultCode.PaymentGivenWithoutReceiptToken:
                ProtoBuf.ProtoWriter.WriteInt32(-40004, dest);
                break;
            case GameCommon.Data.ResultCode.PaymentUnparsableReceipt:
                ProtoBuf.ProtoWriter.WriteInt32(-40005, dest);
                break;
            case GameCommon.Data.ResultCode.PaymentRefunded:
                ProtoBuf.ProtoWriter.WriteInt32(-40006, dest);
                break;
            case GameCommon.Data.ResultCode.PaymentInvalidProduct:
                ProtoBuf.ProtoWriter.WriteInt32(-40007, dest);
                break;
            case GameCommon.Data.ResultCode.NudgeRewardAlreadyTaken:
                ProtoBuf.ProtoWriter.WriteInt32(-41001, dest);
                break;
            // This band writes -50001, -50002 and -50004, and -50003 belongs to ExceptionOccured,
            // listed earlier. Together they cover -50001 to -50004 with no gaps.
            case GameCommon.Data.ResultCode.ChannelOffline:
                ProtoBuf.ProtoWriter.WriteInt32(-50001, dest);
                break;
            case GameCommon.Data.ResultCode.UserOffline:
                ProtoBuf.ProtoWriter.WriteInt32(-50002, dest);
                break;
            case GameCommon.Data.ResultCode.ServiceOffline:
                ProtoBuf.ProtoWriter.WriteInt32(-50004, dest);
                break;
            default:
                // A value that is in the enum but not in this switch is not written; it throws
                // here after the field 1 header is already in dest. A new member therefore needs
                // its own case before it can be serialized.
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
}
