/*
 * Holds rank limits, reward bag ids and a sender bonus index.
 */
using System.Collections.Generic;

namespace GameCommon.Data
{
	public class FriendRewardInfo
	{
		public int SenderRankMax;
		public int FriendRankMax;
		public List<int> RewardBagIds;
		public int SenderBonusIndex;
	}
}
