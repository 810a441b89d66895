/*
 * Holds one stage's template data and the rules derived from it: parent region, neighbouring
 * stages, lock and entry checks, stamina cost, clear grade, monster buff modifiers and party
 * restrictions. A stage Id carries its region. Id / 100 * 100 is the parent region's key in
 * Region.Table, and Id % 100 is the stage's position in that region. Neighbours are therefore
 * found at Id ± 1, falling back to the adjacent region's last or first stage. These lookups are
 * resolved lazily and cached in non-serialized fields, so the static Table must be loaded before
 * any of them is read. StageTable checks that positive GradeIds are unique.
 */
using Core.Utility;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using GameCommon.Model;
using TemplateTable;
using Clock = Core.Utility.Clock;

namespace GameCommon.Data
{
	public class Stage
	{
		[EidCategory(EidHelper.Category.Stage)]
		public int Id;
		public string Name;
		public int RequiredRank;
		public int Stamina;
		public CharacterElement Element;
		/// <summary>
		/// A null ban list means no rule of that kind. BannedBaseGrades is read as an inclusive
		/// min..max range, not as a set.
		/// </summary>
		public CharacterClass[] BannedClasses;
		public CharacterElement[] BannedElements;
        public int[] BannedBaseGrades;
		public StageRewardIconType RewardIconType;
		public int RewardExp;
		public int RewardGold;
		public int GoldDropCount;
		public float[] RewardSpawnCountRange;
		public RewardItem[] Rewards;
		public float RewardProbabilityCorrection;
		public float RewardPowerBonusProbability;
		public Goods[] ClearRewards;
		public short DefeatRewardStamina;
		public Goods[] HordeWaveRewards;
		public Goods HordeClearReward;
		public float ScoreFactor;
		/// <summary>
		/// 그룹 내에서 클리어된 순서
		/// </summary>
		public int GradeId;
		/// <summary>
		/// 클리어시 등급 선정에 사용되는 기준
		/// </summary>
		public int[] GradeTimeLimit;
		public float FriendRaidEncounterProbability;
		public BuffBox BuffBox;
		public BuffBox BossBuffBox;
		public int BossGrade;
		public int BossHpBarCount;
		public string[] BackgroundImages;
		public string Bgm;
		public string WavePath;
		public string DataPostfix;
		/// <summary>
		/// Keys into StageMonsterBuff.Table. A null array means the stage has no monster buffs, and
		/// every buff query then returns 0 or false.
		/// </summary>
		public int[] MonsterBuffIds;
		public float TankDamageTakenMultiplier;
		public bool TankIndestructible;
		/// <summary>
		/// Null is treated as 1 by GetMonsterHpMultiplier. It is also the fallback for a null
		/// BulletHpMultiplier.
		/// </summary>
		public float? MonsterHpMultiplier;
		public float? BulletHpMultiplier;
		public float? MonsterMoveSpeedMultiplier;
		public float[][] MonsterDistanceMoveSpeedMultiplier;
		public bool UseMonsterDistanceMoveSpeed;
		public int RecommendedAttackPower;
		public byte MaxDailyPlayCount;
		public int MinLevel;
		/// <summary>
		/// 웨이브당 증가량.
		/// <see cref="WaveBonusDistanceStep"/> 값에 의해 증가량이 보정된다.
		/// </summary>
		public int WaveDistance;
		/// <summary>
		/// 각 Wave 별 <see cref="WaveDistance"/> 값을 변경할 단계.
		/// </summary>
		public int[] WaveBonusDistanceStep;

		/// <summary>
		/// Runtime caches for the parent region and neighbours. They are excluded from
		/// serialization so they are rebuilt after loading.
		/// </summary>
		[NonSerialized]
		Region _parentRegion;
		[NonSerialized]
		Stage _previousStage;
		[NonSerialized]
		Stage _nextStage;

		/// <summary>
		/// Shared by all stages for neighbour lookups and the progress checks in IsEnterable.
		/// </summary>
		public static StageTable Table;

		[JsonIgnore]
		public Region ParentRegion
		{
			get
			{
				// For example, Id 200105 maps to region 200100. A failed lookup leaves the field
				// null, so it is retried on every read.
				if (_parentRegion == null) _parentRegion = Region.Table.TryGet(Id / 100 * 100);
				return _parentRegion;
			}
		}

		[JsonIgnore]
		public Stage PreviousStage
		{
			get
			{
				switch (Type)
				{
					case RegionType.Normal:
					case RegionType.Event:
					case RegionType.Superior:
						if (_previousStage == null)
						{
							// Try the next lower Id in the same numbering first. When the stage
							// opens its region, use the previous region's last stage instead. Only
							// a found stage is cached.
							var pstage = Table.TryGet(Id - 1);
							if (pstage != null)
								_previousStage = pstage;
							else
							{
							    if (ParentRegion.PreviousRegion != null)
							        _previousStage = ParentRegion.PreviousRegion.Stages.LastOrDefault();
							}
						}
						break;
					// Among Guerrilla stages, only CaveOfTraining chains to a previous stage.
					// Every other case clears the cache and returns null.
					case RegionType.Guerrilla:
								if (SubType == RegionSubType.CaveOfTraining)
								{
									var pstage = Table.TryGet(Id - 1);
									if (pstage != null)
									{
										_previousStage = pstage;
										return _previousStage;
									}
								}
						_previousStage = null;
						break;
					default:
						_previousStage = null;
						break;
				}

				return _previousStage;
			}
		}

		[JsonIgnore]
		public Stage NextStage
		{
			get
			{
                // Only Normal, Superior and Event stages form a forward chain. All other types
                // have no next stage.
                if (Type != RegionType.Normal && Type != RegionType.Superior && Type != RegionType.Event)
					return null;

				if (_nextStage == null)
				{
					// Mirrors PreviousStage: Id + 1 first, then the next region's first stage.
					var nestage = Table.TryGet(Id + 1);
					if (nestage != null)
						_nextStage = nestage;
					else
					{
						if (ParentRegion.NextRegion != null)
							_nextStage = ParentRegion.NextRegion.Stages.FirstOrDefault();
					}
				}

				return _nextStage;
			}
		}

		[JsonIgnore]
		public RegionType Type
		{
			get { return ParentRegion != null ? ParentRegion.Type : default(RegionType); }
		}

		[JsonIgnore]
		public RegionSubType SubType
		{
			get { return ParentRegion != null ? ParentRegion.SubType : default(RegionSubType); }
		}

		[JsonIgnore]
		public int OrdinalNumber
		{
			get
			{
				// The stage's position within its region, e.g. 200105 gives 5.
				return Id % 100;
			}
		}

		[JsonIgnore]
		public bool CanQuickPlay {
			get {
				// Horde, Event and Endless stages, region 208700 and CaveOfTraining regions never
				// allow quick play. Everything else does.
				switch (Type)
				{
					case RegionType.Horde:
					case RegionType.Event:
                    case RegionType.Endless:
						return false;
					default:
						break;
				}

				if (ParentRegion != null)
				{
                    if (ParentRegion.Id == 208700)
                        return false;

					if (ParentRegion.SubType == RegionSubType.CaveOfTraining)
						return false;
				}

				return true;
			}
		}

		public bool IsLock(bool isDeveloperMode = false)
		{
			if (isDeveloperMode)
				return false;

			if (ParentRegion != null)
			{
				if (Type == RegionType.Horde)
				{
					// Horde stages whose ordinal exceeds GameRule.Data.HordeStageCount are locked,
					// whatever the region's own state. With a count of 3, stage ordinal 4 is
					// locked.
					if (Id % 100 > GameRule.Data.HordeStageCount)
						return true;
				}

				return ParentRegion.IsLock(isDeveloperMode);
			}

			return false;
		}


		public bool IsEnterable(TrackableUserContext uc, int userMaxStage, int userMaxSuperiorStage, bool previousStageCleared, bool isDeveloperMode = false)
		{
			if (isDeveloperMode)
				return true;

			// Rank and level are checked before any region or progress rule. A MinLevel of 0
			// disables the level check.
			if (uc.User.Rank < RequiredRank)
				return false;

			if (MinLevel != 0 && uc.User.Level < MinLevel)
				return false;

			if (ParentRegion != null)
			{
				if (!ParentRegion.IsEnterable(uc, userMaxSuperiorStage, false))
					return false;

				if (ParentRegion.Id == 208700)
                {
					// Region 208700 opens only when the goddess schedule allows this weekday and
					// element, or a festival has opened the region for this user.
					if (!GameRule.Data.IsGoddessRegionOpen(Clock.ServiceNow.DayOfWeek, Element) && !FestivalManager.Instance.RegionOpenContext.IsRegionOpen(uc, ParentRegion.Id))
						return false;
                }

				// In Event regions, every stage after the region's first requires the caller's
				// previousStageCleared flag.
				if (Type == RegionType.Event && (Id > ParentRegion.Stages[0].Id) && !previousStageCleared)
					return false;
			}

			if (Type == RegionType.Guerrilla)
			{
				if (SubType == RegionSubType.CaveOfTraining)
				{
					if (!previousStageCleared)
						return false;
				}
			}

			if (Type == RegionType.Superior)
			{
				if (Id != 206001)
				{
					// Id 206001 skips this progress check. Otherwise the user must have a recorded
					// max stage that is at most one behind this Id, or whose NextStage is exactly
					// this stage across a region boundary.
					if (userMaxSuperiorStage == 0 ||
						(userMaxSuperiorStage < Id - 1 && Table[userMaxSuperiorStage].NextStage != this))
					{
						return false;
					}
				}	
			}

			if (Type == RegionType.Normal)
			{
				if (Id != 200101)
				{
					// Example: for Id 200105, a max of 200104 or higher passes. A max of 200103
					// fails, because Table[200103].NextStage is 200104. A max of 200110 against Id
					// 200201 passes when 200110's NextStage is 200201. Id 200101 skips the check.
					if (userMaxStage == 0 ||
						(userMaxStage < Id - 1 && Table[userMaxStage].NextStage != this))
					{
						return false;
					}
				}
			}

			return true;
		}

		public bool IsDiscountable(TrackableUserContext uc, bool isDeveloperMode = false)
		{
			if (Type != RegionType.Event)
				return false;

			if (GameRule.Data.NoDiscountForEventRegion)
				return false;

			var userMaxStage = uc.User.MaxStage;
			var userMaxSuperiorStage = uc.User.SuperiorMaxStage;
			var prev = PreviousStage;
			// A stage with no previous stage counts as cleared.
			var previousStageCleared = prev == null || uc.IsStageCleared(prev.Id);

			if (!IsEnterable(uc, userMaxStage, userMaxSuperiorStage, previousStageCleared, isDeveloperMode))
				return false;

			// The discount applies only while the region has discount uses left. It also applies
			// only at the user's frontier: there is no next stage, or the next stage is not yet
			// enterable.
			if (uc.GetRemainingRegionDiscountCount(ParentRegion.Id) > 0)
			{
				var nestage = NextStage;

				if (nestage == null || !nestage.IsEnterable(uc, userMaxStage, userMaxSuperiorStage, uc.IsStageCleared(Id), isDeveloperMode))
				{
					return true;
				}
			}

			return false;
		}

		public short GetRequiredStamina(bool coplayQuickBonus, bool discount)
		{
			// Both multipliers are applied in decimal and rounded up. For example, with Stamina
			// 15, a coplay rate of 1.5 gives 23, and a discount rate of 0.5 then gives 12.
			var stamina = coplayQuickBonus ? (short)Math.Ceiling((decimal)Stamina * (decimal)GameRule.Data.CoplayQuickBonusRate) : (short)Stamina;

			// The event-region discount switch overrides the caller's discount flag.
			if (discount && Type == RegionType.Event && GameRule.Data.NoDiscountForEventRegion)
            {
				discount = false;
            }
			if (discount)
				stamina = (short)Math.Ceiling((decimal)stamina * (decimal)GameRule.Data.RegionDiscountRate);

			return stamina;
		}

		/// <summary>
		/// Both GetGrade and GetRequiredPlayTime rely on GradeTimeLimit being ascending, so the
		/// first limit met is the tightest. Limits are in seconds, as GetRequiredPlayTime shows.
		/// Stage types other than Normal and Superior are only ever Cleared.
		/// </summary>
		public UserStageGrade GetGrade(int playTime)
		{
			if (Type != RegionType.Normal && Type != RegionType.Superior)
				return UserStageGrade.Cleared;

			if (GradeTimeLimit == null)
				return UserStageGrade.None;

			// Grade 2 is the result when playTime exceeds every limit.
			var grade = 2;

			for (var i = 0; i < GradeTimeLimit.Length; ++i)
			{
				if (playTime <= GradeTimeLimit[i])
				{
					// Example: with limits [60, 120, 180], a time of 50 gives 5, 100 gives 4, 170
					// gives 3 and 200 gives 2.
					grade = GradeTimeLimit.Length - i + 2;
					break;
				}
			}

			return (UserStageGrade)grade;
		}

		public TimeSpan? GetRequiredPlayTime(UserStageGrade grade)
		{
			if (GradeTimeLimit == null)
				return null;

			// Reverse of GetGrade: grade g maps back to index Length - g + 2. Grades outside the
			// limits (C and below, or above the best) need no play time.
			var i = GradeTimeLimit.Length - (int)grade + 2;

			if (i < 0 || i >= GradeTimeLimit.Length)
				return null;

			return new TimeSpan(0, 0, 0, GradeTimeLimit[i]);
		}

		public string GetFullName()
		{
			if (ParentRegion == null)
				return Name;

			switch (Type)
			{
				case RegionType.Normal:
				case RegionType.Superior:
					return String.Format("{0}. {1}-{2}", ParentRegion.OrdinalNumber, ParentRegion.Name, Name);
				case RegionType.Event:
					return ParentRegion.Name;
				default:
					return String.Format("{0}-{1}", ParentRegion.Name, Name);
			}
		}

		public float GetMonsterHpMultiplier()
		{
			// The base multiplier is scaled by one plus the summed HpBuff values. For example, 1.5
			// with buffs of 0.2 and 0.1 gives 1.5 × 1.3 = 1.95.
			return (MonsterHpMultiplier ?? 1f) * (1 + GetStageMonsterBuffValue(StageMonsterBuffType.HpBuff, 0));
		}

		public float GetBulletHpMultiplier()
		{
			// Falls back to the raw monster multiplier without the HpBuff bonus.
			return BulletHpMultiplier ?? MonsterHpMultiplier ?? 1f;
		}

		public float GetTankDamageTakenMultiplier()
		{
			return TankDamageTakenMultiplier * (1 + GetStageMonsterBuffValue(StageMonsterBuffType.AttackBuff, 0));
		}

		public float GetElementResist(CharacterElement element)
		{
			// For resist buffs, Parameters[0] holds the element or class as an int and
			// Parameters[1] holds the value. Matching buffs are summed.
			return GetStageMonsterBuffValue(StageMonsterBuffType.ElementResist, (int)element, 1);
		}

		public float GetClassResist(CharacterClass characterClass)
		{
			return GetStageMonsterBuffValue(StageMonsterBuffType.ClassResist, (int)characterClass, 1);
		}

		public bool GetImmuneCC()
		{
			return GetStageMonsterBuffExist(StageMonsterBuffType.ImmuneCC);
		}

		public bool GetImmuneSkill()
		{
			return GetStageMonsterBuffExist(StageMonsterBuffType.ImmuneSkill);
		}

		public bool GetStageMonsterBuffExist(StageMonsterBuffType type)
		{
			if (MonsterBuffIds == null)
				return false;

			foreach (var id in MonsterBuffIds)
			{
				// Returns on the first buff of the requested type.
				var buff = StageMonsterBuff.Table[id];

				if (buff.Type == type)
					return true;
			}

			return false;
		}

		public float GetStageMonsterBuffValue(StageMonsterBuffType type, int index)
		{
			if (MonsterBuffIds == null)
				return 0;

			float value = 0;

			foreach (var id in MonsterBuffIds)
			{
				// All matching buffs add up. Parameters[index] must exist on every buff of this
				// type.
				var buff = StageMonsterBuff.Table[id];

				if (buff.Type == type)
					value += buff.Parameters[index];
			}

			return value;
		}

		public float GetStageMonsterBuffValue(StageMonsterBuffType type, int subTypeValue, int index)
		{
			if (MonsterBuffIds == null)
				return 0;

			float value = 0;

			foreach (var id in MonsterBuffIds)
			{
				var buff = StageMonsterBuff.Table[id];

				// The sub-type is compared after truncating the float Parameters[0] to int.
				if (buff.Type == type && (int)buff.Parameters[0] == subTypeValue)
					value += buff.Parameters[index];
			}

			return value;
		}

		public bool HasRules()
        {
			// An empty but non-null ban array still counts as a rule.
			return
				(BannedClasses != null || BannedBaseGrades != null) ||
				BannedElements != null;
        }

		public bool IsRulesBroken(UserItem item)
        {
			if (item == null)
				return false;

			// Resolves the item's character and checks class, element and base grade in turn. A
			// null item breaks no rule.
			var chara = Character.Table[item.CharacterId];

			if (IsBannedClasses(chara))
				return true;

			if (IsBannedElements(chara))
				return true;

			if (IsBannedBaseGrades(chara))
				return true;

			return false;
		}

		public bool IsBannedClasses(Character desc)
		{
			if (BannedClasses != null)
            {
				// has banned character
				if (BannedClasses.Contains(desc.Class))
				{
					return true;
				}
			}
			
			return false;
		}

		public bool IsBannedElements(Character desc)
        {
			if (BannedElements != null)
            {
				// has banned character
				if (BannedElements.Contains(desc.Element))
				{
					return true;
				}
			}

			return false;
		}

		public bool IsBannedBaseGrades(Character desc)
		{
            if (BannedBaseGrades != null)
            {
				var minGrade = 1;
				var maxGrade = 6;

				// 비정상 값(예: 0 이하, 혹은 6 초과)은 보정한다.
				var min = Math.Max(BannedBaseGrades.Min(), minGrade);
				var max = Math.Min(BannedBaseGrades.Max(), maxGrade);

				var baseGrade = desc.BaseCharacter.Grade;

				// has banned grade
				if (min <= baseGrade && baseGrade <= max)
                {
					return true;
                }
            }

			return false;
		}

		public static bool ClearFirstRegion(int maxStage)
        {
			// Takes the highest-Id stage whose region id is 200100. Reaching or passing that Id
			// counts as clearing it.
			var stage = Table.Values.Where(s => EidHelper.GetRegionId(s.Id) == 200100).OrderBy(s => s.Id).Last();

			return maxStage >= stage.Id;
        }
	}

	public class StageTable : TemplateTable<int, Stage>
	{
		public void OnValidate(Action<string> errorCallback, Func<Type, int, object> dataLookup)
		{
			// Reports every stage whose positive GradeId was already claimed by an earlier stage.
			// A GradeId of 0 or below is not checked.
			HashSet<int> ids = new HashSet<int>();

			foreach (var stage in Values)
			{
				if (stage.GradeId > 0)
				{
					if (!ids.Add(stage.GradeId))
					{
						errorCallback(String.Format("Stage[{0}] has duplicate GradeId({1})", stage.Id, stage.GradeId));
					}
				}
			}
		}
	}
}
