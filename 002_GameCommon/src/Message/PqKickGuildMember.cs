/*
 * Protobuf request naming the member to remove by int TargetUid.
 */
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PqKickGuildMember : Core.Message.MessageBase
    {
        [ProtoMember(1)] public int TargetUid;
    }
}
