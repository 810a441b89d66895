/*
 * Empty protobuf request under alias 11, so the type itself is the request.
 */
using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias(11)]
    [ProtoContract]
    public class PqQueryConnectPoint : MessageBase
    {
    }
}
