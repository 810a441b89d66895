/*
 * Holds a soul stone's required count and finds, once on first access, the stages whose rewards
 * include it. A soul stone's OnValidate requires a positive Required. The table check requires
 * each soul stone id to map to a character present in Character.Table.
 */
namespace GameCommon.Data
{
	using System.Collections.Generic;
	using System.Linq;
	using TemplateTable;
	using Newtonsoft.Json;
	using System;


	public class SoulStone
	{
		[EidCategory(EidHelper.Category.SoulStone)] public int Id;
		public short Required;

		// from Level Design
		[NonSerialized] bool _auxiliariesReady;
		[NonSerialized] Stage[] _rewardStages;

		public static SoulStoneTable Table;

		[JsonIgnore] public Stage[] RewardStages { get { EnsureAuxiliary(); return _rewardStages; } }

		/// <summary>
		/// Scans every Normal, Event or Superior stage that has rewards and adds the stage once if
		/// any SoulStone reward's Value equals this Id. When no stage matches, RewardStages stays
		/// null rather than empty, so callers must check for null.
		/// </summary>
		void EnsureAuxiliary()
		{
			if (_auxiliariesReady)
				return;

			List<Stage> rewardStages = null;
            
			foreach (var stage in Stage.Table.Values)
			{
				if (stage.Rewards == null)
					continue;

				if (stage.Type != RegionType.Normal &&
					stage.Type != RegionType.Event &&
					stage.Type != RegionType.Superior)
					continue;

				foreach (var reward in stage.Rewards)
				{
                    if (reward.Goods.Type != GoodsType.SoulStone)
                        continue;

					var id = reward.Goods.Value;
					if (id == Id)
					{
						rewardStages = rewardStages ?? new List<Stage>();
						rewardStages.Add(stage);
						break;
					}
				}
			}

			_rewardStages = rewardStages?.ToArray();

			_auxiliariesReady = true;
		}

        public void OnValidate(System.Action<string> errorCallback, System.Func<Type, int, object> dataLookup)
        {
			// Zero and negative counts both fail this check.
			if (!(Required > 0))
			{
				errorCallback(string.Format("Required SoulStone Count is invalid([{0}], [{1}])", Id, Required));
			}
        }
	}

	public class SoulStoneTable : TemplateTable<int, SoulStone>
    {        
        public void OnValidate(Action<string> errorCallback, Func<System.Type, int, object> dataLookup)
        {
			foreach (var soulStone in Values)
			{
				var characterId = EidHelper.GetCharacterIdFromSoulStoneId(soulStone.Id);
				if (!Character.Table.ContainsKey(characterId))
				{
					errorCallback($"Character[{characterId}] not found in CharacterTable");
				}
			}
        }
    }
}
