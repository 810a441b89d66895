/*
 * Protobuf request carrying a Name, an int Quantity and two strings, UniqueValue and
 * SecurityToken, in fields 1 to 4.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqTakeNudgeReward : MessageBase
    {
        [ProtoMember(1)] public string Name;
        [ProtoMember(2)] public int Quantity;
        [ProtoMember(3)] public string UniqueValue;
        [ProtoMember(4)] public string SecurityToken;
    }
}
