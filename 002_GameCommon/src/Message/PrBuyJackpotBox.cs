/*
 * Protobuf message carrying a single Goods item rather than a list.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PrBuyJackpotBox : MessageBase
    {
        [ProtoMember(1)] public Goods Item;
    }
}
