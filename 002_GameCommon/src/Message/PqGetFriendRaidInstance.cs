/*
 * Friend raid state and its protobuf contracts. FriendRaidData holds one raid instance and its
 * participants. Its helpers read the FriendRaid table and Clock.ServiceNow to work out expiry,
 * failure, whether a user may enter, and each user's reward types and goods. GetReward builds on
 * GetRewardTypes, which starts from GetParticipantData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using Core.Message;
using GameCommon.Model;
using GameCommon.Data;
using Core.Utility;
using Newtonsoft.Json;
using TypeAlias;

namespace GameCommon.Message
{
    [ProtoContract]
    public class FriendRaidParticipant
    {
        [ProtoMember(1)]
        public int Uid;

        [ProtoMember(2)]
        public int Damage;

        [ProtoMember(3)]
        public int PlayCount;

        [ProtoMember(4)]
        public List<int> TeamCharacterIds;
    }

    [ProtoContract]
    public class FriendRaidData
    {
        [ProtoMember(1)]
        public int Id;

        [ProtoMember(2)]
        public int FriendRaidId;

        [ProtoMember(3)]
        public int FinderUid;

        [ProtoMember(4)]
        public DateTime StartTime;

        [ProtoMember(5)]
        public DateTime FinishTime;

        [ProtoMember(6)]
        public int BossHp;

        [ProtoMember(7)]
        public int FinisherUid;

        [ProtoMember(8)]
        public List<FriendRaidParticipant> Participants;

        [ProtoMember(9)]
        public bool FinderRewardTaken;

        /// <summary>
        /// This is the finish time plus the table row's CloseWaitingDuration, or just FinishTime
        /// when no row exists. For example, a 12:00 finish with a 30-minute wait gives 12:30.
        /// </summary>
        [JsonIgnore]
        public DateTime ExpiredTime
        {
            get
            {
                var friendRaid = FriendRaid.Table.TryGet(FriendRaidId);
                return (friendRaid != null) ? FinishTime.Add(friendRaid.CloseWaitingDuration) : FinishTime;
            }
        }

        [JsonIgnore]
        public bool Expired { get { return ExpiredTime < Clock.ServiceNow; } }

        /// <summary>
        /// True only when no one finished the boss and the finish time has already passed.
        /// </summary>
        [JsonIgnore]
        public bool ClearFailed { get { return FinisherUid == 0 && FinishTime < Clock.ServiceNow; } }

        /// <summary>
        /// Copies every field, but both objects share the same Participants list, so edits to the
        /// list or its entries show through both.
        /// </summary>
        public FriendRaidData Clone()
        {
            var newData = new FriendRaidData();
            newData.Id = Id;
            newData.FriendRaidId = FriendRaidId;
            newData.FinderUid = FinderUid;
            newData.StartTime = StartTime;
            newData.FinishTime = FinishTime;
            newData.BossHp = BossHp;
            newData.FinisherUid = FinisherUid;
            newData.Participants = Participants; // NOTE array deep copy is not supported yet
            newData.FinderRewardTaken = FinderRewardTaken;
            return newData;
        }

        /// <summary>
        /// Checks run in order. A non-participant or a failed raid gets nothing, then the finder is
        /// checked, then the finisher. A finder who also finished the boss takes the finder branch.
        /// </summary>
        public FriendRaidRewardType[] GetRewardTypes(int uid)
        {
            var participant = GetParticipantData(uid);
            if (participant == null) return new FriendRaidRewardType[0];

            if (ClearFailed) {
                return new FriendRaidRewardType[0];   
            }
            else if (uid == FinderUid) {
                return new [] {FriendRaidRewardType.Finder, FriendRaidRewardType.Participant};
            } 
            else if (uid == FinisherUid) {
                return new [] {FriendRaidRewardType.Finisher, FriendRaidRewardType.Participant};
            }
            else {
                // The caller is in this set, so Max never sees an empty sequence. Ties all win:
                // damages of 50, 80 and 80 give both 80s Contributor. If every damage is zero, no
                // one gets Contributor.
                var otherParticipants = Participants.Where(p => (p.Uid != FinderUid && p.Uid != FinisherUid));
                var maxDamage = otherParticipants.Max(p => p.Damage);
                if (maxDamage > 0 && participant.Damage == maxDamage) 
                    return new[] {FriendRaidRewardType.Contributor, FriendRaidRewardType.Participant};
                else
                    return new [] {FriendRaidRewardType.Participant};
            }
        }

        /// <summary>
        /// Falls back to Goods.Empty when FriendRaidId has no table row.
        /// </summary>
        public Goods GetReward(int uid)
        {
            var friendRaid = FriendRaid.Table.TryGet(FriendRaidId);
            return (friendRaid != null) ? friendRaid.GetReward(GetRewardTypes(uid)) : Goods.Empty;
        }

        /// <summary>
        /// Short-circuits once FinishTime has passed, so the table is read only for open raids. A
        /// non-participant counts as zero plays.
        /// </summary>
        public bool IsEnterable(TrackableUserContext uc, int uid)
        {
            return FinishTime > Clock.ServiceNow && GetUserPlayCount(uid) < FriendRaid.Table[FriendRaidId].GetMaxPlayCount(uc);
        }

        /// <summary>
        /// Returns null when Participants is null or holds no entry for uid, and otherwise the
        /// first match.
        /// </summary>
        public FriendRaidParticipant GetParticipantData(int uid)
        {
            if (Participants == null) return null;
            return Participants.Find(p => p.Uid == uid);
        }

        public int GetUserPlayCount(int uid)
        {
            var participant = GetParticipantData(uid);
            return (participant != null) ? participant.PlayCount : 0;
        }
    }

    [ProtoContract]
    [TypeAlias]
    public class PqGetFriendRaidInstance : MessageBase
    {
        [ProtoMember(1)]
        public int InstanceId;
    }
}
