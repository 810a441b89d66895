/*
 * Protobuf message that bundles a guild digest with a list of member digests, so both arrive in
 * one payload.
 */
using System.Collections.Generic;
using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [TypeAlias]
    [ProtoContract]
    public class PcNoticeGuildContextChanged : MessageBase
    {
        [ProtoMember(1)] public GuildDigestData GuildDigestData;
        [ProtoMember(2)] public List<GuildMemberDigest> GuildMembers;
    }
}
