/*
 * Protobuf contract message mapping integer keys to Goods in a dictionary serialized under tag 1.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Message;
using GameCommon.Data;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PrTakeFacebookFriendsRewards : MessageBase
    {
        [ProtoMember(1)]
        public Dictionary<int, Goods> Rewards;
    }
}
