/*
 * Protobuf contract message with one guild-wide integer score and a list of per-member
 * EndlessScore entries, each a uid plus a weekly max distance.
 */
using System.Collections.Generic;
using Core.Message;
using GameCommon.Data;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PrGetGuildMemberScores : MessageBase
    {
        [ProtoMember(1)]
        public int GuildScore;

        [ProtoMember(2)]
        public List<EndlessScore> MemberScores;
    }
}
