/*
 * Protobuf request with a ProductId and a single int Parameter, which is 0 when unset.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqBuyShopProduct : MessageBase
    {
        [ProtoMember(1)] public int ProductId;
        [ProtoMember(2)] public int Parameter;
    }
}
