/*
 * Protobuf contracts for infinite rankings. UserInfiniteRankingData implements IUserRankingData,
 * exposing uid, score, name and photo URL as properties. PrGetInfiniteRankings uses the same
 * layout as PrGetHordeRankings, with overall data in tags 1 to 4 and weekly data in tags 5 to 8.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Core.Message;
using GameCommon.Model;
using GameCommon.Data;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    public class UserInfiniteRankingData : IUserRankingData
    {
        [ProtoMember(1)]
        public int Uid { get; set; }

        [ProtoMember(2)]
        public int Score { get; set; }

        [ProtoMember(3)]
        public String Name { get; set; }

        [ProtoMember(4)]
        public String PhotoUrl { get; set; }

        /// <summary>
        /// Distance reads back Score and is marked ProtoIgnore, so it is never serialized. A row
        /// with Score 1500 reports Distance 1500.
        /// </summary>
        [ProtoIgnore]
        public int Distance { get { return Score; } }
    }

    [ProtoContract]
    [TypeAlias]
    public class PrGetInfiniteRankings : MessageBase
    {
        [ProtoMember(1)]
        public int? MyRank;

        [ProtoMember(2)]
        public int TotalRankingCount;

        [ProtoMember(3)]
        public List<UserInfiniteRankingData> Rankings;

        [ProtoMember(4)]
        public List<UserInfiniteRankingData> FriendScores;

        [ProtoMember(5)]
        public int? WeeklyMyRank;

        [ProtoMember(6)]
        public int WeeklyTotalRankingCount;

        [ProtoMember(7)]
        public List<UserInfiniteRankingData> WeeklyRankings;

        [ProtoMember(8)]
        public List<UserInfiniteRankingData> WeeklyFriendScores;
    }
}
