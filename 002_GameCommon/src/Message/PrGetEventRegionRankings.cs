/*
 * Protobuf contracts for event region rankings. EventRegionPlayData is one entry with uid, score,
 * character id and name. PrGetEventRegionRankings carries MyRanking, MyScore, a total count, and
 * two lists of entries.
 */
using System.Collections.Generic;
using Core.Message;
using ProtoBuf;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    public class EventRegionPlayData
    {
        [ProtoMember(1)]
        public int Uid;

        [ProtoMember(2)]
        public int Score;

        [ProtoMember(3)]
        public int CharacterId;

        [ProtoMember(4)]
        public string Name;
    }

    [ProtoContract]
    [TypeAlias]
    public class PrGetEventRegionRankings : MessageBase
    {
        /// <summary>
        /// Nullable, so MyRanking and MyScore can stay unset and be omitted.
        /// </summary>
        [ProtoMember(1)]
        public int? MyRanking;

        [ProtoMember(2)]
        public int? MyScore;

        [ProtoMember(3)]
        public int TotalRankingCount;

        [ProtoMember(4)]
        public List<EventRegionPlayData> Rankings;

        [ProtoMember(5)]
        public List<EventRegionPlayData> TopRankings;
    }
}
