/*
 * Protobuf message carrying its goods as a single List<Goods> in field 1.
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
    public class PrBuyGacha : MessageBase
    {
        [ProtoMember(1)] public List<Goods> GoodsList;
    }
}
