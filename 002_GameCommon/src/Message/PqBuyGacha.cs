/*
 * Protobuf request naming a ProductId and a Count, and this type checks the range of neither.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqBuyGacha : MessageBase
    {
        [ProtoMember(1)] public int ProductId;
        [ProtoMember(2)] public int Count;
    }
}
