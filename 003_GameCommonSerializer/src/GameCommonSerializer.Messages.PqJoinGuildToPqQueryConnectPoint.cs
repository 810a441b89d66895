/*
 * Serializes and deserializes a set of request messages with protobuf-net, giving each message
 * type a Write routine and a matching Read routine. Write first requires the exact runtime type,
 * then emits each field whose value is not zero or null as a field header followed by the value.
 * Read loops over incoming field headers, creating the instance lazily and registering it with the
 * reader, assigns the fields it knows, and skips every other field. Enum fields in the login
 * message go through explicit switch tables in both directions and throw on values missing from
 * the table. The field numbers, wire types and enum tables used by a message's Write must match
 * those used by its Read.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class GameCommonSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills the supplied instance when one is given, so incoming fields are merged into an
    /// existing object; otherwise it builds a new one. The guild id is read from field 1 and any
    /// other field is skipped.
    /// </summary>
    private static GameCommon.Message.PqJoinGuild Read(GameCommon.Message.PqJoinGuild instance, ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader returns zero or less once the message runs out of fields, which ends the
        // loop; each pass consumes exactly one field.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    // The object is created only when the first field arrives, and only if no
                    // instance was passed in, so a caller's object is filled in place rather than
                    // replaced. NoteObject registers it with the reader before any property is
                    // set.
                    if(instance == null) {
                        instance = new GameCommon.Message.PqJoinGuild();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // If field 1 appears more than once, each read overwrites the previous one, so
                    // the last value in the stream wins.
                    int guildId = reader.ReadInt32();
                    instance.GuildId = guildId;
                    break;
                // Unknown field numbers are consumed by SkipField rather than rejected, so a
                // payload carrying extra fields still reads.
                default:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqJoinGuild();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // SkipField must run here: without it the reader would stay on the unread
                    // payload and the next ReadFieldHeader would misread it.
                    reader.SkipField();
                    break;
            }
        }
        // An empty payload never enters the loop, so this fallback makes the method return a
        // non-null object even for zero bytes of input.
        if(instance == null) {
            instance = new GameCommon.Message.PqJoinGuild();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes only field 1, Channel. The exact type comparison makes any subclass instance throw
    /// through ThrowUnexpectedSubtype instead of being written as the base message.
    /// </summary>
    private static void Write(GameCommon.Message.PqJoinPrivateChatChannel instance, ProtoWriter writer) {
        Type type1 = instance.GetType();
        if(type1 != typeof(GameCommon.Message.PqJoinPrivateChatChannel))
            ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqJoinPrivateChatChannel), type1);
        long channel = instance.Channel;
        // Zero is omitted from the output. For example Channel = 0 produces no bytes, and Channel
        // = 5 produces a field-1 header followed by the varint 5.
        if(channel != 0L) {
            // Variant is the wire type ReadInt64 in the matching Read expects for field 1;
            // changing one without the other breaks round-tripping.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(channel, writer);
        }
    }

    /// <summary>
    /// Mirror of the Write above: field 1 becomes Channel and every other field is skipped.
    /// </summary>
    private static GameCommon.Message.PqJoinPrivateChatChannel Read(GameCommon.Message.PqJoinPrivateChatChannel instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqJoinPrivateChatChannel();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // Read as 64-bit to match WriteInt64. When field 1 is absent because Channel
                    // was zero, the property keeps whatever value the instance already held.
                    long channel = reader.ReadInt64();
                    instance.Channel = channel;
                    break;
                default:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqJoinPrivateChatChannel();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(instance == null) {
            instance = new GameCommon.Message.PqJoinPrivateChatChannel();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes the kicked member's TargetUid as a 32-bit varint in field 1, after the same
    /// exact-type check used by every Write here.
    /// </summary>
    private static void Write(GameCommon.Message.PqKickGuildMember instance, ProtoWriter writer) {
        Type type1 = instance.GetType();
        if(type1 != typeof(GameCommon.Message.PqKickGuildMember))
            ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqKickGuildMember), type1);
        int targetUid = instance.TargetUid;
        // A TargetUid of 0 is treated as unset and not written; negative values are written,
        // because only zero is excluded.
        if(targetUid != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(targetUid, writer);
        }
    }

    /// <summary>
    /// Reads TargetUid from field 1 with ReadInt32 to match the writer, and skips any other field.
    /// </summary>
    private static GameCommon.Message.PqKickGuildMember Read(GameCommon.Message.PqKickGuildMember instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqKickGuildMember();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // If the stream holds no field 1, TargetUid is never assigned and keeps its
                    // value from construction or from the instance passed in.
                    int targetUid = reader.ReadInt32();
                    instance.TargetUid = targetUid;
                    break;
                default:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqKickGuildMember();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(instance == null) {
            instance = new GameCommon.Message.PqKickGuildMember();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// This message has no fields, so after the type check nothing is written and the encoded
    /// message is empty.
    /// </summary>
    private static void Write(GameCommon.Message.PqLeaveGuild instance, ProtoWriter writer) {
        Type type1 = instance.GetType();
        if(type1 != typeof(GameCommon.Message.PqLeaveGuild))
            ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqLeaveGuild), type1);
    }

    /// <summary>
    /// There is no case for a field number here, so every incoming field falls to the default
    /// branch and is skipped; the result is always a bare PqLeaveGuild.
    /// </summary>
    private static GameCommon.Message.PqLeaveGuild Read(GameCommon.Message.PqLeaveGuild instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                default:
                    // Even for a payload made only of unknown fields, the object is created and
                    // noted on the first field, just as it would be for a known one.
                    if(instance == null) {
                        instance = new GameCommon.Message.PqLeaveGuild();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(instance == null) {
            instance = new GameCommon.Message.PqLeaveGuild();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Same layout as the join-channel message: Channel in field 1 as a 64-bit varint, omitted when
    /// zero.
    /// </summary>
    private static void Write(GameCommon.Message.PqLeavePrivateChatChannel instance, ProtoWriter writer) {
        Type type1 = instance.GetType();
        if(type1 != typeof(GameCommon.Message.PqLeavePrivateChatChannel))
            ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqLeavePrivateChatChannel), type1);
        long channel = instance.Channel;
        if(channel != 0L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(channel, writer);
        }
    }

    /// <summary>
    /// Mirrors the leave-channel Write, reading Channel from field 1 and skipping everything else.
    /// </summary>
    private static GameCommon.Message.PqLeavePrivateChatChannel Read(GameCommon.Message.PqLeavePrivateChatChannel instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqLeavePrivateChatChannel();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // The 64-bit read matches WriteInt64; reading it as 32-bit would mis-handle
                    // channel values outside the int range.
                    long channel = reader.ReadInt64();
                    instance.Channel = channel;
                    break;
                default:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqLeavePrivateChatChannel();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(instance == null) {
            instance = new GameCommon.Message.PqLeavePrivateChatChannel();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes up to eleven login fields, numbered 1 to 11 in order. Each is skipped when zero, null
    /// or None, and the enum fields are translated through switch tables instead of being cast.
    /// </summary>
    private static void Write(GameCommon.Message.PqLogin instance, ProtoWriter writer) {
        Type type1 = instance.GetType();
        if(type1 != typeof(GameCommon.Message.PqLogin))
            ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqLogin), type1);
        GameCommon.Data.AuthType authType = instance.AuthType;
        // Zero of the enum is the "not set" value and is never written. Any non-zero value must
        // match one of the cases below, or the write throws.
        if(authType != ((GameCommon.Data.AuthType)0)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // Maps each AuthType member to its wire number. The table has no 6, so for example
            // Facebook goes out as 7 and GameCenter as 8, and Read must use the same numbers.
            switch(authType) {
                case GameCommon.Data.AuthType.Impersonation:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case GameCommon.Data.AuthType.Bot:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case GameCommon.Data.AuthType.Simple:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case GameCommon.Data.AuthType.Guest:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case GameCommon.Data.AuthType.Google:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case GameCommon.Data.AuthType.Facebook:
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                case GameCommon.Data.AuthType.GameCenter:
                    ProtoWriter.WriteInt32(8, writer);
                    break;
                // Any AuthType value not listed above, including a number with no named member, is
                // rejected through ThrowEnumException instead of being written as a raw integer.
                default:
                    ProtoWriter.ThrowEnumException(writer, authType);
                    break;
            }
        }
        string authToken = instance.AuthToken;
        // Only null is omitted. An empty string is still written as a field-2 header with zero
        // length, and reads back as an empty string.
        if(authToken != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(authToken, writer);
        }
        string deviceModel = instance.DeviceModel;
        if(deviceModel != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(deviceModel, writer);
        }
        GameCommon.Data.OsType deviceOs = instance.DeviceOs;
        // Same pattern as AuthType: zero is omitted, and IOS through Windows go out as 1 through
        // 4.
        if(deviceOs != ((GameCommon.Data.OsType)0)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            switch(deviceOs) {
                case GameCommon.Data.OsType.IOS:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case GameCommon.Data.OsType.Android:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case GameCommon.Data.OsType.Tizen:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case GameCommon.Data.OsType.Windows:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, deviceOs);
                    break;
            }
        }
        GameCommon.Data.MarketType market = instance.Market;
        // Market is guarded by the named None member rather than a cast zero. Non-None stores use
        // the sparse numbers 11 to 18, with no 13, for example GoogleStore goes out as 12.
        if(market != GameCommon.Data.MarketType.None) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            switch(market) {
                case GameCommon.Data.MarketType.None:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case GameCommon.Data.MarketType.AppleStore:
                    ProtoWriter.WriteInt32(11, writer);
                    break;
                case GameCommon.Data.MarketType.GoogleStore:
                    ProtoWriter.WriteInt32(12, writer);
                    break;
                case GameCommon.Data.MarketType.OllelStore:
                    ProtoWriter.WriteInt32(14, writer);
                    break;
                case GameCommon.Data.MarketType.OZStore:
                    ProtoWriter.WriteInt32(15, writer);
                    break;
                case GameCommon.Data.MarketType.SamsungStore:
                    ProtoWriter.WriteInt32(16, writer);
                    break;
                case GameCommon.Data.MarketType.AppFree:
                    ProtoWriter.WriteInt32(17, writer);
                    break;
                case GameCommon.Data.MarketType.NStore:
                    ProtoWriter.WriteInt32(18, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, market);
                    break;
            }
        }
        // Country is written as field 6 only when it is not null, after the Market enum in field
        // 5.
        string country = instance.Country;
        if(country != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(country, writer);
        }
        Core.Utility.LocaleCode locale = instance.Locale;
        // Locale uses its own table of numeric codes, for example English goes out as 1033, and
        // any member missing from the table throws instead of being written.
        if(locale != Core.Utility.LocaleCode.None) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            switch(locale) {
                case Core.Utility.LocaleCode.None:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case Core.Utility.LocaleCode.English:
                    ProtoWriter.WriteInt32(1033, writer);
                    break;
                case Core.Utility.LocaleCode.Korean:
                    ProtoWriter.WriteInt32(1042, writer);
                    break;
                case Core.Utility.LocaleCode.Japanese:
                    ProtoWriter.WriteInt32(1041, writer);
                    break;
                case Core.Utility.LocaleCode.SimplifiedChinese:
                    ProtoWriter.WriteInt32(2052, writer);
                    break;
                case Core.Utility.LocaleCode.TraditionalChinese:
                    ProtoWriter.WriteInt32(1028, writer);
                    break;
                case Core.Utility.LocaleCode.German:
                    ProtoWriter.WriteInt32(1031, writer);
                    break;
                case Core.Utility.LocaleCode.French:
                    ProtoWriter.WriteInt32(1036, writer);
                    break;
                case Core.Utility.LocaleCode.Spanish:
                    ProtoWriter.WriteInt32(1034, writer);
                    break;
                case Core.Utility.LocaleCode.Russian:
                    ProtoWriter.WriteInt32(1049, writer);
                    break;
                case Core.Utility.LocaleCode.Thai:
                    ProtoWriter.WriteInt32(1054, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, locale);
                    break;
            }
        }
        // PhoneNumber is written in field 8 when it is not null; an empty string still produces a
        // field.
        string phoneNumber = instance.PhoneNumber;
        if(phoneNumber != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(phoneNumber, writer);
        }
        GameCommon.Data.AuthType additionalAuthType = instance.AdditionalAuthType;
        // AdditionalAuthType reuses the field-1 AuthType table but goes to field 9. The two
        // tables, and the two in Read, must stay identical or the values will not round-trip.
        if(additionalAuthType != ((GameCommon.Data.AuthType)0)) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            switch(additionalAuthType) {
                case GameCommon.Data.AuthType.Impersonation:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case GameCommon.Data.AuthType.Bot:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case GameCommon.Data.AuthType.Simple:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case GameCommon.Data.AuthType.Guest:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case GameCommon.Data.AuthType.Google:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case GameCommon.Data.AuthType.Facebook:
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                case GameCommon.Data.AuthType.GameCenter:
                    ProtoWriter.WriteInt32(8, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, additionalAuthType);
                    break;
            }
        }
        int clientAppVersion = instance.ClientAppVersion;
        // ClientAppVersion and ClientBuildNumber are plain 32-bit varints in fields 10 and 11,
        // each omitted when zero.
        if(clientAppVersion != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(clientAppVersion, writer);
        }
        int clientBuildNumber = instance.ClientBuildNumber;
        if(clientBuildNumber != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(clientBuildNumber, writer);
        }
    }

    /// <summary>
    /// Rebuilds a PqLogin field by field. Enum fields are checked against the same tables the Write
    /// uses, so a number unknown to the table stops the read with an exception rather than storing
    /// an undefined enum value.
    /// </summary>
    private static GameCommon.Message.PqLogin Read(GameCommon.Message.PqLogin instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqLogin();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // The wire number is translated back through the table. For example 7 becomes
                    // AuthType.Facebook, while 6 or 0 matches no case and throws, even though
                    // Write simply omits zero.
                    int authType = reader.ReadInt32();
                    switch(authType) {
                        case 1:
                            authType = (int)GameCommon.Data.AuthType.Impersonation;
                            break;
                        case 2:
                            authType = (int)GameCommon.Data.AuthType.Bot;
                            break;
                        case 3:
                            authType = (int)GameCommon.Data.AuthType.Simple;
                            break;
                        case 4:
                            authType = (int)GameCommon.Data.AuthType.Guest;
                            break;
                        case 5:
                            authType = (int)GameCommon.Data.AuthType.Google;
                            break;
                        case 7:
                            authType = (int)GameCommon.Data.AuthType.Facebook;
                            break;
                        case 8:
                            authType = (int)GameCommon.Data.AuthType.GameCenter;
                            break;
                        default:
                            // The default branch is reached only for numbers outside the table;
                            // the assignment after the switch is meant for translated values only.
                            reader.ThrowEnumException(typeof(GameCommon.Data.AuthType), authType);
                            break;
                    }
                    // The int variable now holds the enum member's underlying value rather than
                    // the wire number, so this cast restores the member.
                    instance.AuthType = (GameCommon.Data.AuthType)authType;
                    break;
                case 2:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqLogin();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // The null check means a field that reads as null leaves AuthToken untouched
                    // instead of clearing it.
                    string authToken = reader.ReadString();
                    if(authToken != null)
                        instance.AuthToken = authToken;
                    break;
                case 3:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqLogin();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string deviceModel = reader.ReadString();
                    if(deviceModel != null)
                        instance.DeviceModel = deviceModel;
                    break;
                case 4:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqLogin();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // The OS table accepts only 1 to 4; anything else, including an explicit 0,
                    // throws.
                    int deviceOs = reader.ReadInt32();
                    switch(deviceOs) {
                        case 1:
                            deviceOs = (int)GameCommon.Data.OsType.IOS;
                            break;
                        case 2:
                            deviceOs = (int)GameCommon.Data.OsType.Android;
                            break;
                        case 3:
                            deviceOs = (int)GameCommon.Data.OsType.Tizen;
                            break;
                        case 4:
                            deviceOs = (int)GameCommon.Data.OsType.Windows;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(GameCommon.Data.OsType), deviceOs);
                            break;
                    }
                    instance.DeviceOs = (GameCommon.Data.OsType)deviceOs;
                    break;
                case 5:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqLogin();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // Unlike AuthType and OsType, the market table accepts 0 and maps it to
                    // MarketType.None, so an explicit zero on the wire is valid here.
                    int market = reader.ReadInt32();
                    switch(market) {
                        case 0:
                            market = (int)GameCommon.Data.MarketType.None;
                            break;
                        case 11:
                            market = (int)GameCommon.Data.MarketType.AppleStore;
                            break;
                        case 12:
                            market = (int)GameCommon.Data.MarketType.GoogleStore;
                            break;
                        case 14:
                            market = (int)GameCommon.Data.MarketType.OllelStore;
                            break;
                        case 15:
                            market = (int)GameCommon.Data.MarketType.OZStore;
                            break;
                        case 16:
                            market = (int)GameCommon.Data.MarketType.SamsungStore;
                            break;
                        case 17:
                            market = (int)GameCommon.Data.MarketType.AppFree;
                            break;
                        case 18:
                            market = (int)GameCommon.Data.MarketType.NStore;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(GameCommon.Data.MarketType), market);
                            break;
                    }
                    instance.Market = (GameCommon.Data.MarketType)market;
                    break;
                case 6:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqLogin();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string country = reader.ReadString();
                    if(country != null)
                        instance.Country = country;
                    break;
                case 7:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqLogin();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // Locale accepts 0 as None plus the eleven listed codes, for example 1042
                    // becomes Korean. Any other code throws, so a new LocaleCode member needs a
                    // case in both the Write and the Read tables.
                    int locale = reader.ReadInt32();
                    switch(locale) {
                        case 0:
                            locale = (int)Core.Utility.LocaleCode.None;
                            break;
                        case 1033:
                            locale = (int)Core.Utility.LocaleCode.English;
                            break;
                        case 1042:
                            locale = (int)Core.Utility.LocaleCode.Korean;
                            break;
                        case 1041:
                            locale = (int)Core.Utility.LocaleCode.Japanese;
                            break;
                        case 2052:
                            locale = (int)Core.Utility.LocaleCode.SimplifiedChinese;
                            break;
                        case 1028:
                            locale = (int)Core.Utility.LocaleCode.TraditionalChinese;
                            break;
                        case 1031:
                            locale = (int)Core.Utility.LocaleCode.German;
                            break;
                        case 1036:
                            locale = (int)Core.Utility.LocaleCode.French;
                            break;
                        case 1034:
                            locale = (int)Core.Utility.LocaleCode.Spanish;
                            break;
                        case 1049:
                            locale = (int)Core.Utility.LocaleCode.Russian;
                            break;
                        case 1054:
                            locale = (int)Core.Utility.LocaleCode.Thai;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(Core.Utility.LocaleCode), locale);
                            break;
                    }
                    instance.Locale = (Core.Utility.LocaleCode)locale;
                    break;
                case 8:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqLogin();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // PhoneNumber follows the same rule as the other strings: assigned only when
                    // the read result is not null.
                    string phoneNumber = reader.ReadString();
                    if(phoneNumber != null)
                        instance.PhoneNumber = phoneNumber;
                    break;
                case 9:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqLogin();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // Field 9 uses the same table as field 1. For example 4 becomes
                    // AuthType.Guest, while 0 or 6 throws.
                    int additionalAuthType = reader.ReadInt32();
                    switch(additionalAuthType) {
                        case 1:
                            additionalAuthType = (int)GameCommon.Data.AuthType.Impersonation;
                            break;
                        case 2:
                            additionalAuthType = (int)GameCommon.Data.AuthType.Bot;
                            break;
                        case 3:
                            additionalAuthType = (int)GameCommon.Data.AuthType.Simple;
                            break;
                        case 4:
                            additionalAuthType = (int)GameCommon.Data.AuthType.Guest;
                            break;
                        case 5:
                            additionalAuthType = (int)GameCommon.Data.AuthType.Google;
                            break;
                        case 7:
                            additionalAuthType = (int)GameCommon.Data.AuthType.Facebook;
                            break;
                        case 8:
                            additionalAuthType = (int)GameCommon.Data.AuthType.GameCenter;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(GameCommon.Data.AuthType), additionalAuthType);
                            break;
                    }
                    instance.AdditionalAuthType = (GameCommon.Data.AuthType)additionalAuthType;
                    break;
                case 10:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqLogin();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // The version and build numbers are read without any range check, so negative
                    // values sent on the wire are stored as they are.
                    int clientAppVersion = reader.ReadInt32();
                    instance.ClientAppVersion = clientAppVersion;
                    break;
                case 11:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqLogin();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    int clientBuildNumber = reader.ReadInt32();
                    instance.ClientBuildNumber = clientBuildNumber;
                    break;
                // Field numbers outside 1 to 11 are skipped, so a payload with extra login fields
                // still reads.
                default:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqLogin();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        // Guarantees a non-null PqLogin even when the input had no fields; its properties then
        // keep their constructed values.
        if(instance == null) {
            instance = new GameCommon.Message.PqLogin();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// A field-less message: Write does only the exact-type check and produces an empty payload.
    /// </summary>
    private static void Write(GameCommon.Message.PqProcessDayChange instance, ProtoWriter writer) {
        Type type1 = instance.GetType();
        if(type1 != typeof(GameCommon.Message.PqProcessDayChange))
            ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqProcessDayChange), type1);
    }

    /// <summary>
    /// There are no known fields, so every field present is skipped and a default
    /// PqProcessDayChange is returned.
    /// </summary>
    private static GameCommon.Message.PqProcessDayChange Read(GameCommon.Message.PqProcessDayChange instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                default:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqProcessDayChange();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(instance == null) {
            instance = new GameCommon.Message.PqProcessDayChange();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes two enums as raw integers via casts, not through a table, so any value of the enum,
    /// named or not, is written as its numeric value.
    /// </summary>
    private static void Write(GameCommon.Message.PqProgressTutorial instance, ProtoWriter writer) {
        Type type1 = instance.GetType();
        if(type1 != typeof(GameCommon.Message.PqProgressTutorial))
            ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqProgressTutorial), type1);
        GameCommon.Model.UserTutorial tutorial = instance.Tutorial;
        // Zero of either enum counts as unset and is omitted. For example Tutorial cast from 3
        // writes field 1 with the value 3, while 0 writes nothing.
        if(tutorial != ((GameCommon.Model.UserTutorial)0)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(((int)tutorial), writer);
        }
        GameCommon.Model.UserTutorialProgress tutorialProgress = instance.TutorialProgress;
        if(tutorialProgress != ((GameCommon.Model.UserTutorialProgress)0)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(((int)tutorialProgress), writer);
        }
    }

    private static GameCommon.Message.PqProgressTutorial Read(GameCommon.Message.PqProgressTutorial instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqProgressTutorial();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // The int is cast straight to the enum with no validation, so a number with no
                    // matching member is stored as it is instead of throwing as it would in the
                    // login tables.
                    GameCommon.Model.UserTutorial tutorial = ((GameCommon.Model.UserTutorial)reader.ReadInt32());
                    instance.Tutorial = tutorial;
                    break;
                case 2:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqProgressTutorial();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // Field 2 is handled the same way. Reordering fields in the stream does not
                    // matter, because each case assigns only its own property.
                    GameCommon.Model.UserTutorialProgress tutorialProgress = ((GameCommon.Model.UserTutorialProgress)reader.ReadInt32());
                    instance.TutorialProgress = tutorialProgress;
                    break;
                default:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqProgressTutorial();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(instance == null) {
            instance = new GameCommon.Message.PqProgressTutorial();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Empty message: only the exact-type check runs, and nothing is written.
    /// </summary>
    private static void Write(GameCommon.Message.PqQueryConnectPoint instance, ProtoWriter writer) {
        Type type1 = instance.GetType();
        if(type1 != typeof(GameCommon.Message.PqQueryConnectPoint))
            ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqQueryConnectPoint), type1);
    }

    /// <summary>
    /// Like the other field-less messages, it skips all incoming fields and always returns an
    /// instance, created on the first field or by the fallback below.
    /// </summary>
    private static GameCommon.Message.PqQueryConnectPoint Read(GameCommon.Message.PqQueryConnectPoint instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                default:
                    if(instance == null) {
                        instance = new GameCommon.Message.PqQueryConnectPoint();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(instance == null) {
            instance = new GameCommon.Message.PqQueryConnectPoint();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
}
