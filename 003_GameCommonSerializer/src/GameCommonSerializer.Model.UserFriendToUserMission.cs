/*
 * Protobuf-net serialization for UserFriend, UserItem and UserMission in GameCommonSerializer.
 * Every Write first rejects subtypes and then emits fields in tag order. DateTime fields are
 * always written, while numbers and enum values equal to their default are left out, so they come
 * back only as the initial values of a freshly created object. Every Read walks field headers
 * until the message ends and creates the object on the first header when none was passed in,
 * registering it with NoteObject. It assigns known tags through the internal setters, skips
 * unknown tags, and returns a new default object when no field was present.
 */
#pragma warning disable 414, 1591
using System;
using GameCommon.Model;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class GameCommonSerializer : TypeModel
{
    /// <summary>
    /// Writes one UserFriend: tags 1 and 3 always, and tags 2 and 4 only when non-zero.
    /// </summary>
    private static void Write(UserFriend value, global::ProtoBuf.ProtoWriter writer)
    {
        // GetType must equal UserFriend exactly; for any subtype, ThrowUnexpectedSubtype throws
        // before a byte is written.
        if (value.GetType() != typeof(UserFriend))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UserFriend), value.GetType());
        }
        DateTime coplayLastTime = value.CoplayLastTime;
        // The String wire type is protobuf's length-delimited type, and BclHelpers.WriteDateTime
        // writes the time as a nested value under it, so this header must match.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.BclHelpers.WriteDateTime(coplayLastTime, writer);
        short coplayCoolTime = value.CoplayCoolTime;
        // A cooldown of 0 is omitted; a reader filling a new UserFriend gets 0 back from the
        // property's initial value.
        if (((int)coplayCoolTime) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt16(coplayCoolTime, writer);
        }
        DateTime registerTime = value.RegisterTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.BclHelpers.WriteDateTime(registerTime, writer);
        byte rewardCount = value.RewardCount;
        // RewardCount follows the same rule: 0 writes no field.
        if (((int)rewardCount) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteByte(rewardCount, writer);
        }
    }
    
    /// <summary>
    /// Fills value when one is passed in, or creates a new UserFriend. Tags present overwrite their
    /// properties, and absent ones keep what the object held.
    /// </summary>
    private static UserFriend Read(UserFriend value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader yields the next tag number, or 0 at the end of the message, which stops
        // the loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (value == null)
                {
                    // NoteObject records the new instance with the reader as soon as it exists,
                    // before its fields are read.
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserFriend(), reader);
                }
                DateTime coplayLastTime = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
                value.CoplayLastTime = coplayLastTime;
                // continue goes straight to the next header; the default branch reaches the same
                // point through break.
                continue;
            }
            case 2:
            {
                if (value == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserFriend(), reader);
                }
                // ReadInt16 matches the WriteInt16 used for tag 2, so changing the property type
                // means changing both sides.
                short coplayCoolTime = reader.ReadInt16();
                value.CoplayCoolTime = coplayCoolTime;
                continue;
            }
            case 3:
            {
                if (value == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserFriend(), reader);
                }
                DateTime registerTime = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
                value.RegisterTime = registerTime;
                continue;
            }
            case 4:
            {
                if (value == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserFriend(), reader);
                }
                byte rewardCount = reader.ReadByte();
                value.RewardCount = rewardCount;
                continue;
            }
            default:
                if (value == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserFriend(), reader);
                }
                // An unknown tag is skipped instead of failing, so a message with extra fields
                // still reads.
                reader.SkipField();
                break;
            }
        }
        // With an empty message no case ran, so a new default UserFriend is made here; the method
        // never returns null.
        if (value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new UserFriend(), reader);
        }
        return value;
    }
    
    /// <summary>
    /// Writes the nine UserItem tags in ProtoMember order: Time always, and every other field only
    /// when non-zero.
    /// </summary>
    private static void Write(UserItem value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(UserItem))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UserItem), value.GetType());
        }
        DateTime time = value.Time;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.BclHelpers.WriteDateTime(time, writer);
        int characterId = value.CharacterId;
        // CharacterId 0 writes nothing, so a freshly read item keeps the 0 it starts with.
        if (((int)characterId) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(characterId, writer);
        }
        byte flag = value.Flag;
        if (((int)flag) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            // The whole Flag byte is written, the protected bit together with any other bits.
            global::ProtoBuf.ProtoWriter.WriteByte(flag, writer);
        }
        short level = value.Level;
        if (((int)level) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            // Level and PowerLevel are Int16 on both sides, matching their short properties.
            global::ProtoBuf.ProtoWriter.WriteInt16(level, writer);
        }
        int exp = value.Exp;
        if (((int)exp) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
        }
        short powerLevel = value.PowerLevel;
        if (((int)powerLevel) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt16(powerLevel, writer);
        }
        byte transcendence = value.Transcendence;
        if (((int)transcendence) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            // Transcendence is written as a byte and read back with ReadByte.
            global::ProtoBuf.ProtoWriter.WriteByte(transcendence, writer);
        }
        int transcendenceExp = value.TranscendenceExp;
        if (((int)transcendenceExp) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(transcendenceExp, writer);
        }
        int awakeningData = value.AwakeningData;
        // AwakeningData packs four byte slots into one int. A value with the top slot's high bit
        // set is negative and still round-trips through WriteInt32 and ReadInt32.
        if (((int)awakeningData) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(awakeningData, writer);
        }
    }
    
    /// <summary>
    /// Same header loop as the UserFriend reader, mapping tags 1 to 9 onto UserItem's internal
    /// setters.
    /// </summary>
    private static UserItem Read(UserItem value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (value == null)
                {
                    // The object is created on whichever tag comes first, so fields may arrive in
                    // any order.
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserItem(), reader);
                }
                DateTime time = global::ProtoBuf.BclHelpers.ReadDateTime(reader);
                value.Time = time;
                continue;
            }
            case 2:
            {
                if (value == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserItem(), reader);
                }
                int characterId = reader.ReadInt32();
                value.CharacterId = characterId;
                continue;
            }
            case 3:
            {
                if (value == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserItem(), reader);
                }
                // Flag comes back whole, so SetProtected later sees every bit that was stored.
                byte flag = reader.ReadByte();
                value.Flag = flag;
                continue;
            }
            case 4:
            {
                if (value == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserItem(), reader);
                }
                short level = reader.ReadInt16();
                value.Level = level;
                continue;
            }
            case 5:
            {
                if (value == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserItem(), reader);
                }
                int exp = reader.ReadInt32();
                value.Exp = exp;
                continue;
            }
            case 6:
            {
                if (value == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserItem(), reader);
                }
                short powerLevel = reader.ReadInt16();
                value.PowerLevel = powerLevel;
                continue;
            }
            case 7:
            {
                if (value == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserItem(), reader);
                }
                byte transcendence = reader.ReadByte();
                value.Transcendence = transcendence;
                continue;
            }
            case 8:
            {
                if (value == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserItem(), reader);
                }
                int transcendenceExp = reader.ReadInt32();
                value.TranscendenceExp = transcendenceExp;
                continue;
            }
            case 9:
            {
                if (value == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserItem(), reader);
                }
                int awakeningData = reader.ReadInt32();
                value.AwakeningData = awakeningData;
                continue;
            }
            default:
                if (value == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserItem(), reader);
                }
                // Unknown tags are skipped after the object exists, so even a message made only of
                // unknown fields yields an instance.
                reader.SkipField();
                break;
            }
        }
        if (value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new UserItem(), reader);
        }
        return value;
    }
    
    /// <summary>
    /// Writes tag 1 only for states other than Unused, and tag 2 only for non-zero progress.
    /// </summary>
    private static void Write(UserMission value, global::ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(UserMission))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UserMission), value.GetType());
        }
        global::GameCommon.Data.MissionState state = value.State;
        if (state != global::GameCommon.Data.MissionState.Unused)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::GameCommon.Data.MissionState stateValue = state;
            // Each state is written as a fixed number set by these cases, from Unused 0 through
            // RewardReceived 6, not by the enum's own values. The wire numbers therefore depend on
            // this table alone.
            switch (stateValue)
            {
            case global::GameCommon.Data.MissionState.Unused:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            }
            case global::GameCommon.Data.MissionState.Completed:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            }
            case global::GameCommon.Data.MissionState.Test:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            }
            case global::GameCommon.Data.MissionState.Hidden:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            }
            case global::GameCommon.Data.MissionState.Open:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            }
            case global::GameCommon.Data.MissionState.Locked:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            }
            case global::GameCommon.Data.MissionState.RewardReceived:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            }
            default:
                // A value matching none of the seven named states makes ThrowEnumException throw,
                // so no undefined number is written.
                ProtoWriter.ThrowEnumException(writer, stateValue);
                break;
            }
        }
        // Progress 0 is omitted like the other zero values.
        int progress = value.Progress;
        if (((int)progress) != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(progress, writer);
        }
    }
    
    /// <summary>
    /// Reads tags 1 and 2 into a UserMission, translating the state number back through the same
    /// table the writer uses.
    /// </summary>
    private static UserMission Read(UserMission value, global::ProtoBuf.ProtoReader reader)
    {
        // state sits outside the loop and is written into value only after a successful mapping,
        // so each tag 1 replaces State with its mapped value.
        global::GameCommon.Data.MissionState state = default(global::GameCommon.Data.MissionState);
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (value == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserMission(), reader);
                }
                int rawState = reader.ReadInt32();
                // Reverses the writer's table: 0 gives Unused and 6 gives RewardReceived; e.g. a
                // wire value of 4 sets Open.
                switch (rawState)
                {
                case 0:
                {
                    state = global::GameCommon.Data.MissionState.Unused;
                    break;
                }
                case 1:
                {
                    state = global::GameCommon.Data.MissionState.Completed;
                    break;
                }
                case 2:
                {
                    state = global::GameCommon.Data.MissionState.Test;
                    break;
                }
                case 3:
                {
                    state = global::GameCommon.Data.MissionState.Hidden;
                    break;
                }
                case 4:
                {
                    state = global::GameCommon.Data.MissionState.Open;
                    break;
                }
                case 5:
                {
                    state = global::GameCommon.Data.MissionState.Locked;
                    break;
                }
                case 6:
                {
                    state = global::GameCommon.Data.MissionState.RewardReceived;
                    break;
                }
                default:
                    // Any other number makes ThrowEnumException throw, so an unmapped state never
                    // reaches value.State.
                    reader.ThrowEnumException(typeof(global::GameCommon.Data.MissionState), rawState);
                    break;
                }
                value.State = state;
                continue;
            }
            case 2:
            {
                if (value == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserMission(), reader);
                }
                // Progress is read as a plain Int32 with no range check.
                int progress = reader.ReadInt32();
                value.Progress = progress;
                continue;
            }
            default:
                if (value == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(value = new UserMission(), reader);
                }
                reader.SkipField();
                break;
            }
        }
        // A message with no fields still yields a new UserMission whose State and Progress keep
        // their initial values.
        if (value == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(value = new UserMission(), reader);
        }
        return value;
    }
}
