/*
 * Friend-invite festival holding count-based reward tiers, a single invite reward and a maximum
 * invite count. Validation adds one check to the base results: the tier array must be present.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ProtoBuf;
using TrackableData;
using TrackableData.Protobuf;

namespace GameCommon.Data
{
    public class FestivalInviteFriends : Festival
    {
        public RewardInfo[] InviteFriendsRewardInfos { get; set; }

        public Goods InviteFriendReward { get; set; }
        public int MaxCountInviteForReward { get; set; }

        public override IEnumerable<ValidationResult> Validate()
        {
            var baseResult = base.Validate();
            foreach (var result in baseResult)
            {
                yield return result;
            }
            
            // Only null is rejected; an empty tier array passes.
            if (InviteFriendsRewardInfos == null)
            {
                yield return new ValidationResult { ErrorMessage = $"친구 초대보상을 입력해 주세요.", PropertyNames = new[] { "InviteFriendsRewardInfos" } };
                yield break;
            }
        }

        /// <summary>
        /// One reward tier: a count condition, its description text and the reward goods.
        /// </summary>
        public class RewardInfo
        {
            public int CountCondition { get; set; }

            public string ConditionDesc { get; set; }

            public Goods Reward { get; set; }
        }
    }
}
