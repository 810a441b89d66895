/*
 * Protobuf request naming both a ProductId and a JackpotBoxId, the id type that JackpotBoxInfo
 * also lists.
 */
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqBuyJackpotBox : MessageBase
    {
        [ProtoMember(1)] public int ProductId;
        [ProtoMember(2)] public int JackpotBoxId;
    }
}
