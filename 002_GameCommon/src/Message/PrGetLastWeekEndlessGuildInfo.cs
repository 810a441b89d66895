/*
 * Protobuf contract message pairing the current week's guild league type with last week's guild
 * and personal records. Each rank is nullable, so it can be left unset.
 */
using ProtoBuf;
using Core.Message;
using GameCommon.Data;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PrGetLastWeekEndlessGuildInfo : MessageBase
    {
        [ProtoMember(1)]
        public EndlessGuildLeagueType CurrentWeekLeague;

        [ProtoMember(2)]
        public int LastWeekGuildRecord;

        [ProtoMember(3)]
        public int? LastWeekGuildRank;

        [ProtoMember(4)]
        public int LastWeekMyRecord;

        [ProtoMember(5)]
        public int? LastWeekMyRank;
    }
}
