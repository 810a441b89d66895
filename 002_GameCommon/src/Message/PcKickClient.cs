/*
 * Protobuf message under alias 18 carrying only a KickedReason in field 1.
 */
using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias(18)]
    [ProtoContract]
    public class PcKickClient : MessageBase
    {
        [ProtoMember(1)] public KickedReason Reason;
    }
}
