/*
 * Message with a single integer payload under protobuf tag 1 and the explicit type alias 2.
 */
using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias.TypeAlias(2), ProtoBuf.ProtoContract]
    public class PcIdleEcho : MessageBase
    {
        [ProtoMember(1)]
        public int Data;
    }
}
