/*
 * Empty protobuf message under alias 13 with no fields.
 */
using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias(13)]
    [ProtoContract]
    public class PqQueryConnectPointData : MessageBase
    {
    }
}
