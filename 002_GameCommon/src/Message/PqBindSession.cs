/*
 * Protobuf message under alias 21 carrying one long SessionToken in field 1.
 */
using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias(21)]
    [ProtoContract]
    public class PqBindSession : MessageBase
    {
        [ProtoMember(1)] public long SessionToken;
    }
}
