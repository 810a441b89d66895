/*
 * Serializes, via protobuf-net, several enum values, some wrapped in TrackableData EnvelopedObject
 * holders and some written bare, and resolves a Type to its serializer key. Each enveloped Read
 * loops over field headers until ReadFieldHeader returns zero or less, fills only field 1, skips
 * any other field, and creates the holder lazily so an empty message still yields an instance.
 * Enveloped writers check the exact runtime type and write nothing when the value is zero. The
 * LocaleCode, MissionState and TrackableDictionaryOperation paths accept only their listed numbers
 * and throw on any other. GetKeyImpl looks keys up in the shared knownTypes table.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using TrackableData.Protobuf;

public sealed partial class GameCommonSerializer : TypeModel
{
    /// <summary>
    /// Fills an existing holder if one is passed, otherwise builds one, and never returns null.
    /// Field 1 arrives as a 32-bit varint but is narrowed to short inside checked, so a wire value
    /// such as 40000, outside -32768 to 32767, raises an OverflowException instead of wrapping.
    /// </summary>
    static global::TrackableData.EnvelopedObject<global::GameCommon.Model.UserConfigFlag> Read(global::TrackableData.EnvelopedObject<global::GameCommon.Model.UserConfigFlag> value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The holder is created only on first need, and NoteObject registers it with
                    // the reader before it is filled; a caller-supplied instance is reused, so
                    // this merges into it.
                    if (value == null)
                        ProtoReader.NoteObject(value = new global::TrackableData.EnvelopedObject<global::GameCommon.Model.UserConfigFlag>(), source);
                    // If field 1 appears more than once, each read overwrites Value, so the last
                    // occurrence wins.
                    value.Value = (global::GameCommon.Model.UserConfigFlag)checked((short)source.ReadInt32());
                    continue;
                default:
                    // An unknown field still forces the holder to exist, so a message holding only
                    // unknown fields returns a new instance rather than null.
                    if (value == null)
                        ProtoReader.NoteObject(value = new global::TrackableData.EnvelopedObject<global::GameCommon.Model.UserConfigFlag>(), source);
                    source.SkipField();
                    continue;
            }
        }
        // Reached when the stream held no fields at all; the new holder's Value is never assigned
        // here.
        if (value == null)
            ProtoReader.NoteObject(value = new global::TrackableData.EnvelopedObject<global::GameCommon.Model.UserConfigFlag>(), source);
        return value;
    }

    /// <summary>
    /// A subclass of the holder is rejected by the exact GetType comparison, not accepted as its
    /// base.
    /// </summary>
    private static void Write(global::TrackableData.EnvelopedObject<global::Core.Utility.LocaleCode> value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::TrackableData.EnvelopedObject<global::Core.Utility.LocaleCode>))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::TrackableData.EnvelopedObject<global::Core.Utility.LocaleCode>), value.GetType());
        global::Core.Utility.LocaleCode num = value.Value;
        // Zero is omitted entirely, with no header and no value, so the reader sees no field 1 and
        // leaves the holder's Value untouched.
        if (num == (global::Core.Utility.LocaleCode) 0)
            return;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Each listed code is written as the same number it holds, so 1042 goes out as 1042.
        switch (num)
        {
            case (global::Core.Utility.LocaleCode) 0:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case (global::Core.Utility.LocaleCode) 1033:
                ProtoWriter.WriteInt32(1033, dest);
                break;
            case (global::Core.Utility.LocaleCode) 1042:
                ProtoWriter.WriteInt32(1042, dest);
                break;
            case (global::Core.Utility.LocaleCode) 1041:
                ProtoWriter.WriteInt32(1041, dest);
                break;
            case (global::Core.Utility.LocaleCode) 2052:
                ProtoWriter.WriteInt32(2052, dest);
                break;
            case (global::Core.Utility.LocaleCode) 1028:
                ProtoWriter.WriteInt32(1028, dest);
                break;
            case (global::Core.Utility.LocaleCode) 1031:
                ProtoWriter.WriteInt32(1031, dest);
                break;
            case (global::Core.Utility.LocaleCode) 1036:
                ProtoWriter.WriteInt32(1036, dest);
                break;
            case (global::Core.Utility.LocaleCode) 1034:
                ProtoWriter.WriteInt32(1034, dest);
                break;
            case (global::Core.Utility.LocaleCode) 1049:
                ProtoWriter.WriteInt32(1049, dest);
                break;
            case (global::Core.Utility.LocaleCode) 1054:
                ProtoWriter.WriteInt32(1054, dest);
                break;
            default:
                // Any code outside the eleven listed here, for example 1040, makes
                // ThrowEnumException raise.
                ProtoWriter.ThrowEnumException(dest, (object) num);
                break;
        }
    }

    /// <summary>
    /// The wire number is checked against a fixed set before it is cast, unlike the
    /// UserTutorialProgress reader, which casts any int.
    /// </summary>
    private static global::TrackableData.EnvelopedObject<global::Core.Utility.LocaleCode> Read(global::TrackableData.EnvelopedObject<global::Core.Utility.LocaleCode> value, ProtoReader source)
    {
        // Declared outside the loop and set only by a matching case, then copied into the holder
        // after the switch.
        global::Core.Utility.LocaleCode localeCode = default(global::Core.Utility.LocaleCode);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                        ProtoReader.NoteObject(value = new global::TrackableData.EnvelopedObject<global::Core.Utility.LocaleCode>(), source);
                    int rawValue = source.ReadInt32();
                    // Raw 2052 maps to LocaleCode 2052; a raw value that matches no case, such as
                    // 1040, throws before Value is assigned.
                    switch (rawValue)
                    {
                        case 0:
                            localeCode = (global::Core.Utility.LocaleCode) 0;
                            break;
                        case 1033:
                            localeCode = (global::Core.Utility.LocaleCode) 1033;
                            break;
                        case 1042:
                            localeCode = (global::Core.Utility.LocaleCode) 1042;
                            break;
                        case 1041:
                            localeCode = (global::Core.Utility.LocaleCode) 1041;
                            break;
                        case 2052:
                            localeCode = (global::Core.Utility.LocaleCode) 2052;
                            break;
                        case 1028:
                            localeCode = (global::Core.Utility.LocaleCode) 1028;
                            break;
                        case 1031:
                            localeCode = (global::Core.Utility.LocaleCode) 1031;
                            break;
                        case 1036:
                            localeCode = (global::Core.Utility.LocaleCode) 1036;
                            break;
                        case 1034:
                            localeCode = (global::Core.Utility.LocaleCode) 1034;
                            break;
                        case 1049:
                            localeCode = (global::Core.Utility.LocaleCode) 1049;
                            break;
                        case 1054:
                            localeCode = (global::Core.Utility.LocaleCode) 1054;
                            break;
                        default:
                            source.ThrowEnumException(typeof (global::Core.Utility.LocaleCode), rawValue);
                            break;
                    }
                    value.Value = localeCode;
                    continue;
                default:
                    // Unknown fields are skipped without disturbing Value, but they still cause
                    // the holder to be created.
                    if (value == null)
                        ProtoReader.NoteObject(value = new global::TrackableData.EnvelopedObject<global::Core.Utility.LocaleCode>(), source);
                    source.SkipField();
                    continue;
            }
        }
        // An empty message yields a holder whose Value this method never sets.
        if (value == null)
            ProtoReader.NoteObject(value = new global::TrackableData.EnvelopedObject<global::Core.Utility.LocaleCode>(), source);
        return value;
    }

    /// <summary>
    /// Same exact-type check and zero omission as the LocaleCode writer, but with no list of
    /// allowed values.
    /// </summary>
    private static void Write(global::TrackableData.EnvelopedObject<global::GameCommon.Model.UserTutorialProgress> value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(global::TrackableData.EnvelopedObject<global::GameCommon.Model.UserTutorialProgress>))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::TrackableData.EnvelopedObject<global::GameCommon.Model.UserTutorialProgress>), value.GetType());
        global::GameCommon.Model.UserTutorialProgress tutorialProgress = value.Value;
        if (tutorialProgress == (global::GameCommon.Model.UserTutorialProgress) 0)
            return;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Any non-zero value is cast to int and written unchecked, so 7 goes out as header 1
        // followed by 7.
        ProtoWriter.WriteInt32((int) tutorialProgress, dest);
    }

    private static global::TrackableData.EnvelopedObject<global::GameCommon.Model.UserTutorialProgress> Read(global::TrackableData.EnvelopedObject<global::GameCommon.Model.UserTutorialProgress> value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                        ProtoReader.NoteObject(value = new global::TrackableData.EnvelopedObject<global::GameCommon.Model.UserTutorialProgress>(), source);
                    // The int is cast straight to the enum, so numbers with no named member are
                    // kept as they are rather than rejected.
                    value.Value = (global::GameCommon.Model.UserTutorialProgress) source.ReadInt32();
                    continue;
                default:
                    if (value == null)
                        ProtoReader.NoteObject(value = new global::TrackableData.EnvelopedObject<global::GameCommon.Model.UserTutorialProgress>(), source);
                    source.SkipField();
                    continue;
            }
        }
        // As with the other holders, an input with no fields still returns a new instance.
        if (value == null)
            ProtoReader.NoteObject(value = new global::TrackableData.EnvelopedObject<global::GameCommon.Model.UserTutorialProgress>(), source);
        return value;
    }

    private static void Write(global::GameCommon.Data.MissionState value, ProtoWriter dest)
    {
        // The header is written for every state, including Unused (0). Unlike the enveloped
        // writers, this one does not omit zero.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Unused through RewardReceived are written as 0 through 6; any other value reaches the
        // default and throws.
        switch (value)
        {
            case global::GameCommon.Data.MissionState.Unused:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case global::GameCommon.Data.MissionState.Completed:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case global::GameCommon.Data.MissionState.Test:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case global::GameCommon.Data.MissionState.Hidden:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case global::GameCommon.Data.MissionState.Open:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case global::GameCommon.Data.MissionState.Locked:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case global::GameCommon.Data.MissionState.RewardReceived:
                ProtoWriter.WriteInt32(6, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, (object) value);
                break;
        }
    }

    /// <summary>
    /// No field-header loop here: this reads one varint from the current position, and the incoming
    /// value argument is not used.
    /// </summary>
    private static global::GameCommon.Data.MissionState Read(global::GameCommon.Data.MissionState value, ProtoReader source)
    {
        int rawValue = source.ReadInt32();
        // Raw 4 returns Open and raw 7 reaches the default case, which throws.
        switch (rawValue)
        {
            case 0:
                return global::GameCommon.Data.MissionState.Unused;
            case 1:
                return global::GameCommon.Data.MissionState.Completed;
            case 2:
                return global::GameCommon.Data.MissionState.Test;
            case 3:
                return global::GameCommon.Data.MissionState.Hidden;
            case 4:
                return global::GameCommon.Data.MissionState.Open;
            case 5:
                return global::GameCommon.Data.MissionState.Locked;
            case 6:
                return global::GameCommon.Data.MissionState.RewardReceived;
            default:
                source.ThrowEnumException(typeof (global::GameCommon.Data.MissionState), rawValue);
                // This return gives the default branch a value on every path after
                // ThrowEnumException.
                return global::GameCommon.Data.MissionState.Unused;
        }
    }

    /// <summary>
    /// Same shape as the MissionState writer: header 1 is always written, and None through Replace
    /// map to 0 through 3.
    /// </summary>
    private static void Write(global::TrackableData.TrackableDictionaryOperation value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case global::TrackableData.TrackableDictionaryOperation.None:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case global::TrackableData.TrackableDictionaryOperation.Add:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case global::TrackableData.TrackableDictionaryOperation.Remove:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case global::TrackableData.TrackableDictionaryOperation.Replace:
                ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                // Any operation value other than the four listed throws here.
                ProtoWriter.ThrowEnumException(dest, (object) value);
                break;
        }
    }

    /// <summary>
    /// Reads a single varint with no header loop and ignores the value parameter; raw 2 returns
    /// Remove and raw 4 throws.
    /// </summary>
    private static global::TrackableData.TrackableDictionaryOperation Read(global::TrackableData.TrackableDictionaryOperation value, ProtoReader source)
    {
        int rawValue = source.ReadInt32();
        switch (rawValue)
        {
            case 0:
                return global::TrackableData.TrackableDictionaryOperation.None;
            case 1:
                return global::TrackableData.TrackableDictionaryOperation.Add;
            case 2:
                return global::TrackableData.TrackableDictionaryOperation.Remove;
            case 3:
                return global::TrackableData.TrackableDictionaryOperation.Replace;
            default:
                source.ThrowEnumException(typeof (global::TrackableData.TrackableDictionaryOperation), rawValue);
                // Gives the default branch a return value after ThrowEnumException, as in the
                // MissionState reader.
                return global::TrackableData.TrackableDictionaryOperation.None;
        }
    }

    /// <summary>
    /// TypeModel calls this to map a Type to the key stored in knownTypes; any type missing from
    /// that table gets -1.
    /// </summary>
    protected override int GetKeyImpl(System.Type type)
    {
        int num;
        // TryGetValue avoids an exception for an unknown type, and -1 is the result whenever the
        // lookup fails.
        return GameCommonSerializer.knownTypes.TryGetValue(type, out num) ? num : -1;
    }
}
