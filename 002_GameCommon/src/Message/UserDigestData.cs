/*
 * Summary record for one user, holding profile fields plus the stats of a main and a secondary
 * item as flat fields. Two computed properties turn those fields back into UserItem objects on
 * request. They carry JsonIgnore and no ProtoMember, so neither Json.NET nor protobuf-net
 * serializes them; only the flat fields travel.
 */
using ProtoBuf;
using GameCommon.Model;
using System;
using Newtonsoft.Json;

namespace GameCommon.Message
{
    [ProtoBuf.ProtoContract]
    public class UserDigestData
    {
        [ProtoMember(1)]
        public int Uid;
        [ProtoMember(3)]
        public string Name;
        [ProtoMember(4)]
        public string PhotoUrl;
        [ProtoMember(5)]
        public DateTime LastOnlineTime;
        [ProtoMember(6)]
        public short Rank;
        [ProtoMember(7)]
        public short VipLevel;
        [ProtoMember(8)]
        public int MainStage;
        [ProtoMember(9)]
        public string Comment;
        [ProtoMember(10)]
        public DateTime CommentModifyTime;
        [ProtoMember(11)]
        public int MainItemCharacterId;
        [ProtoMember(12)]
        public short MainItemLevel;
        [ProtoMember(13)]
        public short MainItemPowerLevel;
        [ProtoMember(14)]
        public byte MainItemTranscendence;
        [ProtoMember(15)]
        public int MainItemAwakeningData;
        /// <summary>
        /// Tag numbers do not follow declaration order. The secondary item uses 18 to 22, while
        /// MainTankId and EndlessLastLeagueId hold 16 and 17, so a new field must take a number no
        /// member uses rather than the next one in the source.
        /// </summary>
        [ProtoMember(18)]
        public int SecondaryItemCharacterId;
        [ProtoMember(19)]
        public short SecondaryItemLevel;
        [ProtoMember(20)]
        public short SecondaryItemPowerLevel;
        [ProtoMember(21)]
        public byte SecondaryItemTranscendence;
        [ProtoMember(22)]
        public int SecondaryItemAwakeningData;
        [ProtoMember(16)]
        public int MainTankId;
        [ProtoMember(17)]
        public int EndlessLastLeagueId;
        [ProtoMember(23)]
        public int DesiredFriendRewardSetting;
        [ProtoMember(24)]
        public int Level;
        [ProtoMember(25)]
        public string FacebookId;
        [ProtoMember(26)]
        public byte MainTeamId;

        [JsonIgnore]
        public UserItem MainItem
        {
            get
            {
                // A character id of 0 makes the getter return null; otherwise it builds a new
                // UserItem on each read. That item gets a default DateTime and literal zeros in
                // the remaining positions, so edits to it are not stored back.
                if ( MainItemCharacterId == 0 ) return null;
                return new UserItem(new DateTime(), MainItemCharacterId, 0, MainItemLevel, 0, MainItemPowerLevel, MainItemTranscendence, 0, MainItemAwakeningData);
            }
        }

        [JsonIgnore]
        public UserItem SecondaryItem
        {
            get
            {
                // Same rule as MainItem: id 0 yields null, any other id a freshly built UserItem.
                if ( SecondaryItemCharacterId == 0 ) return null;
                return new UserItem(new DateTime(), SecondaryItemCharacterId, 0, SecondaryItemLevel, 0, SecondaryItemPowerLevel, SecondaryItemTranscendence, 0, SecondaryItemAwakeningData);
            }
        }
    }
}
