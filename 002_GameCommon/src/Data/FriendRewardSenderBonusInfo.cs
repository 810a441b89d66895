/*
 * Pairs a sender bonus type with its probability.
 */
namespace GameCommon.Data
{
	public class FriendRewardSenderBonusInfo
	{
		public FriendRewardSenderBonusType BonusType;
		public float Probability;
	}
}
