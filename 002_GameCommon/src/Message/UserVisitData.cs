/*
 * Profile record of one user, holding profile fields and a list of teams; each team is a byte id,
 * a name and its characters with item stats. NormalTeams and EndlessTeams split Teams by asking
 * GameRule.Data whether each team id is normal or endless. Both are JsonIgnore and not protobuf
 * members, so they are computed only on read.
 */
using ProtoBuf;
using GameCommon.Data;
using GameCommon.Model;
using System.Collections.Generic;
using System;
using System.Linq;
using Newtonsoft.Json;

namespace GameCommon.Message
{
    [ProtoBuf.ProtoContract]
    public class UserVisitData
    {
        [ProtoContract]
        public class Team
        {
            [ProtoContract]
            public class Character
            {
                [ProtoMember(1)]
                public int ItemId;
                [ProtoMember(2)]
                public int CharacterId;
                [ProtoMember(3)]
                public short Level;
                [ProtoMember(4)]
                public short PowerLevel;
                [ProtoMember(5)]
                public byte Transcendence;
                [ProtoMember(6)]
                public int AwakeningData;
            }

            [ProtoMember(1)]
            public byte TeamId;
            [ProtoMember(2)]
            public string Name;
            [ProtoMember(3)]
            public List<Character> Characters;
        }

        [ProtoMember(1)]
        public int Uid;
        [ProtoMember(2)]
        public string Name;
        [ProtoMember(3)]
        public string PhotoUrl;
        [ProtoMember(4)]
        public DateTime LastOnlineTime;
        [ProtoMember(5)]
        public short Rank;
        [ProtoMember(6)]
        public short VipLevel;
        [ProtoMember(7)]
        public int MainStage;
        [ProtoMember(8)]
        public string Comment;
        [ProtoMember(9)]
        public DateTime CommentModifyTime;
        [ProtoMember(10)]
        public List<Team> Teams;
        [ProtoMember(11)]
        public int MainTankId;
        /// <summary>
        /// This is a byte here, so league ids above 255 cannot be carried in this record.
        /// </summary>
        [ProtoMember(12)]
        public byte EndlessLastLeagueId;
        [ProtoMember(13)]
        public short GuildLevel;
        [ProtoMember(14)]
        public string GuildName;
        [ProtoMember(15)]
        public string FacebookId;
        [ProtoMember(16)]
        public int Level;

        /// <summary>
        /// Where filters lazily on each enumeration. Teams must not be null: Enumerable.Where
        /// throws ArgumentNullException on a null source as soon as the getter runs.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<Team> NormalTeams { get { return Teams.Where(t => GameRule.Data.IsNormalTeam(t.TeamId)); } }
        [JsonIgnore]
        public IEnumerable<Team> EndlessTeams { get { return Teams.Where(t => GameRule.Data.IsEndlessTeam(t.TeamId)); } }
    }
}
