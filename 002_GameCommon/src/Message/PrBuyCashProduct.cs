/*
 * Protobuf message with a Goods list and an int count, both named for VIP level-ups.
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
    public class PrBuyCashProduct : MessageBase
    {
        [ProtoMember(1)] public List<Goods> VipLevelUpRewards;
        [ProtoMember(2)] public int VipLevelUpCount;
    }
}
