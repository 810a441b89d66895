using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    /// <summary>
    /// 길드장에게 보이는 가입 신청이 변경될 때 알림
    /// </summary>
    [TypeAlias]
    [ProtoContract]
    public class PcNoticeGuildJoinRequest : MessageBase
    {
        [ProtoMember(1)] public GuildJoinRequest Request;
        /// <summary>
        /// True means Request was withdrawn, and false means it was added or changed.
        /// </summary>
        [ProtoMember(2)] public bool Remove;
    }
}
