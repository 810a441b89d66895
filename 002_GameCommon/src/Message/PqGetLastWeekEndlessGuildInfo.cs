/*
 * Empty protobuf contract message that adds no fields to MessageBase.
 */
using ProtoBuf;
using Core.Message;
using GameCommon.Model;
using GameCommon.Data;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PqGetLastWeekEndlessGuildInfo : MessageBase
    {
    }
}
