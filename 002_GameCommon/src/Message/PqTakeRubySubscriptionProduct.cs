/*
 * Protobuf request naming one subscription product by its int ProductId.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqTakeRubySubscriptionProduct : MessageBase
    {
        [ProtoMember(1)] public int ProductId;
    }
}
