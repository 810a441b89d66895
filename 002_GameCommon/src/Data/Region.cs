/*
 * Describes a stage region and decides for each user whether it is open, has an event, is locked
 * or can be entered. It does this by combining the region's type with festival state from
 * FestivalManager and rules from GameRule.Data. Some links are derived rather than stored: the
 * region's stages, its ordinal number, and its neighbouring, superior and normal regions. These
 * are computed once, on first access, from Stage.Table and the static Table, so both tables must
 * be loaded before any of those properties is read. RegionTable.OnValidate checks that
 * SuperiorRegionId pairs Normal regions with other regions one to one and in matching order.
 */
namespace GameCommon.Data
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Core.Utility;
	using Model;
    using Newtonsoft.Json;
	using TemplateTable;


	public class Region
	{
		[EidCategory(EidHelper.Category.Stage)] public int Id;
		public string Name;
		public RegionType Type;
		public RegionSubType SubType;
		[Ref(typeof(Region), false)] public int SuperiorRegionId;
		public int RequiredRank;
		public DayOfWeek[] OpenDays;
		public string Description;
		public short RewardRank;
		[Ref(typeof(Character), false)] public int RewardCid;
		public int RewardRuby;
		public short RewardStamina;
		public Goods RewardGoods;
        public byte MaxDailyPlayCount;

        // 보스 지역 소환수 정보
        public int MascotCharacterId;
		public float MascotPosX;
		public float MascotPosY;

		public short StandOrder;

        public short Element;
        public string TabBgSprite;

		// from Level Design
		[NonSerialized] bool _auxiliaryReady;
		[NonSerialized] Stage[] _stages;
		[NonSerialized] int _ordinalNumber;
		[NonSerialized] Region _previousRegion;
		[NonSerialized] Region _nextRegion;
		[NonSerialized] Region _superiorRegion;
		[NonSerialized] Region _normalRegion;

		public static RegionTable Table;


		// 등록일 이벤트 대응을 위해 Validation 로직 수정
		private bool IsOpenDayEventByRegisterTime(TrackableUserContext uc)
        {
            // Only Weekly regions get the registration window; it lasts
            // RegisterEventRegionOpenPeriodHours from the user's RegisterTime, and until then the
            // region counts as open on every day.
            if (Type != RegionType.Weekly) return false;
            if (Clock.ServiceNow >= uc.User.RegisterTime.AddHours(GameRule.Data.RegisterEventRegionOpenPeriodHours)) return false;
            return true;
        }

		public bool IsOpenDay(TrackableUserContext uc)
		{
            if (IsOpenDayEventByRegisterTime(uc)) return true;
            // A null OpenDays means every day; otherwise today's weekday on the service clock must
            // be listed.
            return OpenDays == null ||
				OpenDays.Contains(Clock.ServiceNow.DayOfWeek);
		}

		public bool IsOpen(TrackableUserContext uc)
		{
            // A festival can open any non-Event region regardless of its type, Guerrilla included;
            // Event regions instead need their own event open context plus an open day.
            if (Type != RegionType.Event &&
                FestivalManager.Instance.RegionOpenContext.IsRegionOpen(uc, Id))
            {
                return true;
            }

            switch (Type)
            {
                case RegionType.Event:
                    return
                        FestivalManager.Instance.EventRegionOpenContext.IsRegionOpen(uc, Id) &&
                        IsOpenDay(uc);
                case RegionType.Weekly:
                    return IsOpenDay(uc);
                // Guerrilla regions open only through the festival check above.
                case RegionType.Guerrilla:
                    return false;
                default:
                    return true;
            }
		}

        /// <summary>
        /// True when any festival context touches this region: event opening, a region reward, an
        /// event stage, or a positive play-count increment for its type.
        /// </summary>
        public bool HasFestival(TrackableUserContext uc)
        {
            return
                FestivalManager.Instance.EventRegionOpenContext.IsRegionOpen(uc, Id) ||
                FestivalManager.Instance.RegionRewardContext.GetRegionReward(uc, Id) != null ||
                FestivalManager.Instance.StageRewardContext.CheckRegionHasEventStage(uc, Id) ||
                FestivalManager.Instance.IncreaseRegionPlayCountContext.GetRegionPlayCountIncrement(uc, Type) > 0;
        }

		/// <summary>
		/// Event and Guerrilla regions never report an event; Weekly regions also count the
		/// registration-time window, and all other types count festival state only.
		/// </summary>
		public bool HasEvent(TrackableUserContext uc)
		{
			switch (Type)
			{
				case RegionType.Event:
				case RegionType.Guerrilla:
					return false;
                case RegionType.Weekly:
                    return HasFestival(uc) || IsOpenDayEventByRegisterTime(uc);
				default:
					return HasFestival(uc);
			}
		}

		public bool IsLock(bool isDeveloperMode = false)
		{
            if (isDeveloperMode) return false;

            // Normal and Superior regions whose Id is above their configured maximum are locked;
            // other types never are.
            if (Type == RegionType.Normal
				&& Id > GameRule.Data.NormalRegionMaxId)
				return true;

			if (Type == RegionType.Superior
				&& Id > GameRule.Data.SuperiorRegionMaxId)
				return true;

			return false;
		}

		/// <summary>
		/// Checks run in order: open, rank, lock, then level and stage progress for Superior
		/// regions only; a non-Superior region that passes the first three is enterable.
		/// </summary>
		public bool IsEnterable(TrackableUserContext uc, int userMaxSuperiorStage, bool isDeveloperMode = false)
		{
            if (isDeveloperMode) return true;
            else
            {
                if (IsOpen(uc) == false)
                    return false;
                if (uc.User.Rank < RequiredRank)
                    return false;
                if (this.IsLock(isDeveloperMode) == true)
                    return false;

                if (Type == RegionType.Superior)
                {
                    if (uc.User.Level < GameRule.Data.SuperiorRegionRequiredLevel)
                        return false;
                    else if (Id == 206000) // 초보자 지옥 던전
                        return true;

                    // userMaxSuperiorStage is looked up as a stage id, and an unknown id denies
                    // entry. Entry is allowed when that stage's region has this Id or a later one,
                    // when the stage has no next stage, or when its next stage belongs to this
                    // region. Example: a stage in region 500100 whose next stage is in 500200
                    // allows 500200 but not 500300.
                    var maxStage = Stage.Table.TryGet(userMaxSuperiorStage);
                    if (maxStage == null)
                        return false;                        
                    else if (maxStage.ParentRegion.Id >= Id)
                        return true;                        
                    else if (maxStage.NextStage == null)
                        return true;
                    else if (maxStage.NextStage.ParentRegion == this)
                        return true;

                    return false;
                }

                return true;
            }
			
		}

        /// <summary>
        /// Builds rewards in a fixed order: character, ruby, stamina, then RewardGoods.
        /// Non-positive amounts and a None goods type are left out, so the list can be empty.
        /// </summary>
        public List<Goods> GetClearRewards()
        {
            var goodsList = new List<Goods>();
            if (RewardCid > 0)
                goodsList.Add(Goods.Character(RewardCid));
            if (RewardRuby > 0)
				goodsList.Add(Goods.Ruby(RewardRuby));
            if (RewardStamina > 0)
                goodsList.Add(Goods.Stamina(RewardStamina));
            if (RewardGoods.Type != GoodsType.None)
                goodsList.Add(RewardGoods);

            return goodsList;
        }

		/// <summary>
		/// Fills the derived fields once; later calls return at once because _auxiliaryReady is set
		/// at the end.
		/// </summary>
		void EnsureAuxiliary()
		{
			if (_auxiliaryReady)
				return;

			// A region owns the stage ids from its own Id up to Id + 99; for example, region
			// 101000 takes stages 101000 to 101099.
			var stageIds = Stage.Table.Keys.Where(id => id >= this.Id && id < this.Id + 100);
			this._stages = stageIds.Select(id => Stage.Table[id]).ToArray();

			if (Type == RegionType.Normal)
			{
				// Neighbours are the regions exactly 100 ids away and are kept only if they have
				// the same type, so a gap or a type change ends the chain.
				var prev = Table.TryGet(Id - 100);
				if (prev != null &&
					prev.Type == Type)
					_previousRegion = prev;

				var next = Table.TryGet(Id + 100);
				if (next != null &&
					next.Type == Type)
					_nextRegion = next;

				_superiorRegion = Table.TryGet(SuperiorRegionId);

				// The ordinal is taken from the Id's hundreds and thousands digits: 101200 / 100 =
				// 1012, and 1012 % 100 = 12.
				_ordinalNumber = (Id / 100) % 100;
			}

			if (Type == RegionType.Superior)
			{
				// A Superior region takes its links from the Normal region that names it; if no
				// region does, its ordinal and neighbours keep their default values.
				_normalRegion = Table.Values.FirstOrDefault(region => region.Type == RegionType.Normal && region.SuperiorRegionId == Id);
				if (_normalRegion != null)
				{
					// Counts from 206000 in steps of 100, starting at 1: Id 206200 gives 200 / 100
					// + 1 = 3.
					_ordinalNumber = (Id - 206000) / 100 + 1;
					// Neighbours mirror the Normal region's neighbours through their
					// SuperiorRegion links; reading those properties runs EnsureAuxiliary on
					// Normal regions, which only look up Table and do not call back here.
					if (_normalRegion.PreviousRegion != null)
						_previousRegion = _normalRegion.PreviousRegion.SuperiorRegion;
					if (_normalRegion.NextRegion != null)
						_nextRegion = _normalRegion.NextRegion.SuperiorRegion;
				}
			}

			_auxiliaryReady = true;
		}

		/// <summary>
		/// Each accessor fills the derived fields first; JsonIgnore keeps these properties out of
		/// serialization.
		/// </summary>
		[JsonIgnore] public Stage[] Stages { get { EnsureAuxiliary(); return _stages; } }
		[JsonIgnore] public int OrdinalNumber { get { EnsureAuxiliary(); return _ordinalNumber; } }
		[JsonIgnore] public Region PreviousRegion { get { EnsureAuxiliary(); return _previousRegion; } }
		[JsonIgnore] public Region NextRegion { get { EnsureAuxiliary(); return _nextRegion; } }
		[JsonIgnore] public Region SuperiorRegion { get { EnsureAuxiliary(); return _superiorRegion; } }
		[JsonIgnore] public Region NormalRegion { get { EnsureAuxiliary(); return _normalRegion; } }
	}

	public class RegionTable : TemplateTable<int, Region>
	{
		/// <summary>
		/// Problems are reported through errorCallback and checking continues; dataLookup is not
		/// used here.
		/// </summary>
		public void OnValidate(Action<string> errorCallback, Func<Type, int, object> dataLookup)
		{
			// Maps each SuperiorRegionId to the Normal region that names it. A duplicate is
			// reported and the first region keeps the id.
			var superiorRegionIdRemap = new Dictionary<int, int>();
			foreach (var region in Values)
			{
				if (region.SuperiorRegionId != 0)
				{
					// A non-Normal region with a SuperiorRegionId is reported but still enters the
					// map below.
					if (region.Type != RegionType.Normal)
						errorCallback(string.Format("Non-normal region[{0}] cannot have SuperiorRegionId", region.Id));

					if (superiorRegionIdRemap.ContainsKey(region.SuperiorRegionId))
					{
						errorCallback(string.Format("Region[{0}] and region[{1}] have same SuperiorRegionId({2})",
							superiorRegionIdRemap[region.SuperiorRegionId], region.Id, region.SuperiorRegionId));
					}
					else
						superiorRegionIdRemap.Add(region.SuperiorRegionId, region.Id);
				}
			}

			// The superior ids and the normal ids are sorted separately, then each sorted normal
			// id is mapped to its own superior id; the two lists match only when superior ids rise
			// along with normal ids. For example, 101000→301000 and 101100→301100 pass, while
			// swapping the two superior ids fails.
			var superiorRegionIdKeyList = superiorRegionIdRemap.Keys.OrderBy(id => id).ToList();
			var superiorRegionIdValueList = superiorRegionIdRemap.Values.OrderBy(id => id).ToList();

			var superiorRegionIdOrderedByNormalRegionIdList = superiorRegionIdValueList.Select(id => this[id].SuperiorRegionId);

			if(!superiorRegionIdKeyList.SequenceEqual(superiorRegionIdOrderedByNormalRegionIdList))
			    errorCallback("SuperiorRegionIds are not in increasing order. (compared to normal region's id)");
		}
	}
}
