/*
 * Holds game-wide limits and tables in the shared static Data, which is loaded whole and can be
 * patched in place, and derives per-user values from them. Rank and VIP lookups go through
 * ByLevel, and team ids pack a type and a slot into one byte. Play-count limits add a festival
 * increment to a region or stage base, and awakening bonuses are summed from four packed slots.
 */
using GameCommon.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameCommon.Data
{
    /// <summary>
    /// Game-wide constants loaded from the "GameRule" data. Arrays named By... are indexed by rank
    /// or VIP level; past their end the last value applies.
    /// </summary>
    public class GameRule
    {
        /// <summary>
        /// Shared instance read by all callers; Load replaces it and Patch edits it in place.
        /// </summary>
        public static GameRule Data;

        public class GuildContributionProduct
        {
            public Goods Goods;
            public int Reputation;
        }

        public int StaminaMax;
        public int RaidStaminaMax;
        public int GoldMax;
        public int RubyMax;
        public int FameMax;
        public int MedalMax;
        public int EndlessStarMax;
        public int JackpotKeyMax;
        public int SoulStoneMax;
        public int QuickPlayCountMax;

        public int StaminaBaseCount;
        public int RaidStaminaBaseCount;
        public int[] TeamBaseCountByRank;
        public int[] InventoryBaseSizeByRank;
        public int[] InventoryExtraSizeMaxByVipLevel;
        public int[] GroupBaseSizeByVipLevel;
        public int[] GroupPostBoxBaseSizeByVipLevel;
        public int[] DailyIncreaseQuickPlayTicketCountByVipLevel;
        public TimeSpan GroupPostBoxBaseTime;

        public TimeSpan RubyMakerInterval;
        public int RubyMakerCount;
        public int RubyMakerMaxCount;
        public TimeSpan RepurchaseDiscountDuration;
        public int DailyJackpotKeyCount;
        /// <summary>
        /// Index n holds the gifts for reaching VIP level n + 1.
        /// </summary>
        public List<Goods[]> VipLevelUpGifts;

        public int AutoFavoriteCharacterRarity;
        public string SpecialCharacters;

        public int NormalRegionMaxId;
        public int SuperiorRegionMaxId;
        public int SuperiorRegionRequiredLevel;
        public int HordeStageCount;
        public int RegisterEventRegionOpenPeriodHours;
        public Dictionary<CharacterElement, DayOfWeek[]> GoddessRegionOpenDays;
        public int RegionDiscountCountMax;
        public float RegionDiscountRate;
        public bool NoDiscountForEventRegion;
        public float CoplayQuickBonusRate;

        public int GachaElementPeriodDays;
        public int GachaClassPeriodDays;

        /// <summary>
        /// Indexed by guild level - 1.
        /// </summary>
        public int[] GuildMaxCoplayCount;
        public int GuildFreeContrbutionCountMax;

        public static void Load(object data)
        {
            // Builds a new object and swaps the reference, so code still holding the old Data
            // keeps the old values.
            Data = JsonHelper.DeserializeObjectFromData<GameRule>(data);
        }

        /// <summary>
        /// Listed members are replaced as a whole (lists too); the others stay.
        /// </summary>
        public static void Patch(JObject json)
        {
            // Load must run first, since Populate fills the object already in Data rather than
            // making a new one.
            var serializer = JsonSerializer.Create(JsonHelper.DeserializerSettings);
            // Replace makes Json.NET build new lists and arrays instead of adding to the existing
            // ones, so a patched list holds only the patch's items.
            serializer.ObjectCreationHandling = ObjectCreationHandling.Replace;
            using (var reader = json.CreateReader())
                serializer.Populate(reader, Data);
        }

        static int ByLevel(int[] values, int level)
        {
            // Example: with values {5, 8, 10}, level 1 gives 8 and level 7 gives 10. A negative
            // level or an empty array throws IndexOutOfRangeException.
            return values[Math.Min(level, values.Length - 1)];
        }

        public int GetTeamBaseCount(short rank) { return ByLevel(TeamBaseCountByRank, rank); }
        public int GetInventoryBaseSize(short rank) { return ByLevel(InventoryBaseSizeByRank, rank); }
        public int GetInventoryExtraSizeMax(short vipLevel) { return ByLevel(InventoryExtraSizeMaxByVipLevel, vipLevel); }
        public int GetGroupBaseSize(short vipLevel) { return ByLevel(GroupBaseSizeByVipLevel, vipLevel); }
        public int GetGroupPostBoxBaseSize(short vipLevel) { return ByLevel(GroupPostBoxBaseSizeByVipLevel, vipLevel); }
        public int GetDailyIncreaseQuickPlayTicketCount(short vipLevel) { return ByLevel(DailyIncreaseQuickPlayTicketCountByVipLevel, vipLevel); }

        // Team ids: normal 1-99, endless 101-199, pvp 201-255.
        const int TeamIdRange = 100;

        public byte GetTeamId(UserTeamType type, byte n)
        {
            // Example: a type whose value is 2 with n = 5 gives 105. The byte cast keeps only the
            // low 8 bits, so 200 + 60 comes out as 4.
            return (byte)(((int)type - 1) * TeamIdRange + n);
        }

        static bool IsTeam(UserTeamType type, byte teamId)
        {
            // Slot 0 of each hundred is never a team, so 0, 100 and 200 fail. 105 passes only for
            // a type whose value is 2.
            return teamId % TeamIdRange != 0 && teamId / TeamIdRange == (int)type - 1;
        }

        public bool IsNormalTeam(byte teamId) { return IsTeam(UserTeamType.Normal, teamId); }
        public bool IsEndlessTeam(byte teamId) { return IsTeam(UserTeamType.Endless, teamId); }
        public bool IsPvpTeam(byte teamId) { return IsTeam(UserTeamType.Pvp, teamId); }

        /// <summary>
        /// The region's own daily count plus the festival increment for its region type.
        /// </summary>
        public int GetDailyMaxPlayCount(TrackableUserContext uc, int regionId)
        {
            var region = Region.Table[regionId];
            // FestivalManager.Instance must be set before this runs; the increment is looked up
            // for this user and the region's type.
            return region.MaxDailyPlayCount + FestivalManager.Instance.IncreaseRegionPlayCountContext.GetRegionPlayCountIncrement(uc, region.Type);
        }

        public int GetStageDailyMaxPlayCount(TrackableUserContext uc, int stageId)
        {
            var stage = Stage.Table[stageId];
            // Same rule as GetDailyMaxPlayCount, but with the stage's own limit and type.
            return stage.MaxDailyPlayCount + FestivalManager.Instance.IncreaseRegionPlayCountContext.GetRegionPlayCountIncrement(uc, stage.Type);
        }

        public bool IsGoddessRegionOpen(DayOfWeek day, CharacterElement element)
        {
            DayOfWeek[] days;
            // An element missing from the table is never open.
            return GoddessRegionOpenDays.TryGetValue(element, out days) && days.Contains(day);
        }

        /// <summary>
        /// awakeningData packs one awakening data value (EidHelper.MakeAwakeningId) per byte, low
        /// byte first; 0 is an empty slot.
        /// </summary>
        public float GetAwakeningValue(int awakeningData, AwakeningSkillType type)
        {
            float value = 0;
            for (var i = 0; i < 4; ++i)
            {
                // Example: 0x0302 yields bytes 2 and 3 in the first two slots and 0 in the others,
                // so two awakenings are looked up.
                var data = (awakeningData >> (8 * i)) & 0xFF;
                if (data == 0)
                    continue;

                var awakening = Awakening.Table[EidHelper.MakeAwakeningId(data)];
                // Only awakenings of the requested skill type add to the sum; with none, the
                // result is 0.
                if (awakening.SkillType == type)
                    value += awakening.SkillValue;
            }
            return value;
        }
    }
}
