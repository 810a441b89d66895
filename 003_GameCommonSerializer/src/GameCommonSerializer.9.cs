using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using GameCommon.Data;
using Core.Utility;
using GameCommon.Message;
using GameCommon.Model;


public sealed partial class GameCommonSerializer: TypeModel
{
    /// <summary>
    /// Reads one map entry whose key is field 1 and whose string value is field 2. It starts from
    /// the pair passed in, so a field absent from the stream keeps the caller's key or value. If a
    /// field repeats, the last occurrence wins. The loop ends when ReadFieldHeader returns 0 at the
    /// end of the entry.
    /// </summary>
    private static KeyValuePair<AuthType, string> Read(KeyValuePair<AuthType, string> kv, ProtoReader reader)
    {
        AuthType key = kv.Key;
        string value = kv.Value;
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                int num2 = reader.ReadInt32();
                AuthType key2;
                // The accepted key codes are 1 to 5, 7 and 8; 6 is not mapped and is rejected like
                // any other unknown code. The table must match the AuthType writer, or entries
                // will not round-trip.
                if (num2 != 1)
                {
                    if (num2 != 2)
                    {
                        if (num2 != 3)
                        {
                            if (num2 != 4)
                            {
                                if (num2 != 5)
                                {
                                    if (num2 != 7)
                                    {
                                        if (num2 != 8)
                                        {
                                            reader.ThrowEnumException(typeof(AuthType), num2);
                                            // ThrowEnumException throws, so this assignment never
                                            // takes effect; it only makes key2 definitely assigned
                                            // for the compiler.
                                            key2 = 0;
                                        }
                                        else
                                        {
                                            key2 = AuthType.GAMECENTER;
                                        }
                                    }
                                    else
                                    {
                                        key2 = AuthType.GOOGLE;
                                    }
                                }
                                else
                                {
                                    key2 = AuthType.GUEST;
                                }
                            }
                            else
                            {
                                key2 = AuthType.KAKAO;
                            }
                        }
                        else
                        {
                            key2 = AuthType.FACEBOOK;
                        }
                    }
                    else
                    {
                        key2 = AuthType.MOVETYPE;
                    }
                }
                else
                {
                    key2 = AuthType.EMAIL;
                }
                key = key2;
            }
            else if (num != 2)
            {
                // Field numbers other than 1 and 2 are skipped, so an entry with extra fields
                // still parses.
                reader.SkipField();
            }
            else
            {
                string text = reader.ReadString();
                // A null string leaves the earlier value in place rather than clearing it.
                if (text != null)
                {
                    value = text;
                }
            }
        }
        kv = new KeyValuePair<AuthType, string>(key, value);
        return kv;
    }
    
    /// <summary>
    /// Every table-driven Write here emits field header 1 as a varint, then the code. Write and the
    /// matching Read must list the same member-to-code pairs. Otherwise a round trip either throws
    /// or yields a different member.
    /// </summary>
    private static void Write(OsType inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (inst == OsType.Mobile)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (inst == OsType.Android)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (inst == OsType.IOS)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (inst == OsType.WP)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else
        {
            // An OsType value outside the four listed members throws here, so nothing is written
            // after the header.
            ProtoWriter.ThrowEnumException(writer, inst);
        }
    }

    /// <summary>
    /// Only the varint is read; the field header has already been consumed by the caller. Codes are
    /// 1 to 4, and 0 has no mapping, so a zero on the wire throws.
    /// </summary>
    private static OsType Read(OsType inst, ProtoReader reader)
    {
        OsType result;
        int num = reader.ReadInt32();
        if (num == 1)
        {
            result = OsType.Mobile;
        }
        else if (num == 2)
        {
            result = OsType.Android;
        }
        else if (num == 3)
        {
            result = OsType.IOS;
        }
        else if (num == 4)
        {
            result = OsType.WP;
        }
        else
        {
            reader.ThrowEnumException(typeof(OsType), num);
            // Never reached, because the call above throws; it only satisfies definite assignment.
            result = default(OsType);
        }
        return result;
    }
    
    /// <summary>
    /// Codes are 0, 11, 12 and 14 to 18. Code 13 has no member, so it cannot be produced here.
    /// </summary>
    private static void Write(MarketType inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (inst == MarketType.NONE)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (inst == MarketType.GOOGLE)
        {
            ProtoWriter.WriteInt32(11, writer);
        }
        else if (inst == MarketType.APPSTORE)
        {
            ProtoWriter.WriteInt32(12, writer);
        }
        else if (inst == MarketType.COUPANG)
        {
            ProtoWriter.WriteInt32(14, writer);
        }
        else if (inst == MarketType.GALAXY)
        {
            ProtoWriter.WriteInt32(15, writer);
        }
        else if (inst == MarketType.TSTORE)
        {
            ProtoWriter.WriteInt32(16, writer);
        }
        else if (inst == MarketType.KTSTORE)
        {
            ProtoWriter.WriteInt32(17, writer);
        }
        else if (inst == MarketType.LGSTORE)
        {
            ProtoWriter.WriteInt32(18, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, inst);
        }
    }

    /// <summary>
    /// Code 13 and anything outside 0, 11, 12 and 14 to 18 throws, for example 10 or 19.
    /// </summary>
    private static MarketType Read(MarketType inst, ProtoReader reader)
    {
        MarketType result;
        int num = reader.ReadInt32();
        if (num == 0)
        {
            result = MarketType.NONE;
        }
        else if (num == 11)
        {
            result = MarketType.GOOGLE;
        }
        else if (num == 12)
        {
            result = MarketType.APPSTORE;
        }
        else if (num == 14)
        {
            result = MarketType.COUPANG;
        }
        else if (num == 15)
        {
            result = MarketType.GALAXY;
        }
        else if (num == 16)
        {
            result = MarketType.TSTORE;
        }
        else if (num == 17)
        {
            result = MarketType.KTSTORE;
        }
        else if (num == 18)
        {
            result = MarketType.LGSTORE;
        }
        else
        {
            reader.ThrowEnumException(typeof(MarketType), num);
            result = MarketType.NONE;
        }
        return result;
    }
    
    private static void Write(UserConfigFlag inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Nothing limits the value here, but Read casts it to short with overflow checking, so
        // only values that fit in a short read back.
        ProtoWriter.WriteInt32((int)inst, writer);
    }

    private static UserConfigFlag Read(UserConfigFlag inst, ProtoReader reader)
    {
        // The checked cast throws OverflowException for any code outside -32768..32767 (40000, for
        // example), not the enum exception the other readers raise. Any code inside that range is
        // accepted as it is, whether or not UserConfigFlag names it, so combined or undefined
        // values pass through unchanged.
        return (UserConfigFlag)checked((short)reader.ReadInt32());
    }
    
    /// <summary>
    /// Codes run 0 to 5 in the order listed, with NONE as 0.
    /// </summary>
    private static void Write(GameResult inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (inst == GameResult.NONE)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (inst == GameResult.WIN)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (inst == GameResult.DRAW)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (inst == GameResult.LOSE)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (inst == GameResult.BAN)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (inst == GameResult.BAN_END)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, inst);
        }
    }

    /// <summary>
    /// Only 0 to 5 are accepted; 6 or a negative code throws.
    /// </summary>
    private static GameResult Read(GameResult inst, ProtoReader reader)
    {
        GameResult result;
        int num = reader.ReadInt32();
        if (num == 0)
        {
            result = GameResult.NONE;
        }
        else if (num == 1)
        {
            result = GameResult.WIN;
        }
        else if (num == 2)
        {
            result = GameResult.DRAW;
        }
        else if (num == 3)
        {
            result = GameResult.LOSE;
        }
        else if (num == 4)
        {
            result = GameResult.BAN;
        }
        else if (num == 5)
        {
            result = GameResult.BAN_END;
        }
        else
        {
            reader.ThrowEnumException(typeof(GameResult), num);
            result = GameResult.NONE;
        }
        return result;
    }
    
    /// <summary>
    /// Codes run 0 to 3, with NONE as 0.
    /// </summary>
    private static void Write(ChatChannelType inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (inst == ChatChannelType.NONE)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (inst == ChatChannelType.WORLD)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (inst == ChatChannelType.TEAM)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (inst == ChatChannelType.TUTORIAL)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, inst);
        }
    }

    /// <summary>
    /// Only 0 to 3 are accepted; anything else throws.
    /// </summary>
    private static ChatChannelType Read(ChatChannelType inst, ProtoReader reader)
    {
        ChatChannelType result;
        int num = reader.ReadInt32();
        if (num == 0)
        {
            result = ChatChannelType.NONE;
        }
        else if (num == 1)
        {
            result = ChatChannelType.WORLD;
        }
        else if (num == 2)
        {
            result = ChatChannelType.TEAM;
        }
        else if (num == 3)
        {
            result = ChatChannelType.TUTORIAL;
        }
        else
        {
            reader.ThrowEnumException(typeof(ChatChannelType), num);
            result = ChatChannelType.NONE;
        }
        return result;
    }
    
    /// <summary>
    /// Codes are grouped by hundreds with gaps, and there is no code 0. A new product needs a code
    /// added both here and in Read.
    /// </summary>
    private static void Write(ShopProductType inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (inst == ShopProductType.BUNDLE_DIAMOND)
        {
            ProtoWriter.WriteInt32(100, writer);
        }
        else if (inst == ShopProductType.BUNDLE_RANDOM)
        {
            ProtoWriter.WriteInt32(120, writer);
        }
        else if (inst == ShopProductType.GET_DIAMOND)
        {
            ProtoWriter.WriteInt32(200, writer);
        }
        else if (inst == ShopProductType.GET_FIGHTERGEM)
        {
            ProtoWriter.WriteInt32(201, writer);
        }
        else if (inst == ShopProductType.GET_RESERVE)
        {
            ProtoWriter.WriteInt32(202, writer);
        }
        else if (inst == ShopProductType.SPEND_RANDOM_NORMAL)
        {
            ProtoWriter.WriteInt32(300, writer);
        }
        else if (inst == ShopProductType.SPEND_RANDOM_PREFERENCE)
        {
            ProtoWriter.WriteInt32(301, writer);
        }
        else if (inst == ShopProductType.SPEND_RANDOM_OWN)
        {
            ProtoWriter.WriteInt32(400, writer);
        }
        else if (inst == ShopProductType.SPEND_RANDOM_EXCHANGE)
        {
            ProtoWriter.WriteInt32(401, writer);
        }
        else if (inst == ShopProductType.SPEND_RANDOM_GUIDE_TEAM)
        {
            ProtoWriter.WriteInt32(402, writer);
        }
        else if (inst == ShopProductType.SPEND_RANDOM_GUIDE_WIN)
        {
            ProtoWriter.WriteInt32(403, writer);
        }
        else if (inst == ShopProductType.SPEND_RANDOM_GUIDE_CONTENT)
        {
            ProtoWriter.WriteInt32(404, writer);
        }
        else if (inst == ShopProductType.SPEND_RANDOM_GUIDE_TRAINING)
        {
            ProtoWriter.WriteInt32(405, writer);
        }
        else if (inst == ShopProductType.SPEND_RANDOM_GUIDE_AUTO)
        {
            ProtoWriter.WriteInt32(406, writer);
        }
        else if (inst == ShopProductType.SPEND_RANDOM_GUIDE_ARENA)
        {
            ProtoWriter.WriteInt32(407, writer);
        }
        else if (inst == ShopProductType.SPEND_RANDOM_GUIDE_4VS4)
        {
            ProtoWriter.WriteInt32(408, writer);
        }
        else if (inst == ShopProductType.SPEND_DIAMOND_FIGHTER)
        {
            ProtoWriter.WriteInt32(500, writer);
        }
        else if (inst == ShopProductType.SPEND_DIAMOND_PIECE)
        {
            ProtoWriter.WriteInt32(501, writer);
        }
        else if (inst == ShopProductType.SPEND_DIAMOND_EXCHANGE)
        {
            ProtoWriter.WriteInt32(502, writer);
        }
        else if (inst == ShopProductType.SPEND_DIAMOND_AREAUNLOCK)
        {
            ProtoWriter.WriteInt32(602, writer);
        }
        else if (inst == ShopProductType.SPEND_DIAMOND_ARENA_MATCH_REFRESH)
        {
            ProtoWriter.WriteInt32(603, writer);
        }
        else if (inst == ShopProductType.SPEND_FIGHTERGEM_PIECE)
        {
            ProtoWriter.WriteInt32(700, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, inst);
        }
    }

    /// <summary>
    /// There is no mapping for 0, so a zero on the wire throws. Codes in the gaps throw as well:
    /// 302, 409, 503, 600 and 601, for example.
    /// </summary>
    private static ShopProductType Read(ShopProductType inst, ProtoReader reader)
    {
        ShopProductType result;
        int num = reader.ReadInt32();
        if (num == 100)
        {
            result = ShopProductType.BUNDLE_DIAMOND;
        }
        else if (num == 120)
        {
            result = ShopProductType.BUNDLE_RANDOM;
        }
        else if (num == 200)
        {
            result = ShopProductType.GET_DIAMOND;
        }
        else if (num == 201)
        {
            result = ShopProductType.GET_FIGHTERGEM;
        }
        else if (num == 202)
        {
            result = ShopProductType.GET_RESERVE;
        }
        else if (num == 300)
        {
            result = ShopProductType.SPEND_RANDOM_NORMAL;
        }
        else if (num == 301)
        {
            result = ShopProductType.SPEND_RANDOM_PREFERENCE;
        }
        else if (num == 400)
        {
            result = ShopProductType.SPEND_RANDOM_OWN;
        }
        else if (num == 401)
        {
            result = ShopProductType.SPEND_RANDOM_EXCHANGE;
        }
        else if (num == 402)
        {
            result = ShopProductType.SPEND_RANDOM_GUIDE_TEAM;
        }
        else if (num == 403)
        {
            result = ShopProductType.SPEND_RANDOM_GUIDE_WIN;
        }
        else if (num == 404)
        {
            result = ShopProductType.SPEND_RANDOM_GUIDE_CONTENT;
        }
        else if (num == 405)
        {
            result = ShopProductType.SPEND_RANDOM_GUIDE_TRAINING;
        }
        else if (num == 406)
        {
            result = ShopProductType.SPEND_RANDOM_GUIDE_AUTO;
        }
        else if (num == 407)
        {
            result = ShopProductType.SPEND_RANDOM_GUIDE_ARENA;
        }
        else if (num == 408)
        {
            result = ShopProductType.SPEND_RANDOM_GUIDE_4VS4;
        }
        else if (num == 500)
        {
            result = ShopProductType.SPEND_DIAMOND_FIGHTER;
        }
        else if (num == 501)
        {
            result = ShopProductType.SPEND_DIAMOND_PIECE;
        }
        else if (num == 502)
        {
            result = ShopProductType.SPEND_DIAMOND_EXCHANGE;
        }
        else if (num == 602)
        {
            result = ShopProductType.SPEND_DIAMOND_AREAUNLOCK;
        }
        else if (num == 603)
        {
            result = ShopProductType.SPEND_DIAMOND_ARENA_MATCH_REFRESH;
        }
        else if (num == 700)
        {
            result = ShopProductType.SPEND_FIGHTERGEM_PIECE;
        }
        else
        {
            reader.ThrowEnumException(typeof(ShopProductType), num);
            // Never reached, because the call above throws.
            result = default(ShopProductType);
        }
        return result;
    }
    
    /// <summary>
    /// The codes are fixed numbers and are not in ascending order in this chain. Because they are
    /// distinct, the order of tests does not matter, but Read must list exactly the same pairs.
    /// </summary>
    private static void Write(LocaleCode inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (inst == LocaleCode.None)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (inst == LocaleCode.ENGLISH)
        {
            ProtoWriter.WriteInt32(1033, writer);
        }
        else if (inst == LocaleCode.KOREAN)
        {
            ProtoWriter.WriteInt32(1042, writer);
        }
        else if (inst == LocaleCode.JAPANESE)
        {
            ProtoWriter.WriteInt32(1041, writer);
        }
        else if (inst == LocaleCode.PORTUGUESE)
        {
            ProtoWriter.WriteInt32(2052, writer);
        }
        else if (inst == LocaleCode.FRENCH)
        {
            ProtoWriter.WriteInt32(1028, writer);
        }
        else if (inst == LocaleCode.GERMAN)
        {
            ProtoWriter.WriteInt32(1031, writer);
        }
        else if (inst == LocaleCode.ITALIAN)
        {
            ProtoWriter.WriteInt32(1036, writer);
        }
        else if (inst == LocaleCode.SPANISH)
        {
            ProtoWriter.WriteInt32(1034, writer);
        }
        else if (inst == LocaleCode.RUSSIAN)
        {
            ProtoWriter.WriteInt32(1049, writer);
        }
        else if (inst == LocaleCode.THAI)
        {
            ProtoWriter.WriteInt32(1054, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, inst);
        }
    }

    /// <summary>
    /// Only 0 and the ten listed codes are accepted; any other number throws.
    /// </summary>
    private static LocaleCode Read(LocaleCode inst, ProtoReader reader)
    {
        LocaleCode result;
        int num = reader.ReadInt32();
        if (num == 0)
        {
            result = LocaleCode.None;
        }
        else if (num == 1033)
        {
            result = LocaleCode.ENGLISH;
        }
        else if (num == 1042)
        {
            result = LocaleCode.KOREAN;
        }
        else if (num == 1041)
        {
            result = LocaleCode.JAPANESE;
        }
        else if (num == 2052)
        {
            result = LocaleCode.PORTUGUESE;
        }
        else if (num == 1028)
        {
            result = LocaleCode.FRENCH;
        }
        else if (num == 1031)
        {
            result = LocaleCode.GERMAN;
        }
        else if (num == 1036)
        {
            result = LocaleCode.ITALIAN;
        }
        else if (num == 1034)
        {
            result = LocaleCode.SPANISH;
        }
        else if (num == 1049)
        {
            result = LocaleCode.RUSSIAN;
        }
        else if (num == 1054)
        {
            result = LocaleCode.THAI;
        }
        else
        {
            reader.ThrowEnumException(typeof(LocaleCode), num);
            result = LocaleCode.None;
        }
        return result;
    }
    
    private static void Write(UserTutorial inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The wire code is the enum's numeric value, so renumbering UserTutorial members changes
        // what is sent and what older data decodes to.
        ProtoWriter.WriteInt32((int)inst, writer);
    }

    private static UserTutorial Read(UserTutorial inst, ProtoReader reader)
    {
        // Any int is accepted without a check, so a code that UserTutorial does not name comes
        // back as that raw number cast to the enum.
        return (UserTutorial)reader.ReadInt32();
    }
    
    private static void Write(UserTutorialProgress inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The wire code is the enum's numeric value, so renumbering UserTutorialProgress members
        // changes the wire format.
        ProtoWriter.WriteInt32((int)inst, writer);
    }

    private static UserTutorialProgress Read(UserTutorialProgress inst, ProtoReader reader)
    {
        // As with UserTutorial, any int reads back as that raw number cast to
        // UserTutorialProgress; no value is rejected.
        return (UserTutorialProgress)reader.ReadInt32();
    }
    
    /// <summary>
    /// Codes run 0 to 3, with None as 0.
    /// </summary>
    private static void Write(CoplayType inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (inst == CoplayType.None)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (inst == CoplayType.MARVEL)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (inst == CoplayType.STARWARS)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (inst == CoplayType.TransformerS)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, inst);
        }
    }

    /// <summary>
    /// Only 0 to 3 are accepted; anything else throws.
    /// </summary>
    private static CoplayType Read(CoplayType inst, ProtoReader reader)
    {
        CoplayType result;
        int num = reader.ReadInt32();
        if (num == 0)
        {
            result = CoplayType.None;
        }
        else if (num == 1)
        {
            result = CoplayType.MARVEL;
        }
        else if (num == 2)
        {
            result = CoplayType.STARWARS;
        }
        else if (num == 3)
        {
            result = CoplayType.TransformerS;
        }
        else
        {
            reader.ThrowEnumException(typeof(CoplayType), num);
            result = CoplayType.None;
        }
        return result;
    }
    
    /// <summary>
    /// Always writes both fields, key as field 1 and value as field 2, even when the value is 0. An
    /// unmapped key throws before field 2 is written, so a partial entry is never completed.
    /// </summary>
    private static void Write(KeyValuePair<AuthType, int> kv, ProtoWriter writer)
    {
        AuthType key = kv.Key;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        AuthType authType = key;
        if (authType == AuthType.EMAIL)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (authType == AuthType.MOVETYPE)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (authType == AuthType.FACEBOOK)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (authType == AuthType.KAKAO)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (authType == AuthType.GUEST)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else if (authType == AuthType.GOOGLE)
        {
            ProtoWriter.WriteInt32(7, writer);
        }
        else if (authType == AuthType.GAMECENTER)
        {
            ProtoWriter.WriteInt32(8, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, authType);
        }
        int value = kv.Value;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
    }

    /// <summary>
    /// Mirrors the string-valued reader. It starts from the pair passed in, and the last occurrence
    /// of a repeated field wins. The value is a plain varint, so there is no null case to guard.
    /// </summary>
    private static KeyValuePair<AuthType, int> Read(KeyValuePair<AuthType, int> kv, ProtoReader reader)
    {
        AuthType key = kv.Key;
        int value = kv.Value;
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                int num2 = reader.ReadInt32();
                AuthType key2;
                // The key codes are the same 1 to 5, 7 and 8 as the writer above. Code 6 throws.
                if (num2 != 1)
                {
                    if (num2 != 2)
                    {
                        if (num2 != 3)
                        {
                            if (num2 != 4)
                            {
                                if (num2 != 5)
                                {
                                    if (num2 != 7)
                                    {
                                        if (num2 != 8)
                                        {
                                            reader.ThrowEnumException(typeof(AuthType), num2);
                                            // Never takes effect, because the call above throws.
                                            key2 = 0;
                                        }
                                        else
                                        {
                                            key2 = AuthType.GAMECENTER;
                                        }
                                    }
                                    else
                                    {
                                        key2 = AuthType.GOOGLE;
                                    }
                                }
                                else
                                {
                                    key2 = AuthType.GUEST;
                                }
                            }
                            else
                            {
                                key2 = AuthType.KAKAO;
                            }
                        }
                        else
                        {
                            key2 = AuthType.FACEBOOK;
                        }
                    }
                    else
                    {
                        key2 = AuthType.MOVETYPE;
                    }
                }
                else
                {
                    key2 = AuthType.EMAIL;
                }
                key = key2;
            }
            else if (num != 2)
            {
                // Unknown field numbers are skipped rather than rejected.
                reader.SkipField();
            }
            else
            {
                value = reader.ReadInt32();
            }
        }
        kv = new KeyValuePair<AuthType, int>(key, value);
        return kv;
    }
    
    /// <summary>
    /// Codes run 0 to 9 in the order listed, with NONE as 0.
    /// </summary>
    private static void Write(EndlessLeagueType inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (inst == EndlessLeagueType.NONE)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (inst == EndlessLeagueType.AMATEUR)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (inst == EndlessLeagueType.TEAM)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (inst == EndlessLeagueType.PROTEAM)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (inst == EndlessLeagueType.CHAMPIONS)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (inst == EndlessLeagueType.LEGEND)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else if (inst == EndlessLeagueType.LEGEND2)
        {
            ProtoWriter.WriteInt32(6, writer);
        }
        else if (inst == EndlessLeagueType.LEGEND3)
        {
            ProtoWriter.WriteInt32(7, writer);
        }
        else if (inst == EndlessLeagueType.COPLAY_MARVEL)
        {
            ProtoWriter.WriteInt32(8, writer);
        }
        else if (inst == EndlessLeagueType.COPLAY_TRANSFORMERS)
        {
            ProtoWriter.WriteInt32(9, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, inst);
        }
    }

    /// <summary>
    /// Only 0 to 9 are accepted; 10 or a negative code throws.
    /// </summary>
    private static EndlessLeagueType Read(EndlessLeagueType inst, ProtoReader reader)
    {
        EndlessLeagueType result;
        int num = reader.ReadInt32();
        if (num == 0)
        {
            result = EndlessLeagueType.NONE;
        }
        else if (num == 1)
        {
            result = EndlessLeagueType.AMATEUR;
        }
        else if (num == 2)
        {
            result = EndlessLeagueType.TEAM;
        }
        else if (num == 3)
        {
            result = EndlessLeagueType.PROTEAM;
        }
        else if (num == 4)
        {
            result = EndlessLeagueType.CHAMPIONS;
        }
        else if (num == 5)
        {
            result = EndlessLeagueType.LEGEND;
        }
        else if (num == 6)
        {
            result = EndlessLeagueType.LEGEND2;
        }
        else if (num == 7)
        {
            result = EndlessLeagueType.LEGEND3;
        }
        else if (num == 8)
        {
            result = EndlessLeagueType.COPLAY_MARVEL;
        }
        else if (num == 9)
        {
            result = EndlessLeagueType.COPLAY_TRANSFORMERS;
        }
        else
        {
            reader.ThrowEnumException(typeof(EndlessLeagueType), num);
            result = EndlessLeagueType.NONE;
        }
        return result;
    }
    
}
