/*
 * Protobuf message carrying one long Tid, the type that PqBuyCashProduct.Tid also uses.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PrBuyCashProductPrepare : MessageBase
    {
        [ProtoMember(1)] public long Tid;
    }
}
