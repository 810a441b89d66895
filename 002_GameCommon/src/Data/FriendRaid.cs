/*
 * Defines one friend raid row, loaded into the static Table, with its stage, boss and per-role
 * rewards. The stage, the boss monster and the reward list are looked up or built on first access.
 * They are cached in fields kept out of serialization and JSON, and reused after that. GetReward
 * merges the medal rewards of several roles into one Goods. FriendRaidTable checks every boss id
 * against the Monster table.
 */
using System;
using System.Collections.Generic;
using TemplateTable;
using Newtonsoft.Json;
using GameCommon.Model;

namespace GameCommon.Data
{
	public class FriendRaid
	{
		[EidCategory(EidHelper.Category.FriendRaid)]
		public int Id;

		public string Name;
		public FriendRaidType Type;
		public int Rank;

		public int StageId;
		public int MonsterId;

		public int[] EncounterRanks;
		public int EncounterWeight;

		public int MaxPlayCount;

		public Goods ContributionReward;
		public Goods FinderReward;
		public Goods FinisherReward;
		public Goods ParticipantReward;

		public TimeSpan OpenDuration;
		public TimeSpan CloseWaitingDuration;

		[NonSerialized] private Stage _stage;
		[JsonIgnore] public Stage Stage => _stage ?? (_stage = Stage.Table[StageId]);

		// 소지품에 사용할 수 있는 형태로 보스 Max HP 준비
		[JsonIgnore]
		public int BossMaxHp {
			// Takes the boss's base Hp, scales it by the stage multiplier and truncates it: Hp
			// 1000 with a multiplier of 1.5 gives 1500.
			get {
				float baseHp = Monster.Table[this.MonsterId].Hp;
				float? monsterHpMultiplier = this.Stage.MonsterHpMultiplier;

				return (int)(baseHp * monsterHpMultiplier);
			}
		}

		[NonSerialized]
		private Monster _bossMonster = null;

		[JsonIgnore]
		public Monster BossMonster => (_bossMonster == null) ? (_bossMonster = Monster.Table.TryGet(this.MonsterId)) : _bossMonster;

		// 전체 UI 에서 for 문으로 guid 검사하기 위해 준비
		[NonSerialized]
		private List<Goods> _allRewards = null;

		/// <summary>
		/// The order is Contribution, Finder, Finisher, Participant. The list is built once, so
		/// reassigning a reward field later does not change it.
		/// </summary>
		[JsonIgnore]
		public List<Goods> AllRewards => (this._allRewards == null) ? (this._allRewards = new List<Goods> { this.ContributionReward, this.FinderReward, this.FinisherReward, this.ParticipantReward }) : this._allRewards;

		/// <summary>
		/// Counts only medal rewards and skips other types. With Finder at 10 medals and
		/// Participant at 5, passing [Finder, Participant] gives Medal(15). A repeated type adds
		/// again, and no medals gives Goods.Empty.
		/// </summary>
		public Goods GetReward(FriendRaidRewardType[] rewardTypes)
		{
			int totalMedal = 0;

			foreach (FriendRaidRewardType rewardType in rewardTypes)
			{
				switch (rewardType)
				{
					case FriendRaidRewardType.Finder:
						if (this.FinderReward.Type == GoodsType.Medal)
							totalMedal += this.FinderReward.Value;
						break;
					case FriendRaidRewardType.Finisher:
						if (this.FinisherReward.Type == GoodsType.Medal)
							totalMedal += this.FinisherReward.Value;
						break;
					case FriendRaidRewardType.Contributor:
						if (this.ContributionReward.Type == GoodsType.Medal)
							totalMedal += this.ContributionReward.Value;
						break;
					case FriendRaidRewardType.Participant:
						if (this.ParticipantReward.Type == GoodsType.Medal)
							totalMedal += this.ParticipantReward.Value;
						break;
				}
			}

			return (totalMedal > 0) ? Goods.Medal(totalMedal) : Goods.Empty;
		}

		public int GetMaxPlayCount(TrackableUserContext uc)
		{
			// Adds the user's festival increase for the FriendRaid region to the base limit.
			return this.MaxPlayCount + FestivalManager.Instance.IncreaseRegionPlayCountContext.GetRegionPlayCountIncrement(uc, RegionType.FriendRaid);
		}

		public static FriendRaidTable Table;
	}

	public class FriendRaidTable : TemplateTable<int, FriendRaid>
	{
		/// <summary>
		/// Reports every raid whose MonsterId is missing from Monster.Table, rather than stopping
		/// at the first one.
		/// </summary>
		public void OnValidate(Action<string> errorCallback, Func<Type, int, object> dataLookup)
		{
			foreach (var raid in Values)
			{
				if (!Monster.Table.ContainsKey(raid.MonsterId))
				{
					errorCallback($"Monster Id[{raid.MonsterId}] is not exist in Monster Table");
				}
			}
		}
	}
}
