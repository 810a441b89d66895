/*
 * Protobuf contract message holding the current week's EndlessLeagueType, last week's record, and
 * a nullable last-week rank that may stay unset.
 */
using ProtoBuf;
using Core.Message;
using GameCommon.Data;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    [TypeAlias]
    public class PrGetLastWeekEndlessInfo : MessageBase
    {
        [ProtoMember(1)]
        public EndlessLeagueType CurrentWeekLeague;

        [ProtoMember(2)]
        public int LastWeekRecord;

        [ProtoMember(3)]
        public int? LastWeekRank;
    }
}
