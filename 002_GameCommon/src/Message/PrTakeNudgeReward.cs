/*
 * Protobuf message carrying a single Rewards list of Goods in field 1.
 */
using System.Collections.Generic;
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PrTakeNudgeReward : MessageBase
    {
        [ProtoMember(1)] public List<Goods> Rewards;
    }
}
