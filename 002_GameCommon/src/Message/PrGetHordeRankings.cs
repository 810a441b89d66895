/*
 * Protobuf contracts for horde rankings. HordeScoreData is one row of uid, score, name and photo
 * URL. PrGetHordeRankings carries two parallel sets: overall in tags 1 to 4 and weekly in tags 5
 * to 8. Each set has a nullable own rank, a total count, a ranking list and a friend list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Core.Message;
using GameCommon.Model;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    public class HordeScoreData
    {
        [ProtoMember(1)]
        public int Uid;

        [ProtoMember(2)]
        public int Score;

        [ProtoMember(3)]
        public String Name;

        [ProtoMember(4)]
        public String PhotoUrl;
    }

    [ProtoContract]
    [TypeAlias]
    public class PrGetHordeRankings : MessageBase
    {
        [ProtoMember(1)]
        public int? MyRank;

        [ProtoMember(2)]
        public int TotalRankingCount;

        [ProtoMember(3)]
        public List<HordeScoreData> Rankings;

        [ProtoMember(4)]
        public List<HordeScoreData> FriendScores;

        [ProtoMember(5)]
        public int? WeeklyMyRank;

        [ProtoMember(6)]
        public int WeeklyTotalRankingCount;

        [ProtoMember(7)]
        public List<HordeScoreData> WeeklyRankings;

        [ProtoMember(8)]
        public List<HordeScoreData> WeeklyFriendScores;
    }
}
