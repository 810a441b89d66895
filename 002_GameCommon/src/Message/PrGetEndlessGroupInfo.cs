/*
 * Protobuf contracts for an endless-mode group snapshot. PrGetEndlessGroupInfo holds the league
 * and group ids, a rank, distances and a play count. It also holds EndlessScore lists for group
 * users and friends, plus a guild league key with guild scores.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Message;
using GameCommon.Data;
using GameCommon.Model;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    public class EndlessScore
    {
        [ProtoMember(1)]
        public int Uid;

        [ProtoMember(2)]
        public int WeeklyMaxDistance;
    }

    [ProtoContract]
    public class LeagueKey
    {
        [ProtoMember(1)]
        public int LeagueId;

        [ProtoMember(2)]
        public int GroupId;
    }

    [ProtoContract]
    public class GuildScore
    {
        [ProtoMember(1)]
        public int GuildId;

        [ProtoMember(2)]
        public int Score;
    }

    [ProtoContract]
    public class GuildLeagueKey
    {
        [ProtoMember(1)]
        public EndlessGuildLeagueType LeagueType;

        [ProtoMember(2)]
        public int GroupId;
    }

    [ProtoContract]
    [TypeAlias]
    public class PrGetEndlessGroupInfo : MessageBase
    {
        [ProtoMember(1)]
        public int LeagueId;

        [ProtoMember(2)]
        public int GroupId;

        /// <summary>
        /// Nullable, so an unset rank is left off the wire instead of being sent as zero.
        /// </summary>
        [ProtoMember(3)]
        public int? Rank;

        [ProtoMember(4)]
        public int MaxDistance;

        [ProtoMember(5)]
        public int AccumDistance;

        [ProtoMember(6)]
        public int PlayCount;

        [ProtoMember(7)]
        public List<EndlessScore> GroupUsers;

        [ProtoMember(8)]
        public List<EndlessScore> Friends;

        /// <summary>
        /// Tags jump from 8 to 12. Keep the tag numbers as they are, because they, not field order,
        /// decide how already-serialized data decodes.
        /// </summary>
        [ProtoMember(12)]
        public GuildLeagueKey GuildLeagueKey;

        [ProtoMember(13)]
        public List<GuildScore> GuildScores;
    }
}
