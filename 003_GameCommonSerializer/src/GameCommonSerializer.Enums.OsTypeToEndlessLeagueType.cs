/*
 * Converts game enums, and two kinds of map entry keyed by AuthType, to and from the protobuf-net
 * wire format, as hand-written members of a TypeModel subclass. Most enum Write methods emit field
 * 1 as a varint holding a fixed code taken from an explicit if-else table. The matching Read maps
 * one Int32 back to a member using the same table in reverse. A value missing from a table makes
 * either side throw through ThrowEnumException, so each Write and Read pair must list the same
 * codes. UserConfigFlag, UserTutorial and UserTutorialProgress have no table and cast straight
 * through. The enum Reads call ReadInt32 without reading a field header, so the caller must
 * already have read the header and positioned the reader on the value; the map-entry Reads walk
 * their own headers.
 */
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
    /// Rebuilds a map entry with an AuthType key and a string value. It starts from the incoming
    /// kv's key and value, so a field absent from the stream leaves that part as passed in. If a
    /// field appears twice, the last one read wins. Example: kv = (Guest, null) and a stream
    /// holding only field 2 = "abc" returns (Guest, "abc").
    /// </summary>
    private static KeyValuePair<AuthType, string> Read(KeyValuePair<AuthType, string> kv, ProtoReader reader)
    {
        AuthType key = kv.Key;
        string value = kv.Value;
        int num;
        // ReadFieldHeader returns 0 at the end of the entry's data, which ends the loop; field 1
        // is the key and field 2 is the value.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // AuthType codes are Impersonation 1, Bot 2, Simple 3, Guest 4, Google 5, Facebook
                // 7 and GameCenter 8. Code 6, and any other number, reaches ThrowEnumException.
                // This table must match the one in the Write for KeyValuePair<AuthType, int> and
                // the one in the Read for that pair.
                int number = reader.ReadInt32();
                AuthType authType;
                if (number != 1)
                {
                    if (number != 2)
                    {
                        if (number != 3)
                        {
                            if (number != 4)
                            {
                                if (number != 5)
                                {
                                    if (number != 7)
                                    {
                                        if (number != 8)
                                        {
                                            reader.ThrowEnumException(typeof(AuthType), number);
                                            // ThrowEnumException throws, so this assignment never
                                            // takes effect; it only makes authType definitely assigned
                                            // for the compiler.
                                            authType = 0;
                                        }
                                        else
                                        {
                                            authType = AuthType.GameCenter;
                                        }
                                    }
                                    else
                                    {
                                        authType = AuthType.Facebook;
                                    }
                                }
                                else
                                {
                                    authType = AuthType.Google;
                                }
                            }
                            else
                            {
                                authType = AuthType.Guest;
                            }
                        }
                        else
                        {
                            authType = AuthType.Simple;
                        }
                    }
                    else
                    {
                        authType = AuthType.Bot;
                    }
                }
                else
                {
                    authType = AuthType.Impersonation;
                }
                // The key is replaced only after the code has mapped to a member; an unknown code
                // throws before this point, so key is never left half-updated.
                key = authType;
            }
            else if (num != 2)
            {
                // Fields other than 1 and 2 are skipped rather than rejected, so an entry that
                // carries extra fields still reads.
                reader.SkipField();
            }
            else
            {
                string text = reader.ReadString();
                // A null string leaves value as it was, which is the incoming kv.Value, instead of
                // overwriting it with null.
                if (text != null)
                {
                    value = text;
                }
            }
        }
        // KeyValuePair cannot be changed in place, so a new pair is built from the collected key
        // and value; callers must use the returned pair, not the argument they passed.
        kv = new KeyValuePair<AuthType, string>(key, value);
        return kv;
    }
    
    /// <summary>
    /// OsType codes are IOS 1, Android 2, Tizen 3 and Windows 4. There is no code 0, so no OsType
    /// value is written as zero.
    /// </summary>
    private static void Write(OsType inst, ProtoWriter writer)
    {
        // Field 1 with varint wire type, the same header every enum Write in this class uses
        // before its value.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (inst == OsType.IOS)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (inst == OsType.Android)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (inst == OsType.Tizen)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (inst == OsType.Windows)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else
        {
            // Any OsType value not matched above, such as a number cast to OsType, throws instead
            // of being written.
            ProtoWriter.ThrowEnumException(writer, inst);
        }
    }

    /// <summary>
    /// Reads one Int32 from the field the caller has positioned on and maps it with the same table
    /// as the Write above.
    /// </summary>
    private static OsType Read(OsType inst, ProtoReader reader)
    {
        OsType result;
        // Example: 2 gives Android, while 0 or 5 throw because they have no OsType code.
        int num = reader.ReadInt32();
        if (num == 1)
        {
            result = OsType.IOS;
        }
        else if (num == 2)
        {
            result = OsType.Android;
        }
        else if (num == 3)
        {
            result = OsType.Tizen;
        }
        else if (num == 4)
        {
            result = OsType.Windows;
        }
        else
        {
            reader.ThrowEnumException(typeof(OsType), num);
            result = default(OsType);
        }
        return result;
    }
    
    /// <summary>
    /// MarketType codes are None 0, AppleStore 11, GoogleStore 12, then 14 to 18 for the remaining
    /// stores. Code 13 belongs to no member, so it is rejected on read.
    /// </summary>
    private static void Write(MarketType inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (inst == MarketType.None)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (inst == MarketType.AppleStore)
        {
            // The store codes start at 11 rather than following None at 1; they are fixed wire
            // values that must match the Read below.
            ProtoWriter.WriteInt32(11, writer);
        }
        else if (inst == MarketType.GoogleStore)
        {
            ProtoWriter.WriteInt32(12, writer);
        }
        else if (inst == MarketType.OllelStore)
        {
            ProtoWriter.WriteInt32(14, writer);
        }
        else if (inst == MarketType.OZStore)
        {
            ProtoWriter.WriteInt32(15, writer);
        }
        else if (inst == MarketType.SamsungStore)
        {
            ProtoWriter.WriteInt32(16, writer);
        }
        else if (inst == MarketType.AppFree)
        {
            ProtoWriter.WriteInt32(17, writer);
        }
        else if (inst == MarketType.NStore)
        {
            ProtoWriter.WriteInt32(18, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, inst);
        }
    }

    /// <summary>
    /// Mirrors the Write table. Example: 14 gives OllelStore, while 13 or 1 throw.
    /// </summary>
    private static MarketType Read(MarketType inst, ProtoReader reader)
    {
        MarketType result;
        int num = reader.ReadInt32();
        if (num == 0)
        {
            result = MarketType.None;
        }
        else if (num == 11)
        {
            result = MarketType.AppleStore;
        }
        else if (num == 12)
        {
            result = MarketType.GoogleStore;
        }
        else if (num == 14)
        {
            result = MarketType.OllelStore;
        }
        else if (num == 15)
        {
            result = MarketType.OZStore;
        }
        else if (num == 16)
        {
            result = MarketType.SamsungStore;
        }
        else if (num == 17)
        {
            result = MarketType.AppFree;
        }
        else if (num == 18)
        {
            result = MarketType.NStore;
        }
        else
        {
            reader.ThrowEnumException(typeof(MarketType), num);
            result = MarketType.None;
        }
        return result;
    }
    
    /// <summary>
    /// No table is used: the member's numeric value is written as is. Any value the variable holds
    /// is written, whether or not it names a member.
    /// </summary>
    private static void Write(UserConfigFlag inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)inst, writer);
    }

    private static UserConfigFlag Read(UserConfigFlag inst, ProtoReader reader)
    {
        // The checked cast to short rejects values outside -32768..32767. Example: 40000 raises
        // OverflowException instead of wrapping, while -5 fits and is returned as a UserConfigFlag
        // with no check against the named members.
        return (UserConfigFlag)checked((short)reader.ReadInt32());
    }
    
    /// <summary>
    /// Codes run 0 to 5 in the order listed, with None as 0.
    /// </summary>
    private static void Write(GameResult inst, ProtoWriter writer)
    {
        // Writes the field header and then the code from the table; a value outside the listed
        // members throws.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (inst == GameResult.None)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (inst == GameResult.Victory)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (inst == GameResult.Defeat)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (inst == GameResult.Abort)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (inst == GameResult.QuickPlay)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (inst == GameResult.Disconnected)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, inst);
        }
    }

    /// <summary>
    /// Reverses the table above. Example: 4 gives QuickPlay, while 6 or -1 throw.
    /// </summary>
    private static GameResult Read(GameResult inst, ProtoReader reader)
    {
        GameResult result;
        int num = reader.ReadInt32();
        if (num == 0)
        {
            result = GameResult.None;
        }
        else if (num == 1)
        {
            result = GameResult.Victory;
        }
        else if (num == 2)
        {
            result = GameResult.Defeat;
        }
        else if (num == 3)
        {
            result = GameResult.Abort;
        }
        else if (num == 4)
        {
            result = GameResult.QuickPlay;
        }
        else if (num == 5)
        {
            result = GameResult.Disconnected;
        }
        else
        {
            reader.ThrowEnumException(typeof(GameResult), num);
            result = GameResult.None;
        }
        return result;
    }
    
    /// <summary>
    /// ChatChannelType codes are None 0, Normal 1, Private 2 and Guild 3.
    /// </summary>
    private static void Write(ChatChannelType inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (inst == ChatChannelType.None)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (inst == ChatChannelType.Normal)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (inst == ChatChannelType.Private)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (inst == ChatChannelType.Guild)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, inst);
        }
    }

    /// <summary>
    /// Mirrors the Write table. Example: 3 gives Guild and 4 throws.
    /// </summary>
    private static ChatChannelType Read(ChatChannelType inst, ProtoReader reader)
    {
        ChatChannelType result;
        int num = reader.ReadInt32();
        if (num == 0)
        {
            result = ChatChannelType.None;
        }
        else if (num == 1)
        {
            result = ChatChannelType.Normal;
        }
        else if (num == 2)
        {
            result = ChatChannelType.Private;
        }
        else if (num == 3)
        {
            result = ChatChannelType.Guild;
        }
        else
        {
            reader.ThrowEnumException(typeof(ChatChannelType), num);
            result = ChatChannelType.None;
        }
        return result;
    }
    
    /// <summary>
    /// ShopProductType codes are grouped by hundreds: 100 and 120, 200 to 202, 300 and 301, 400 to
    /// 408, 500 to 502, 602 and 603, and 700. Unlike most tables here, there is no code 0. A zero
    /// on the wire is rejected on read.
    /// </summary>
    private static void Write(ShopProductType inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (inst == ShopProductType.Ruby)
        {
            ProtoWriter.WriteInt32(100, writer);
        }
        else if (inst == ShopProductType.JackpotKey)
        {
            ProtoWriter.WriteInt32(120, writer);
        }
        else if (inst == ShopProductType.RubySubscription)
        {
            ProtoWriter.WriteInt32(200, writer);
        }
        else if (inst == ShopProductType.NpcUpgrade)
        {
            ProtoWriter.WriteInt32(201, writer);
        }
        else if (inst == ShopProductType.QuickPlayBonus)
        {
            ProtoWriter.WriteInt32(202, writer);
        }
        else if (inst == ShopProductType.Package)
        {
            ProtoWriter.WriteInt32(300, writer);
        }
        else if (inst == ShopProductType.GrowPackage)
        {
            ProtoWriter.WriteInt32(301, writer);
        }
        else if (inst == ShopProductType.RefillStamina)
        {
            ProtoWriter.WriteInt32(400, writer);
        }
        else if (inst == ShopProductType.InventorySize)
        {
            ProtoWriter.WriteInt32(401, writer);
        }
        else if (inst == ShopProductType.Gold)
        {
            ProtoWriter.WriteInt32(402, writer);
        }
        else if (inst == ShopProductType.ResetFriendsCoolTime)
        {
            ProtoWriter.WriteInt32(403, writer);
        }
        else if (inst == ShopProductType.ResetRegionPlayCount)
        {
            ProtoWriter.WriteInt32(404, writer);
        }
        else if (inst == ShopProductType.RechargeQuickPlayCount)
        {
            ProtoWriter.WriteInt32(405, writer);
        }
        else if (inst == ShopProductType.NameTicket)
        {
            ProtoWriter.WriteInt32(406, writer);
        }
        else if (inst == ShopProductType.MedalCharacter)
        {
            ProtoWriter.WriteInt32(407, writer);
        }
        else if (inst == ShopProductType.ResetStagePlayCount)
        {
            ProtoWriter.WriteInt32(408, writer);
        }
        else if (inst == ShopProductType.RubyGacha)
        {
            ProtoWriter.WriteInt32(500, writer);
        }
        else if (inst == ShopProductType.FameGacha)
        {
            ProtoWriter.WriteInt32(501, writer);
        }
        else if (inst == ShopProductType.AdsGacha)
        {
            ProtoWriter.WriteInt32(502, writer);
        }
        else if (inst == ShopProductType.ContinueGame)
        {
            // There is no code 600 or 601; ContinueGame starts its group at 602. Numbers in the
            // gaps throw on read.
            ProtoWriter.WriteInt32(602, writer);
        }
        else if (inst == ShopProductType.RewardAdditional)
        {
            ProtoWriter.WriteInt32(603, writer);
        }
        else if (inst == ShopProductType.JackpotBox)
        {
            ProtoWriter.WriteInt32(700, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, inst);
        }
    }

    /// <summary>
    /// Reverses the Write table code for code. Example: 405 gives RechargeQuickPlayCount, while 409
    /// or 0 throw.
    /// </summary>
    private static ShopProductType Read(ShopProductType inst, ProtoReader reader)
    {
        ShopProductType result;
        int num = reader.ReadInt32();
        if (num == 100)
        {
            result = ShopProductType.Ruby;
        }
        else if (num == 120)
        {
            result = ShopProductType.JackpotKey;
        }
        else if (num == 200)
        {
            result = ShopProductType.RubySubscription;
        }
        else if (num == 201)
        {
            result = ShopProductType.NpcUpgrade;
        }
        else if (num == 202)
        {
            result = ShopProductType.QuickPlayBonus;
        }
        else if (num == 300)
        {
            result = ShopProductType.Package;
        }
        else if (num == 301)
        {
            result = ShopProductType.GrowPackage;
        }
        else if (num == 400)
        {
            result = ShopProductType.RefillStamina;
        }
        else if (num == 401)
        {
            result = ShopProductType.InventorySize;
        }
        else if (num == 402)
        {
            result = ShopProductType.Gold;
        }
        else if (num == 403)
        {
            result = ShopProductType.ResetFriendsCoolTime;
        }
        else if (num == 404)
        {
            result = ShopProductType.ResetRegionPlayCount;
        }
        else if (num == 405)
        {
            result = ShopProductType.RechargeQuickPlayCount;
        }
        else if (num == 406)
        {
            result = ShopProductType.NameTicket;
        }
        else if (num == 407)
        {
            result = ShopProductType.MedalCharacter;
        }
        else if (num == 408)
        {
            result = ShopProductType.ResetStagePlayCount;
        }
        else if (num == 500)
        {
            result = ShopProductType.RubyGacha;
        }
        else if (num == 501)
        {
            result = ShopProductType.FameGacha;
        }
        else if (num == 502)
        {
            result = ShopProductType.AdsGacha;
        }
        else if (num == 602)
        {
            result = ShopProductType.ContinueGame;
        }
        else if (num == 603)
        {
            result = ShopProductType.RewardAdditional;
        }
        else if (num == 700)
        {
            result = ShopProductType.JackpotBox;
        }
        else
        {
            reader.ThrowEnumException(typeof(ShopProductType), num);
            result = default(ShopProductType);
        }
        return result;
    }
    
    /// <summary>
    /// LocaleCode codes are None 0 and a four-digit number for each language. The branches are not
    /// in numeric order (Korean 1042 is tested before Japanese 1041), which is harmless because
    /// each branch tests one member for equality. A new member needs its code added here and in the
    /// Read below.
    /// </summary>
    private static void Write(LocaleCode inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (inst == LocaleCode.None)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (inst == LocaleCode.English)
        {
            ProtoWriter.WriteInt32(1033, writer);
        }
        else if (inst == LocaleCode.Korean)
        {
            ProtoWriter.WriteInt32(1042, writer);
        }
        else if (inst == LocaleCode.Japanese)
        {
            ProtoWriter.WriteInt32(1041, writer);
        }
        else if (inst == LocaleCode.SimplifiedChinese)
        {
            ProtoWriter.WriteInt32(2052, writer);
        }
        else if (inst == LocaleCode.TraditionalChinese)
        {
            ProtoWriter.WriteInt32(1028, writer);
        }
        else if (inst == LocaleCode.German)
        {
            ProtoWriter.WriteInt32(1031, writer);
        }
        else if (inst == LocaleCode.French)
        {
            ProtoWriter.WriteInt32(1036, writer);
        }
        else if (inst == LocaleCode.Spanish)
        {
            ProtoWriter.WriteInt32(1034, writer);
        }
        else if (inst == LocaleCode.Russian)
        {
            ProtoWriter.WriteInt32(1049, writer);
        }
        else if (inst == LocaleCode.Thai)
        {
            ProtoWriter.WriteInt32(1054, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, inst);
        }
    }

    /// <summary>
    /// Mirrors the Write table. Example: 1041 gives Japanese, while 1043 throws.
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
            result = LocaleCode.English;
        }
        else if (num == 1042)
        {
            result = LocaleCode.Korean;
        }
        else if (num == 1041)
        {
            result = LocaleCode.Japanese;
        }
        else if (num == 2052)
        {
            result = LocaleCode.SimplifiedChinese;
        }
        else if (num == 1028)
        {
            result = LocaleCode.TraditionalChinese;
        }
        else if (num == 1031)
        {
            result = LocaleCode.German;
        }
        else if (num == 1036)
        {
            result = LocaleCode.French;
        }
        else if (num == 1034)
        {
            result = LocaleCode.Spanish;
        }
        else if (num == 1049)
        {
            result = LocaleCode.Russian;
        }
        else if (num == 1054)
        {
            result = LocaleCode.Thai;
        }
        else
        {
            reader.ThrowEnumException(typeof(LocaleCode), num);
            result = LocaleCode.None;
        }
        return result;
    }
    
    /// <summary>
    /// Like UserConfigFlag, this writes the member's numeric value directly, with no table and no
    /// check that the value names a member.
    /// </summary>
    private static void Write(UserTutorial inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)inst, writer);
    }

    private static UserTutorial Read(UserTutorial inst, ProtoReader reader)
    {
        // Casts whatever Int32 arrives. Unlike the table-based Reads, an unknown number does not
        // throw; it comes back as an unnamed UserTutorial value.
        return (UserTutorial)reader.ReadInt32();
    }
    
    /// <summary>
    /// Writes the numeric value directly, in the same way as UserTutorial.
    /// </summary>
    private static void Write(UserTutorialProgress inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)inst, writer);
    }

    private static UserTutorialProgress Read(UserTutorialProgress inst, ProtoReader reader)
    {
        // No range or name check: any Int32 read becomes a UserTutorialProgress value.
        return (UserTutorialProgress)reader.ReadInt32();
    }
    
    /// <summary>
    /// CoplayType codes are None 0, Group 1, GuildMember 2 and Adventurer 3.
    /// </summary>
    private static void Write(CoplayType inst, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (inst == CoplayType.None)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (inst == CoplayType.Group)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (inst == CoplayType.GuildMember)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (inst == CoplayType.Adventurer)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, inst);
        }
    }

    /// <summary>
    /// Mirrors the Write table. Example: 2 gives GuildMember and 4 throws.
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
            result = CoplayType.Group;
        }
        else if (num == 2)
        {
            result = CoplayType.GuildMember;
        }
        else if (num == 3)
        {
            result = CoplayType.Adventurer;
        }
        else
        {
            reader.ThrowEnumException(typeof(CoplayType), num);
            result = CoplayType.None;
        }
        return result;
    }
    
    /// <summary>
    /// Writes an AuthType-to-int map entry as two fields: field 1 holds the key's code from the
    /// AuthType table, and field 2 holds the value. Example: (Google, 3) writes field 1 = 5 and
    /// field 2 = 3.
    /// </summary>
    private static void Write(KeyValuePair<AuthType, int> kv, ProtoWriter writer)
    {
        AuthType key = kv.Key;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        AuthType authType = key;
        if (authType == AuthType.Impersonation)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (authType == AuthType.Bot)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (authType == AuthType.Simple)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (authType == AuthType.Guest)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (authType == AuthType.Google)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else if (authType == AuthType.Facebook)
        {
            ProtoWriter.WriteInt32(7, writer);
        }
        else if (authType == AuthType.GameCenter)
        {
            ProtoWriter.WriteInt32(8, writer);
        }
        else
        {
            // A key outside the table throws here, before field 2 is reached.
            ProtoWriter.ThrowEnumException(writer, authType);
        }
        int value = kv.Value;
        // Field 2 is written even when the value is 0, so the Read below always finds it for
        // entries produced here.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
    }

    /// <summary>
    /// Works like the string-valued Read above: it seeds from kv, loops until the header is 0, maps
    /// field 1 through the AuthType table and skips unknown fields. Example: kv = (Bot, 0) and a
    /// stream with field 1 = 7 and field 2 = 12 returns (Facebook, 12).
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
                // The same code table as the other AuthType mappings; 6, 0 and numbers above 8
                // throw.
                int number = reader.ReadInt32();
                AuthType authType;
                if (number != 1)
                {
                    if (number != 2)
                    {
                        if (number != 3)
                        {
                            if (number != 4)
                            {
                                if (number != 5)
                                {
                                    if (number != 7)
                                    {
                                        if (number != 8)
                                        {
                                            reader.ThrowEnumException(typeof(AuthType), number);
                                            authType = 0;
                                        }
                                        else
                                        {
                                            authType = AuthType.GameCenter;
                                        }
                                    }
                                    else
                                    {
                                        authType = AuthType.Facebook;
                                    }
                                }
                                else
                                {
                                    authType = AuthType.Google;
                                }
                            }
                            else
                            {
                                authType = AuthType.Guest;
                            }
                        }
                        else
                        {
                            authType = AuthType.Simple;
                        }
                    }
                    else
                    {
                        authType = AuthType.Bot;
                    }
                }
                else
                {
                    authType = AuthType.Impersonation;
                }
                key = authType;
            }
            else if (num != 2)
            {
                reader.SkipField();
            }
            else
            {
                // An int cannot be null, so field 2 always replaces the value here, without the
                // null guard the string version needs.
                value = reader.ReadInt32();
            }
        }
        // A new pair is returned because KeyValuePair is immutable; the argument itself is not
        // changed.
        kv = new KeyValuePair<AuthType, int>(key, value);
        return kv;
    }
    
    /// <summary>
    /// Codes run 0 to 9 in the order listed, with None as 0.
    /// </summary>
    private static void Write(EndlessLeagueType inst, ProtoWriter writer)
    {
        // Max has its own code, 9, and is written like any other league.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (inst == EndlessLeagueType.None)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else if (inst == EndlessLeagueType.Newbie)
        {
            ProtoWriter.WriteInt32(1, writer);
        }
        else if (inst == EndlessLeagueType.Bronze)
        {
            ProtoWriter.WriteInt32(2, writer);
        }
        else if (inst == EndlessLeagueType.Silver)
        {
            ProtoWriter.WriteInt32(3, writer);
        }
        else if (inst == EndlessLeagueType.Gold)
        {
            ProtoWriter.WriteInt32(4, writer);
        }
        else if (inst == EndlessLeagueType.Platinum)
        {
            ProtoWriter.WriteInt32(5, writer);
        }
        else if (inst == EndlessLeagueType.Diamond)
        {
            ProtoWriter.WriteInt32(6, writer);
        }
        else if (inst == EndlessLeagueType.Master)
        {
            ProtoWriter.WriteInt32(7, writer);
        }
        else if (inst == EndlessLeagueType.Champion)
        {
            ProtoWriter.WriteInt32(8, writer);
        }
        else if (inst == EndlessLeagueType.Max)
        {
            ProtoWriter.WriteInt32(9, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, inst);
        }
    }

    /// <summary>
    /// Reverses the Write table. Example: 7 gives Master, while 10 or -1 throw.
    /// </summary>
    private static EndlessLeagueType Read(EndlessLeagueType inst, ProtoReader reader)
    {
        EndlessLeagueType result;
        int num = reader.ReadInt32();
        if (num == 0)
        {
            result = EndlessLeagueType.None;
        }
        else if (num == 1)
        {
            result = EndlessLeagueType.Newbie;
        }
        else if (num == 2)
        {
            result = EndlessLeagueType.Bronze;
        }
        else if (num == 3)
        {
            result = EndlessLeagueType.Silver;
        }
        else if (num == 4)
        {
            result = EndlessLeagueType.Gold;
        }
        else if (num == 5)
        {
            result = EndlessLeagueType.Platinum;
        }
        else if (num == 6)
        {
            result = EndlessLeagueType.Diamond;
        }
        else if (num == 7)
        {
            result = EndlessLeagueType.Master;
        }
        else if (num == 8)
        {
            result = EndlessLeagueType.Champion;
        }
        else if (num == 9)
        {
            result = EndlessLeagueType.Max;
        }
        else
        {
            reader.ThrowEnumException(typeof(EndlessLeagueType), num);
            result = EndlessLeagueType.None;
        }
        return result;
    }
    
}
