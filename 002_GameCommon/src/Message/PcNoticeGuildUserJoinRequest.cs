/*
 * Protobuf message pairing a GuildUserJoinRequest with a Remove flag, which stays false when
 * unset.
 */
using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PcNoticeGuildUserJoinRequest : MessageBase
    {
        [ProtoMember(1)] public GuildUserJoinRequest Request;
        [ProtoMember(2)] public bool Remove;
    }
}
