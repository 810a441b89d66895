/*
 * Extension methods on TrackableUserContext hold the rules that read and change one user's saved
 * state: missions, shop purchases, currencies, items and soul stones, packed card and stage-grade
 * bits, friends, play counters, posts, VIP level and experience. Grant paths chain into one
 * another: GainGoodsOrPost runs CheckGainGoods and then either GainGoods or GainPost, GainGoods
 * can reach GainShopProduct or GainItem, and GainItem updates card state and feeds the mission
 * updaters, which end in AddMissionProgress. The Check methods return a ResultCode from reads
 * only, while several Gain paths add amounts without clamping, so the caps hold only where the
 * matching check ran first. Static tables (Mission, ShopProduct, Character, Stage, SoulStone) and
 * GameRule.Data supply the limits, and Clock.ServiceNow supplies every timestamp.
 */
using Core.Utility;
using GameCommon.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using TrackableData;

namespace GameCommon.Model
{
    public static partial class UserExtensions
    {
        #region Mission

        /// <summary>
        /// Rebuilds the mission sets for the daily, weekly, monthly and Infinitly periods in turn;
        /// passing rank 0 lets each call fall back to the user's current rank, so all four use the
        /// same rank.
        /// </summary>
        public static void ReplaceAllMissions(this TrackableUserContext uc, short rank = 0)
        {
            ReplacePeriodicMissions(uc, MissionPeriodType.Daily, rank);
            ReplacePeriodicMissions(uc, MissionPeriodType.Weekly, rank);
            ReplacePeriodicMissions(uc, MissionPeriodType.Monthly, rank);
            ReplacePeriodicMissions(uc, MissionPeriodType.Infinitly, rank);
        }

        /// <summary>
        /// Resets the user's missions of one period type from Mission.Table. Timed periods are
        /// wiped and recreated from scratch, while the Infinitly period only gains missions the
        /// user lacks, so its progress carries across calls.
        /// </summary>
        public static void ReplacePeriodicMissions(this TrackableUserContext uc, MissionPeriodType periodType, short rank = 0)
        {
            // A rank of 0 means no rank was given, so the user's own rank is used for the
            // RequiredRank filter.
            if (rank == 0)
                rank = uc.User.Rank;

            if (periodType != MissionPeriodType.Infinitly)
            {
                // Entries whose id is no longer in Mission.Table are removed along with every
                // mission of this period, so earlier progress for the period is discarded. The
                // list is built first so removing keys does not change the sequence being
                // enumerated.
                var removingMissions = uc.Missions.Where(m => !Mission.Table.ContainsKey(m.Key) || Mission.Table[m.Key].Period == periodType).ToList();
                foreach (var mission in removingMissions)
                    uc.Missions.Remove(mission.Key);

                // Only missions with RequiredRank at or below the rank are created; with rank 5 a
                // mission requiring 5 is added and one requiring 6 is not. Test mission ids are
                // skipped, and each new entry starts at the table's InitState with progress 0.
                var missions = Mission.Table.Values.Where(m => m.RequiredRank <= rank && m.Period == periodType && !EidHelper.IsTestMission(m.Id));
                foreach (var m in missions)
                {
                    uc.Missions[m.Id] = new UserMission(m.InitState, 0);
                }
            }
            else
            {
                // For the Infinitly period only ids missing from Mission.Table are removed,
                // whatever their period, so existing infinite missions keep their state and
                // progress.
                var removingMissions = uc.Missions.Where(m => !Mission.Table.ContainsKey(m.Key)).ToList();
                foreach (var mission in removingMissions)
                    uc.Missions.Remove(mission.Key);

                // No rank filter applies here: every non-test Infinitly mission in the table is a
                // candidate.
                var missions = Mission.Table.Values.Where(m => m.Period == periodType && !EidHelper.IsTestMission(m.Id));
                foreach (var m in missions)
                {
                    // Existing entries are left untouched; only missions the user does not yet
                    // have are created at their InitState.
                    if (!uc.Missions.ContainsKey(m.Id))
                    {
                        uc.Missions[m.Id] = new UserMission(m.InitState, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Adds value to one mission's progress and, when the sum reaches the goal, completes it,
        /// opens its follow-up and counts the completion toward MissionComplete missions. Missions
        /// the user lacks, missions not Open, and missions already at the goal are ignored.
        /// </summary>
        public static void AddMissionProgress(this TrackableUserContext uc, int missionId, int value)
        {
            UserMission userMission;
            if (!uc.Missions.TryGetValue(missionId, out userMission))
                return;

            if (userMission.State != MissionState.Open)
                return;

            var mission = Mission.Table[missionId];
            if (userMission.Progress >= mission.Goal)
                return;

            // Progress below the goal is stored as is; with progress 7, goal 10 and value 5 the
            // sum 12 reaches the goal and takes the completion branch.
            var progress = userMission.Progress + value;
            if (progress < mission.Goal)
            {
                uc.Missions[missionId] = userMission.SetProgress(progress);
            }
            else
            {
                // On completion the stored progress is set to the goal, not the sum, so in the 7 +
                // 5 example it is stored as 10.
                uc.Missions[missionId] = new UserMission(MissionState.Completed, mission.Goal);
                // A NextMissionId of 0 means the mission has no follow-up.
                if (mission.NextMissionId != 0)
                {
                    UserMission nextUserMission;
                    if (uc.Missions.TryGetValue(mission.NextMissionId, out nextUserMission))
                    {
                        // An existing follow-up is opened only from Locked; a follow-up that is
                        // already Open or Completed keeps its state and progress.
                        if (nextUserMission.State == MissionState.Locked)
                            uc.Missions[mission.NextMissionId] = new UserMission(MissionState.Open, 0);
                    }
                    else
                    {
                        // A follow-up the user does not have is created Open with progress 0,
                        // without the rank and period filters ReplacePeriodicMissions applies.
                        uc.Missions[mission.NextMissionId] = new UserMission(MissionState.Open, 0);
                    }
                }

                // The completed mission's type and period are passed on so MissionComplete
                // missions for the same period advance by one.
                UpdateMissionCompleteMission(uc, mission.Type, mission.Period);
            }
        }

        /// <summary>
        /// Adds value to every open mission of the given type that is still below its goal, one
        /// AddMissionProgress call per mission.
        /// </summary>
        public static void UpdateMission(this TrackableUserContext uc, MissionType type, int value = 1)
        {
            // The open ids are copied first because AddMissionProgress replaces and may add
            // entries in uc.Missions; a follow-up it opens during this loop is not in the copy and
            // so gets no progress from the same event.
            var openMissions = uc.Missions.Where(m => m.Value.State == MissionState.Open).Select(m => m.Key).ToList();
            foreach (var id in openMissions)
            {
                // The entry is read again inside the loop because an earlier AddMissionProgress
                // call, through its MissionComplete update, may already have changed it.
                var userMission = uc.Missions[id];
                var mission = Mission.Table[id];

                if (type != mission.Type)
                    continue;
                if (userMission.Progress >= mission.Goal)
                    continue;

                AddMissionProgress(uc, id, value);
            }
        }

        /// <summary>
        /// Advances MissionComplete missions whose first parameter names the period of a mission
        /// that was just completed.
        /// </summary>
        public static void UpdateMissionCompleteMission(this TrackableUserContext uc, MissionType missionType, MissionPeriodType periodType, int value = 1)
        {
            // A completed MissionComplete mission does not count toward other MissionComplete
            // missions, which stops completions from feeding each other.
            if (missionType == MissionType.MissionComplete)
                return;

            var openMissions = uc.Missions.Where(m => m.Value.State == MissionState.Open).Select(m => m.Key).ToList();
            foreach (var id in openMissions)
            {
                var userMission = uc.Missions[id];
                var mission = Mission.Table[id];

                if (mission.Type != MissionType.MissionComplete)
                    continue;
                if (userMission.Progress >= mission.Goal)
                    continue;

                // Parameters[0] of a MissionComplete mission holds the period type as an int; only
                // missions tracking that period advance.
                if (mission.Parameters[0] != (int)periodType)
                    continue;

                AddMissionProgress(uc, id, value);
            }
        }

        /// <summary>
        /// Advances open missions of the given type whose filters match the character's grade,
        /// element and class.
        /// </summary>
        public static void UpdateCharacterMission(this TrackableUserContext uc, MissionType type, Character characterDesc, int value = 1)
        {
            var openMissions = uc.Missions.Where(m => m.Value.State == MissionState.Open).Select(m => m.Key).ToList();
            foreach (var id in openMissions)
            {
                var userMission = uc.Missions[id];
                var mission = Mission.Table[id];

                if (type != mission.Type)
                    continue;
                if (userMission.Progress >= mission.Goal)
                    continue;

                // A parameter of 0 matches anything; with Parameters {0, 2, 0} any character whose
                // element casts to 2 counts, whatever its grade and class.
                if ((mission.Parameters[0] == 0 || mission.Parameters[0] == characterDesc.Grade)
                    && (mission.Parameters[1] == 0 || mission.Parameters[1] == (int)characterDesc.Element)
                    && (mission.Parameters[2] == 0 || mission.Parameters[2] == (int)characterDesc.Class))
                {
                    AddMissionProgress(uc, id, value);
                }
            }
        }

        /// <summary>
        /// Advances open GetCharacter missions whose Parameters[0] equals the exact character id
        /// gained.
        /// </summary>
        public static void UpdateGetCharacterMission(this TrackableUserContext uc, int characterId, int value = 1)
        {
            var openMissions = uc.Missions.Where(m => m.Value.State == MissionState.Open).Select(m => m.Key).ToList();
            foreach (var id in openMissions)
            {
                var userMission = uc.Missions[id];
                var mission = Mission.Table[id];

                if (mission.Type != MissionType.GetCharacter)
                    continue;
                if (userMission.Progress >= mission.Goal)
                    continue;

                if (mission.Parameters[0] == characterId)
                {
                    AddMissionProgress(uc, id, value);
                }
            }
        }

        /// <summary>
        /// Advances open BuyProduct missions that list the bought product id anywhere in their
        /// parameters.
        /// </summary>
        public static void UpdateBuyProductMission(this TrackableUserContext uc, int productId, int value = 1)
        {
            var openMissions = uc.Missions.Where(m => m.Value.State == MissionState.Open).Select(m => m.Key).ToList();
            foreach (var id in openMissions)
            {
                var userMission = uc.Missions[id];
                var mission = Mission.Table[id];

                if (mission.Type != MissionType.BuyProduct)
                    continue;
                if (userMission.Progress >= mission.Goal)
                    continue;

                // A BuyProduct mission without parameters never matches any product.
                if (mission.Parameters == null)
                    continue;
                if (mission.Parameters.Any(p => p == productId))
                {
                    AddMissionProgress(uc, id, value);
                }
            }
        }

        #endregion

        #region ShopProduct

        /// <summary>
        /// Card state uses 2 bits per card, so CardBitMask is 3 and a state value must fit in 0 to
        /// 3.
        /// </summary>
        const byte CardBitCount = 2;
        const byte CardBitMask = (1 << CardBitCount) - 1;
        /// <summary>
        /// Base-card flags use one bit each, so every long holds 64 of them, bits 0 to 63.
        /// </summary>
        const int BaseCardPerGroup = 8 * sizeof(long);
        /// <summary>
        /// (64 - 1) / 2 gives 31 card slots per long, using bits 0 to 61.
        /// </summary>
        const int CardPerGroup = (8 * sizeof(long) - 1) / CardBitCount;
        /// <summary>
        /// Stage grades take 3 bits each, so StageGradeBitMask is 7 and grades range 0 to 7.
        /// </summary>
        const byte StageGradeBitCount = 3;
        const byte StageGradeBitMask = (1 << StageGradeBitCount) - 1;
        /// <summary>
        /// (64 - 1) / 3 gives 21 grade slots per long, using bits 0 to 62.
        /// </summary>
        const int StageGradePerGroup = (8 * sizeof(long) - 1) / StageGradeBitCount;

        /// <summary>
        /// Applies a bought shop product to the user: posts any first-order bonus, records the
        /// purchase and buy time, then grants the product by type. extraValue carries the region or
        /// stage id for the reset products. It applies amounts without the caps CheckBuyCondition
        /// tests, so that check is expected beforehand.
        /// </summary>
        public static void GainShopProduct(this TrackableUserContext uc, ShopProduct product, int extraValue = 0)
        {
            // 최초 구매 보상 지급
            DateTime buyTime = uc.GetProductBuyTime(product);
            // buyTime is read before ShopProductBuyTimes is overwritten below, so the festival
            // context sees the previous purchase time; each bonus goods is posted with a one-year
            // expiry.
            var firstOrderBonusRewards = FestivalManager.Instance.ShopProductContext.GetFirstOrderBonusRewards(uc, product.Id, buyTime);
            if (firstOrderBonusRewards != null)
            {
                foreach (Goods goods in firstOrderBonusRewards)
                {
                    uc.GainPost(new UserPost(
                        0,
                        PostSendReason.ShopProductPost,
                        default(DateTime), Clock.ServiceNow.AddYears(1),
                        goods,
                        null,
                        PostCommentType.ShopProductPost, product.Id));
                }
            }

            // Only products with a positive PurchaseId keep a purchase record, which
            // GetPurchaseElapsedDays and the cooldown and service-day checks read.
            if (product.PurchaseId > 0)
            {
                if (product.MonthlyQuota > 0)
                {
                    // The monthly count is the stored count plus one; a user with 2 recorded
                    // purchases is stored with 3.
                    short monthlyCount = uc.GetProductBuyCountMonthly(product);
                    ++monthlyCount;

                    uc.Purchases[product.PurchaseId] = new UserPurchase(Clock.ServiceNow, monthlyCount);
                }
                else
                {
                    // Products without a monthly quota store a count of 0, so
                    // GetProductBuyCountMonthly reports 0 for them.
                    uc.Purchases[product.PurchaseId] = new UserPurchase(Clock.ServiceNow, 0);
                }
            }

            // Buy times are keyed by the short form of EidHelper.GetData(product.Id), the same key
            // GetProductBuyTime and GetProductBuyCount use.
            short id = (short)EidHelper.GetData(product.Id);
            uc.ShopProductBuyTimes[id] = Clock.ServiceNow;

            // The VIP-adjusted value is used by the Ruby, JackpotKey, InventorySize and Gold
            // cases. Product types with no case here, such as RubyGacha, FameGacha and
            // MedalCharacter, only get the bonus and records above.
            int value = product.GetValue(uc.User.VipLevel);
            switch (product.Type)
            {
                case ShopProductType.Ruby:
                    // Bought rubies go to RubyCash, unlike GainGoods which adds to RubyEvent; no
                    // cap is applied here.
                    uc.User.RubyCash += value;
                    break;
                case ShopProductType.JackpotKey:
                    uc.User.JackpotKey += value;
                    break;

                case ShopProductType.RubySubscription:
                    // The reward flag read by CanTakeRubySubscriptionReward is set, and the
                    // package items are granted through GainGoods with no post fallback.
                    uc.User.UserFlag |= UserFlag.RubySubscriptionReward;
                    foreach (var goods in product.PackageItems)
                    {
                        uc.GainGoods(goods);
                    }
                    break;
                // Replaces one non-upgraded NPC friend with its upgraded uid, then clears the
                // coplay cooldown of every friend.
                case ShopProductType.NpcUpgrade:
                    {
                        // NPC 유저 업그레이드
                        int npcUid = uc.Friends.Keys.FirstOrDefault(uid => Npc.IsNpcUid(uid) && !Npc.IsNpcUpgradedUid(uid));
                        // FirstOrDefault returns 0 when every NPC friend is already upgraded, so
                        // the swap is skipped while the cooldown reset below still runs.
                        if (npcUid != 0)
                        {
                            uc.Friends.Remove(npcUid);
                            // The upgraded entry is a new UserFriend with coplay last time set to
                            // now, so the replaced NPC's record is not carried over.
                            uc.Friends.Add(Npc.GetNpcUpgradeUid(npcUid), new UserFriend(new DateTime(2000, 1, 1), 0, Clock.ServiceNow, 0));
                        }

                        // The friends are copied to a list before each entry is reassigned, so the
                        // map is not modified while it is being enumerated.
                        foreach (var friend in uc.Friends.ToList())
                        {
                            uc.Friends[friend.Key] = friend.Value.SetCoplayCoolTime(0);
                        }
                    }
                    break;
                case ShopProductType.QuickPlayBonus:
                    // Nothing to do
                    break;
                // Only bit 0 of GrowPackageRewardProgress is set; CheckBuyCondition refuses this
                // product once the field is nonzero.
                case ShopProductType.GrowPackage:
                    uc.User.GrowPackageRewardProgress |= (1 << 0); // 성장패키지 구매하면 보상 100%
                    break;

                case ShopProductType.Package:
                    // Each package item goes to the post box when the goods call for a post, and
                    // is granted directly otherwise.
                    foreach (var goods in product.PackageItems)
                    {
                        if (goods.ShouldUseGainPost())
                        {
                            uc.GainPost(new UserPost(
                                0,
                                PostSendReason.ShopProductPost,
                                default(DateTime), Clock.ServiceNow.AddYears(1),
                                goods,
                                null,
                                PostCommentType.ShopProductPost, product.Id));
                        }
                        else
                        {
                            uc.GainGoods(goods);
                        }
                    }
                    break;
                case ShopProductType.NameTicket:
                    // The name ticket is always delivered as a post with a one-year expiry, never
                    // added directly.
                    uc.GainPost(new UserPost(0, PostSendReason.ShopProductPost, default(DateTime), Clock.ServiceNow.AddYears(1), Goods.NameTicket(), null, PostCommentType.ShopProductPost, product.Id));
                    break;
                case ShopProductType.RefillStamina:
                    // A full stamina max count is added without clamping; CheckBuyCondition
                    // refuses the purchase when the sum would pass StaminaMax.
                    uc.User.Stamina += (short)uc.User.GetStaminaMaxCount();
                    break;
                case ShopProductType.InventorySize:
                    uc.User.InventoryExtraSize += (short)value;
                    break;
                case ShopProductType.Gold:
                    uc.User.Gold += value;
                    break;
                case ShopProductType.ResetFriendsCoolTime:
                    foreach (var friend in uc.Friends.ToList())
                    {
                        uc.Friends[friend.Key] = friend.Value.SetCoplayCoolTime(0);
                    }
                    break;
                case ShopProductType.ResetRegionPlayCount:
                    {
                        // extraValue is the region id; resetting a region with no recorded plays
                        // does nothing because it already counts as 0.
                        var regionId = extraValue;
                        uc.ResetRegionDailyPlayCount(regionId);
                    }
                    break;
                case ShopProductType.ResetStagePlayCount:
                    {
                        // extraValue is the stage id, with the same no-op rule for stages never
                        // played.
                        var stageId = extraValue;
                        uc.ResetStageDailyPlayCount(stageId);
                    }
                    break;
                case ShopProductType.RechargeQuickPlayCount:
                    // This adds product.Value directly, not the VIP-adjusted value computed above.
                    uc.User.RemainingQuickPlayCount += product.Value;
                    break;
            }
        }

        /// <summary>
        /// Returns the stored buy count for the product's short key, or 0 when nothing is stored.
        /// </summary>
        public static short GetProductBuyCount(this TrackableUserContext uc, ShopProduct product)
        {
            var id = (short) EidHelper.GetData(product.Id);
            short buyCount;
            uc.ShopProductBuyCounts.TryGetValue(id, out buyCount);
            return buyCount;
        }
         
        /// <summary>
        /// Returns the monthly count of the product's purchase record, or 0 when there is none.
        /// </summary>
        public static short GetProductBuyCountMonthly(this TrackableUserContext uc, ShopProduct product)
        {
            UserPurchase purchase;
            uc.Purchases.TryGetValue(product.PurchaseId, out purchase);
            return purchase != null ? purchase.MonthlyCount : (short)0;
        }

        /// <summary>
        /// Returns default(DateTime) when the product was never bought, which makes the elapsed
        /// time in GetProductPrice longer than any repurchase discount window.
        /// </summary>
        public static DateTime GetProductBuyTime(this TrackableUserContext uc, ShopProduct product)
        {
            var id = (short)EidHelper.GetData(product.Id);
            DateTime buyTime;
            uc.ShopProductBuyTimes.TryGetValue(id, out buyTime);
            return buyTime;
        }

        /// <summary>
        /// Computes the price the user pays now. In order: the ruby gacha tutorial case returns the
        /// plain price, event-free and first-free products cost 0, and everything else goes through
        /// product.GetPrice followed by the festival discount.
        /// </summary>
        public static int GetProductPrice(this TrackableUserContext uc, ShopProduct product, int index = 0)
        {
            // 룰렛 제약 조건이 UI 쪽뿐이므로, 제약 조건 EC_EXTERNAL_RULE 통과시에만 특별 로직 추가.
            if (product.Type == ShopProductType.RubyGacha && (((uc.User.TutorialProgress & UserTutorialProgress.RubyGachaPrepare) != 0) && ((uc.User.Tutorial & UserTutorial.RubyGacha) == 0)))
                return product.Price;

            // An event free count still unused makes the product free before any discount logic
            // runs.
            if (uc.HasEventFreeProduct(product))
                return 0;

            // HasFirstFreeProduct returns false for every product, so this branch does not change
            // the price.
            if (uc.HasFirstFreeProduct(product))
                return 0;

            var now = Clock.ServiceNow;
            var buyTime = uc.GetProductBuyTime(product);
            // With no recorded buy time this interval is very long, so the repurchase discount
            // flag passed below is false.
            var elapsedTime = now - buyTime;

            if (product.PriceChangable)
                index = uc.GetProductBuyCount(product);
            int price = product.GetPrice(uc.User.VipLevel, uc.IsDailyFirstPurchase(product), elapsedTime < GameRule.Data.RepurchaseDiscountDuration, index);
            var discountRate = FestivalManager.Instance.ShopProductContext.GetDiscountRate(uc, product.Id);
            // The discount rate scales the price and the int cast drops the fraction; price 200 at
            // rate 0.25 gives 150, and 99 at rate 0.1 gives 89.1, stored as 89.
            price = (int)(price * (1 - discountRate));

            return price;
        }

        /// <summary>
        /// The product is free while the festival's daily free count exceeds the recorded buy
        /// count; free count 2 with 1 purchase is free, and with 2 purchases it is not.
        /// </summary>
        public static bool HasEventFreeProduct(this TrackableUserContext uc, ShopProduct product)
        {
            var buyCount = uc.GetProductBuyCount(product);
            var freeCount = FestivalManager.Instance.ShopProductContext.GetDailyFreeCount(uc, product.Id);
            return freeCount > buyCount;
        }

        public static bool HasFirstFreeProduct(this TrackableUserContext uc, ShopProduct product)
        {
            return false;
        }

        /// <summary>
        /// Marks the free first use of one of two recognized products by setting the matching
        /// UserFlag bit; any other product id throws ArgumentException.
        /// </summary>
        public static void UseFirstFreeProduct(this TrackableUserContext uc, ShopProduct product)
        {
            switch (product.Id)
            {
                case 300201:
                    uc.User.UserFlag |= UserFlag.FirstFreeStaminaRefill;
                    break;
                case 300403:
                    uc.User.UserFlag |= UserFlag.FirstFreeContinue;
                    break;
                default:
                    throw new ArgumentException("Invalid product: " + product.Id);
            }
        }

        /// <summary>
        /// True while the product's buy count is 0; GetProductPrice passes it to product.GetPrice.
        /// </summary>
        public static bool IsDailyFirstPurchase(this TrackableUserContext uc, ShopProduct product)
        {
            short buyCount = uc.GetProductBuyCount(product);
            return buyCount == 0;
        }

        /// <summary>
        /// A product can be bought once its remaining cooldown is 0 or less, which includes
        /// products with no purchase record.
        /// </summary>
        public static bool CanPurchaseProduct(this TrackableUserContext uc, ShopProduct product)
        {
            var remainDays = uc.GetPurchaseRemainCoolTimeDays(product);
            return remainDays <= 0;
        }

        /// <summary>
        /// Returns whole calendar days since the recorded purchase, or null when the product keeps
        /// no record or was never bought.
        /// </summary>
        public static int? GetPurchaseElapsedDays(this TrackableUserContext uc, ShopProduct product)
        {
            if (product.PurchaseId <= 0)
                return null;

            UserPurchase purchase;
            if (!uc.Purchases.TryGetValue(product.PurchaseId, out purchase))
                return null;

            // Both times are cut to their dates, so a purchase late one evening and a check early
            // the next morning count as 1 day.
            return (int)(Clock.ServiceNow.Date - purchase.PurchaseTime.Date).TotalDays;
        }

        public static int GetPurchaseRemainCoolTimeDays(this TrackableUserContext uc, ShopProduct product)
        {
            var elapsedDays = uc.GetPurchaseElapsedDays(product);
            // A 30-day cooldown with 10 elapsed days leaves 20 and blocks the purchase; with no
            // record the result is 0 and the purchase is allowed.
            return elapsedDays.HasValue ? product.PurchaseCoolTimeDays - elapsedDays.Value : 0;
        }

        public static bool HasProduct(this TrackableUserContext uc, ShopProduct product)
        {
            var elapsedDays = uc.GetPurchaseElapsedDays(product);
            // A product is held while the elapsed days are below PurchaseServiceDays; with 30
            // service days, days 0 to 29 count, and a missing record counts as not held.
            return elapsedDays.HasValue ? elapsedDays < product.PurchaseServiceDays : false;
        }

        /// <summary>
        /// Checks whether granting the package items value times would push rubies, inventory,
        /// jackpot keys, medals or endless stars past their caps, reporting the first failure in
        /// that order. Other goods types are not checked.
        /// </summary>
        public static ResultCode CheckGainPackage(this TrackableUserContext uc, Goods[] packageItems, int value)
        {
            // Values of all ruby goods are summed and multiplied; goods of 50 and 100 rubies with
            // value 3 total 450.
            var totalRuby = packageItems.Where(p => p.Type == GoodsType.Ruby).Sum(p => p.Value) * value;
            if (totalRuby > 0 && uc.User.GetRuby() + totalRuby > GameRule.Data.RubyMax)
                return ResultCode.GainFailedMaxRuby;

            // Characters count by number of entries, not by their Value, since each entry grants
            // one item.
            var totalCharacter = packageItems.Where(p => p.Type == GoodsType.Character).Count() * value;
            if (totalCharacter > 0 && uc.Items.Count + totalCharacter > uc.GetInventorySizeMax())
                return ResultCode.GainFailedFullInventory;

            var totalJackpotKey = packageItems.Where(p => p.Type == GoodsType.JackpotKey).Sum(p => p.Value) * value;
            if (totalJackpotKey > 0 && uc.User.JackpotKey + totalJackpotKey > GameRule.Data.JackpotKeyMax)
                return ResultCode.GainFailedMaxJackpotKey;

            var totalMedal = packageItems.Where(p => p.Type == GoodsType.Medal).Sum(p => p.Value) * value;
            if (totalMedal > 0 && uc.User.Medal + totalMedal > GameRule.Data.MedalMax)
                return ResultCode.GainFailedMaxMedal;

            var totalEndlessStar = packageItems.Where(p => p.Type == GoodsType.EndlessStar).Sum(p => p.Value) * value;
            if (totalEndlessStar > 0 && uc.User.EndlessStar + totalEndlessStar > GameRule.Data.EndlessStarMax)
                return ResultCode.GainFailedMaxEndlessStar;
            return ResultCode.Ok;
        }

        /// <summary>
        /// Checks, without changing state, whether the product can be bought buyCount times:
        /// cooldown first, then quotas, then the prerequisite product, then a per-type limit.
        /// parameter carries the region or stage id for the reset products.
        /// </summary>
        public static ResultCode CheckBuyCondition(this TrackableUserContext uc, ShopProduct product, int parameter = 0, int buyCount = 1)
        {
            // The VIP value is scaled by buyCount for the per-type checks; the Package case below
            // uses its own multiplier.
            int value = product.GetValue(uc.User.VipLevel) * buyCount;
            if (!uc.CanPurchaseProduct(product))
                return ResultCode.BuyLimitExceed;

            var checkProductQuotaResult = uc.CheckProductQuota(product);
            if (checkProductQuotaResult != ResultCode.Ok)
                return checkProductQuotaResult;

            // The product is refused while its prerequisite can still be bought or is still held,
            // so it sells only after the prerequisite was bought, its service days ended and its
            // cooldown is still running. A prerequisite id missing from the table skips this
            // check.
            if (product.RequiredPrePurchaseProductId > 0)
            {
                ShopProduct requiredPrePurchaseProduct = ShopProduct.Table.TryGet(product.RequiredPrePurchaseProductId);
                if (requiredPrePurchaseProduct != null)
                {
                    // With a prerequisite of 30 cooldown days and 7 service days bought 10 days
                    // ago, CanPurchaseProduct is false and HasProduct is false, so the product is
                    // on sale.
                    if (uc.CanPurchaseProduct(requiredPrePurchaseProduct) || uc.HasProduct(requiredPrePurchaseProduct))
                        return ResultCode.NotOnSale;
                }
            }

            switch (product.Type)
            {
                case ShopProductType.Ruby:
                    if (uc.User.GetRuby() + value > GameRule.Data.RubyMax)
                        return ResultCode.GainFailedMaxRuby;
                    break;
                case ShopProductType.JackpotKey:
                    if (uc.User.JackpotKey + value > GameRule.Data.JackpotKeyMax)
                        return ResultCode.GainFailedMaxJackpotKey;
                    break;
                case ShopProductType.RubySubscription:
                    // An active subscription blocks a second one; the package check uses a
                    // multiplier of 1.
                    if (uc.HasRubySubscription(Clock.ServiceNow))
                        return ResultCode.BuyLimitExceed;
                    var r = uc.CheckGainPackage(product.PackageItems, 1);
                    if (r != ResultCode.Ok)
                        return r;

                    break;
                case ShopProductType.Package:
                    // The package check multiplies by the VIP value, not by buyCount.
                    var r2 = uc.CheckGainPackage(product.PackageItems, product.GetValue(uc.User.VipLevel));
                    if (r2 != ResultCode.Ok)
                        return r2;

                    break;
                case ShopProductType.GrowPackage:
                    // The grow package can be bought only while its reward progress is still 0.
                    if (uc.User.GrowPackageRewardProgress != 0)
                        return ResultCode.BuyLimitExceed;
                    break;
                case ShopProductType.NpcUpgrade:
                    // The upgrade needs a friend whose uid is -1, -2 or -3.
                    if (!uc.Friends.Keys.Any(uid => uid < 0 && uid > -4))
                        return ResultCode.BuyLimitExceed;
                    break;
                case ShopProductType.QuickPlayBonus:
                    // Nothing to do
                    break;
                case ShopProductType.RubyGacha:
                case ShopProductType.FameGacha:
                    // Gacha products need room for value new items in the inventory at its maximum
                    // size.
                    if (uc.Items.Count + value > uc.GetInventorySizeMax())
                        return ResultCode.GainFailedFullInventory;
                    break;
                case ShopProductType.RefillStamina:
                    // Refill is refused when stamina is already at the max count, and when adding
                    // a full max count would pass StaminaMax.
                    if (uc.User.Stamina >= uc.User.GetStaminaMaxCount())
                        return ResultCode.StaminaFulled;

                    if (uc.User.Stamina + uc.User.GetStaminaMaxCount() > GameRule.Data.StaminaMax)
                        return ResultCode.GainFailedMaxStamina;

                    break;
                case ShopProductType.InventorySize:
                    // The extra inventory size may not pass the cap for the user's VIP level.
                    var extraSizeMax = GameRule.Data.GetInventoryExtraSizeMax(uc.User.VipLevel);
                    if (uc.User.InventoryExtraSize + value > extraSizeMax)
                        return ResultCode.BuyLimitExceed;
                    break;
                case ShopProductType.Gold:
                    if (uc.User.Gold + value > GameRule.Data.GoldMax)
                        return ResultCode.GainFailedMaxGold;
                    break;
                case ShopProductType.ResetFriendsCoolTime:
                    // Resetting friend cooldowns is refused when no friend has cooldown minutes
                    // left.
                    bool any = uc.Friends.Any(f => uc.GetFriendCoplayLeftCoolTime(Clock.ServiceNow, f.Value.CoplayLastTime, f.Value.CoplayCoolTime) > 0);
                    if (!any)
                        return ResultCode.ResetFriendCoolTimeNotEffective;
                    break;
                case ShopProductType.ResetRegionPlayCount:
                    {
                        // Region and stage resets are allowed only once no plays remain for that
                        // id today.
                        var regionId = parameter;
                        var remainingPlayCount = uc.GetRemainingPlayCount(regionId);
                        if (remainingPlayCount > 0)
                            return ResultCode.BuyLimitExceed;
                    }
                    break;
                case ShopProductType.ResetStagePlayCount:
                    {
                        var stageId = parameter;
                        var remainingPlayCount = uc.GetRemainingStagePlayCount(stageId);
                        if (remainingPlayCount > 0)
                            return ResultCode.BuyLimitExceed;
                    }
                    break;
                case ShopProductType.RechargeQuickPlayCount:
                    if (uc.User.RemainingQuickPlayCount + value > GameRule.Data.QuickPlayCountMax)
                        return ResultCode.GainFailedMaxQuickPlayTicket;
                    break;
                case ShopProductType.MedalCharacter:
                    if (uc.Items.Count + value > uc.GetInventorySizeMax())
                        return ResultCode.GainFailedFullInventory;
                    break;
                case ShopProductType.NameTicket:
                    break;
                // Product types without a case, such as ContinueGame, are refused with Fail.
                default:
                    return ResultCode.Fail;
            }
            return ResultCode.Ok;
        }

        // Ruby Subscription

        public static ShopProduct GetRubySubscription(this TrackableUserContext uc, DateTime time)
        {
            // Returns the first ruby subscription product whose purchase record is still within
            // its service days at the given time, comparing dates only; null when none is active.
            return ShopProduct.Table.Values.FirstOrDefault(p => p.Type == ShopProductType.RubySubscription && p.PurchaseId > 0
                && uc.Purchases.TryGetValue(p.PurchaseId, out var purchase) && (time.Date - purchase.PurchaseTime.Date).TotalDays < p.PurchaseServiceDays);
        }

        public static bool HasRubySubscription(this TrackableUserContext uc, DateTime time)
        {
            return uc.GetRubySubscription(time) != null;
        }

        public static bool CanTakeRubySubscriptionReward(this TrackableUserContext uc)
        {
            // The reward flag is set by GainShopProduct and RefreshRubySubscription.
            return (uc.User.UserFlag & UserFlag.RubySubscriptionReward) != 0;
        }

        /// <summary>
        /// Sets the subscription reward flag when a subscription is active on the given day and
        /// reports whether it did.
        /// </summary>
        public static bool RefreshRubySubscription(this TrackableUserContext uc, DateTime today)
        {
            var has = uc.HasRubySubscription(today);
            if (!has)
                return false;

            uc.User.UserFlag |= UserFlag.RubySubscriptionReward;
            return true;
        }

        // Ruby Gacha

        public static int GetRemainingRubyGachaCount(this TrackableUserContext uc)
        {
            // Counts pulls from fixed table entries using the price from GetProductPrice, so a
            // pull that is free right now returns int.MaxValue.
            return GetRemainingCount(uc.User.GetRuby(), uc.GetProductPrice(ShopProduct.Table[300301]));
        }

        public static int GetRemainingFameGachaCount(this TrackableUserContext uc)
        {
            return GetRemainingCount(uc.User.Fame, uc.GetProductPrice(ShopProduct.Table[300303]));
        }

        public static int GetRemainingMedalGachaCount(this TrackableUserContext uc)
        {
            return GetRemainingCount(uc.User.Medal, uc.GetProductPrice(ShopProduct.Table[300325]));
        }

        // The balance divided by the current price; while the price is 0 (free) the balance sets
        // no limit, so the count is int.MaxValue.
        private static int GetRemainingCount(int balance, int price)
        {
            return price > 0 ? balance / price : int.MaxValue;
        }

        /// <summary>
        /// Refuses a purchase when the VIP-adjusted monthly quota or overall quota is used up; a
        /// quota of 0 or less means no limit. The monthly check runs first, so it decides the code
        /// when both are used up.
        /// </summary>
        public static ResultCode CheckProductQuota(this TrackableUserContext uc, ShopProduct product)
        {
            int monthlyQuota = product.GetMonthlyQuota(uc.User.VipLevel);
            short monthlyBuyCount = uc.GetProductBuyCountMonthly(product);
            if (monthlyQuota > 0)
            {
                if (monthlyBuyCount >= monthlyQuota)
                    return ResultCode.NotEnoughMonthlyQuota;
            }

            int quota = product.GetQuota(uc.User.VipLevel);
            short buyCount = uc.GetProductBuyCount(product);
            if (quota > 0)
            {
                // With a quota of 3 and 3 recorded purchases the product returns NotEnoughQuota.
                if (buyCount >= quota)
                    return ResultCode.NotEnoughQuota;
            }

            return ResultCode.Ok;
        }

        #endregion

        /// <summary>
        /// Spends rubies from RubyCash first and takes any rest from RubyEvent, refusing the spend
        /// when the total from GetRuby is too small.
        /// </summary>
        public static bool SpendRuby(this TrackableUserContext uc, int amount)
        {
            if (uc.User.GetRuby() < amount)
                return false;

            if (uc.User.RubyCash >= amount)
            {
                uc.User.RubyCash -= amount;
            }
            else
            {
                // With 30 cash, 100 event and a cost of 50, cash drops to 0 and event to 80.
                amount -= uc.User.RubyCash;
                uc.User.RubyCash = 0;
                uc.User.RubyEvent -= amount;
            }
            return true;
        }

        /// <summary>
        /// Subtracts stamina when enough is held; the refill timer restarts only when this spend
        /// takes stamina from at or above the max count to below it.
        /// </summary>
        public static bool SpendStamina(this TrackableUserContext uc, short amount)
        {
            if (uc.User.Stamina < amount)
                return false;

            uc.User.Stamina -= amount;
            // With max 50, stamina 55 and a cost of 10 the result 45 restarts the timer; from 40
            // the timer was already running and is left alone.
            if (uc.User.Stamina < uc.User.GetStaminaMaxCount() && uc.User.Stamina + amount >= uc.User.GetStaminaMaxCount())
            {
                uc.User.StaminaRefillTime = Clock.ServiceNow;
            }
            return true;
        }

        /// <summary>
        /// Raid stamina follows the same rule against the raid max count and raid refill time.
        /// </summary>
        public static bool SpendRaidStamina(this TrackableUserContext uc, short amount)
        {
            if (uc.User.RaidStamina < amount)
                return false;

            uc.User.RaidStamina -= amount;
            if (uc.User.RaidStamina < uc.User.GetRaidStaminaMaxCount() && uc.User.RaidStamina + amount >= uc.User.GetRaidStaminaMaxCount())
            {
                uc.User.RaidStaminaRefillTime = Clock.ServiceNow;
            }
            return true;
        }

        public static bool GetUserConfigFlag(this TrackableUserContext uc, UserConfigFlag flag)
        {
            // Every bit of flag must be set, so a combined flag returns true only when all of its
            // bits are on.
            return (uc.User.UserConfigFlag & flag) == flag;
        }

        #region Item

        public static UserItem GetItem(this TrackableUserContext uc, int itemId)
        {
            UserItem userItem;
            return uc.Items.TryGetValue(itemId, out userItem) ? userItem : null;
        }

        /// <summary>
        /// A missing item gives key 0 and a null item instead of throwing.
        /// </summary>
        public static KeyValuePair<int, UserItem> GetItemPair(this TrackableUserContext uc, int itemId)
        {
            UserItem userItem;
            return uc.Items.TryGetValue(itemId, out userItem) ? new KeyValuePair<int, UserItem>(itemId, userItem) : new KeyValuePair<int, UserItem>(0, null);
        }

        public static bool IsItemInTeam(this TrackableUserContext uc, int itemId)
        {
            // Only the four member slots of uc.Teams are searched; TeamEndless is not.
            return uc.Teams.Any(i => i.Value.Member0 == itemId || i.Value.Member1 == itemId || i.Value.Member2 == itemId || i.Value.Member3 == itemId);
        }

        /// <summary>
        /// Adds an item under the next sequential id, records first collection of its card, then
        /// updates character missions; returns the new id with the stored item.
        /// </summary>
        public static KeyValuePair<int, UserItem> GainItem(this TrackableUserContext uc, UserItem item)
        {
            var itemId = uc.User.LastItemId + 1;

            // An item without a time is stamped with the current time.
            if (item.Time == default(DateTime))
                item = item.SetTime(Clock.ServiceNow);

            // 카드 상태 처리
            var character = GameCommon.Data.Character.Table[item.CharacterId];
            if (character.CardId != 0)
            {
                var cardState = uc.GetCardState(character.CardId);
                // Card state changes only on the first collection; the card becomes
                // MaxLevelAchieved when the item is already at max level, else Collected.
                if (cardState == UserCardState.NeverCollected)
                {
                    var newState = item.Level >= character.MaxLevel ? UserCardState.MaxLevelAchieved : UserCardState.Collected;
                    uc.SetCardState(character.CardId, newState);

                    if (item.Character.Rarity >= GameRule.Data.AutoFavoriteCharacterRarity && !item.Character.IsMaterial)
                    {
                        // 첫 획득 캐릭터라면 보호 플래그 설정
                        item = item.SetProtected(true);
                    }
                }
            }

            // The item is added before LastItemId is advanced, so each id is used once even if the
            // missions below read the inventory.
            uc.Items.Add(itemId, item);
            uc.User.LastItemId = itemId;

            // Mission updates run after the item is stored, for both character-filtered GetItem
            // missions and exact-id GetCharacter missions.
            uc.UpdateCharacterMission(MissionType.GetItem, character);
            uc.UpdateGetCharacterMission(character.Id);

            return new KeyValuePair<int, UserItem>(itemId, item);
        }

        public static KeyValuePair<int, UserItem> GainItem(this TrackableUserContext uc, int characterId, short level = 1, short powerLevel = 0)
        {
            // The item is built for the given character, level and power level with the remaining
            // fields at 0, then stored through the overload above.
            var item = new UserItem(Clock.ServiceNow, characterId, 0, level, 0, powerLevel, 0, 0, 0);
            return uc.GainItem(item);
        }

        #endregion

        #region SoulStone

        public static UserSoulStone GetSoulStone(this TrackableUserContext uc, int soulStoneId)
        {
            UserSoulStone soulStone;
            return uc.SoulStones.TryGetValue(soulStoneId, out soulStone) ? soulStone : null;
        }

        /// <summary>
        /// Creates the stack with count or adds count to it, cast to short with no cap;
        /// CheckGainGoods enforces SoulStoneMax. Returns the stored value.
        /// </summary>
        public static KeyValuePair<int, UserSoulStone> GainSoulStone(this TrackableUserContext uc, int soulStoneId, short count)
        {
            uc.SoulStones.AddOrUpdate(soulStoneId, id => new UserSoulStone(count), (id, soulStone) => soulStone.SetCount((short)(soulStone.Count + count)));
            return new KeyValuePair<int, UserSoulStone>(soulStoneId, uc.SoulStones[soulStoneId]);
        }

        #endregion

        #region Item, SoulStone 공통

        public static int GetInventorySizeMax(this TrackableUserContext uc)
        {
            // The size is the base for the user's rank plus the largest extra size the VIP level
            // allows, not the user's bought InventoryExtraSize.
            return GameRule.Data.GetInventoryBaseSize(uc.User.Rank) + GameRule.Data.GetInventoryExtraSizeMax(uc.User.VipLevel);
        }

        /// <summary>
        /// Applies one goods to the user. Most currencies are clamped to their GameRule caps,
        /// characters and soul stones go through GainItem and GainSoulStone, shop products through
        /// GainShopProduct, and gacha goods become posts. Types without a case here, such as
        /// NameTicket and CharacterPickTicket, throw ArgumentOutOfRangeException.
        /// </summary>
        public static void GainGoods(this TrackableUserContext uc, Goods goods)
        {
            switch (goods.Type)
            {
                case GoodsType.Character:
                    // For characters, Value is the character id and ValueExtra the power level;
                    // the item starts at level 1.
                    uc.GainItem(goods.Value, 1, (short)goods.ValueExtra);
                    break;
                case GoodsType.SoulStone:
                    uc.GainSoulStone(goods.Value, (short)goods.ValueExtra);
                    break;
                case GoodsType.Stamina:
                    uc.User.Stamina = (short)Math.Min(uc.User.Stamina + goods.Value, GameRule.Data.StaminaMax);
                    break;
                case GoodsType.RaidStamina:
                    uc.User.RaidStamina = (short)Math.Min(uc.User.RaidStamina + goods.Value, GameRule.Data.RaidStaminaMax);
                    break;
                case GoodsType.Gold:
                    uc.User.Gold = Math.Min(uc.User.Gold + goods.Value, GameRule.Data.GoldMax);
                    break;
                case GoodsType.Ruby:
                    // Event rubies are capped so cash plus event stays within RubyMax; with max
                    // 1000, cash 300, event 650 and a gain of 100, event becomes 700.
                    uc.User.RubyEvent = Math.Min(uc.User.RubyEvent + goods.Value, GameRule.Data.RubyMax - uc.User.RubyCash);
                    break;
                case GoodsType.Fame:
                    uc.User.Fame = Math.Min(uc.User.Fame + goods.Value, GameRule.Data.FameMax);
                    break;
                case GoodsType.Medal:
                    uc.User.Medal = Math.Min(uc.User.Medal + goods.Value, GameRule.Data.MedalMax);
                    break;
                case GoodsType.EndlessStar:
                    uc.User.EndlessStar = Math.Min(uc.User.EndlessStar + goods.Value, GameRule.Data.EndlessStarMax);
                    break;
                case GoodsType.JackpotKey:
                    uc.GainJackpotKey(goods.Value);
                    break;
                case GoodsType.QuickPlayTicket:
                    uc.User.RemainingQuickPlayCount = Math.Min(uc.User.RemainingQuickPlayCount + goods.Value, GameRule.Data.QuickPlayCountMax);
                    break;
                case GoodsType.ShopProduct:
                    // A shop product id missing from the table throws; a found product receives
                    // ValueExtra as its region or stage id.
                    var shopProduct = ShopProduct.Table.TryGet(goods.Value);
                    if (shopProduct != null)
                        uc.GainShopProduct(shopProduct, goods.ValueExtra);
                    else
                        throw new ArgumentOutOfRangeException();
                    break;
                case GoodsType.Gacha:
                    // Gacha goods are never opened here; they are posted with a one-year expiry.
                    uc.GainPost(new UserPost(0, PostSendReason.GainGoodsFallback, default(DateTime), Clock.ServiceNow.AddYears(1), goods, null, PostCommentType.None, 0));
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Checks whether GainGoods could apply the goods without passing a cap or taking a
        /// negative amount. For most types the cap is tested before the sign, so a cap failure is
        /// reported first.
        /// </summary>
        public static ResultCode CheckGainGoods(this TrackableUserContext uc, Goods goods, bool ignoreInventorySize = false)
        {
            // Characters are checked against the maximum inventory size when ignoreInventorySize
            // is true, and against the user's current size otherwise.
            var maxInvenSize = ignoreInventorySize ? uc.GetInventorySizeMax() : uc.User.GetInventorySize();
            switch (goods.Type)
            {
                case GoodsType.Character:
                    if (uc.Items.Count >= maxInvenSize)
                        return ResultCode.GainFailedFullInventory;
                    break;
                case GoodsType.SoulStone:
                    UserSoulStone soulStone;
                    // Soul stone amounts come from ValueExtra; an existing stack adds its count
                    // before the SoulStoneMax test.
                    if (uc.SoulStones.TryGetValue(goods.Value, out soulStone))
                    {
                        if (soulStone.Count + goods.ValueExtra > GameRule.Data.SoulStoneMax)
                            return ResultCode.GainFailedMaxSoulStone;
                    }
                    else
                    {
                        if (goods.ValueExtra > GameRule.Data.SoulStoneMax)
                            return ResultCode.GainFailedMaxSoulStone;
                    }
                    if (goods.ValueExtra < 0)
                        return ResultCode.GainFailedNegativeValue;
                    break;
                case GoodsType.Stamina:
                    if (uc.User.Stamina + goods.Value > GameRule.Data.StaminaMax)
                        return ResultCode.GainFailedMaxStamina;
                    if (goods.Value < 0)
                        return ResultCode.GainFailedNegativeValue;
                    break;
                case GoodsType.RaidStamina:
                    if (uc.User.RaidStamina + goods.Value > GameRule.Data.RaidStaminaMax)
                        return ResultCode.GainFailedMaxRaidStamina;
                    if (goods.Value < 0)
                        return ResultCode.GainFailedNegativeValue;
                    break;
                case GoodsType.Gold:
                    if (uc.User.Gold + goods.Value > GameRule.Data.GoldMax)
                        return ResultCode.GainFailedMaxGold;
                    if (goods.Value < 0)
                        return ResultCode.GainFailedNegativeValue;
                    break;
                case GoodsType.Ruby:
                    if (uc.User.GetRuby() + goods.Value > GameRule.Data.RubyMax)
                        return ResultCode.GainFailedMaxRuby;
                    if (goods.Value < 0)
                        return ResultCode.GainFailedNegativeValue;
                    break;
                case GoodsType.Fame:
                    if (uc.User.Fame + goods.Value > GameRule.Data.FameMax)
                        return ResultCode.GainFailedMaxFame;
                    if (goods.Value < 0)
                        return ResultCode.GainFailedNegativeValue;
                    break;
                case GoodsType.Medal:
                    if (uc.User.Medal + goods.Value > GameRule.Data.MedalMax)
                        return ResultCode.GainFailedMaxMedal;
                    if (goods.Value < 0)
                        return ResultCode.GainFailedNegativeValue;
                    break;
                case GoodsType.EndlessStar:
                    if (uc.User.EndlessStar + goods.Value > GameRule.Data.EndlessStarMax)
                        return ResultCode.GainFailedMaxEndlessStar;
                    if (goods.Value < 0)
                        return ResultCode.GainFailedNegativeValue;
                    break;
                case GoodsType.ShopProduct:
                    var product = ShopProduct.Table.TryGet(goods.Value);
                    // Gacha, continue and additional-reward products cannot be granted as goods
                    // and are refused before any purchase check.
                    switch (product.Type)
                    {
                        case ShopProductType.RubyGacha:
                        case ShopProductType.FameGacha:
                        case ShopProductType.ContinueGame:
                        case ShopProductType.RewardAdditional:
                            return ResultCode.GainInvalidShopProduct;
                    }

                    // Other shop products must pass CheckBuyCondition, with ValueExtra as its
                    // parameter.
                    var r = uc.CheckBuyCondition(product, goods.ValueExtra);
                    if (r != ResultCode.Ok)
                        return r;
                    break;
                case GoodsType.Gacha:
                    break;
                case GoodsType.CharacterPickTicket:
                    break;
                case GoodsType.QuickPlayTicket:
                    if (uc.User.RemainingQuickPlayCount + goods.Value > GameRule.Data.QuickPlayCountMax)
                        return ResultCode.GainFailedMaxQuickPlayTicket;
                    if (goods.Value < 0)
                        return ResultCode.GainFailedNegativeValue;
                    break;
                case GoodsType.JackpotKey:
                    // Jackpot keys only test the cap; GainJackpotKey clamps the result into range
                    // anyway.
                    if (uc.User.JackpotKey + goods.Value > GameRule.Data.JackpotKeyMax)
                        return ResultCode.GainFailedMaxJackpotKey;
                    break;
                case GoodsType.NameTicket:
                    break;
                default:
                    return ResultCode.GainFailedInvalidGoods;
            }
            return ResultCode.Ok;
        }

        #endregion

        /// <summary>
        /// Removes an item and clears it from every team that lists it; returns false when the item
        /// was not in the inventory.
        /// </summary>
        public static bool RemoveItem(this TrackableUserContext uc, int itemId)
        {
            if (!uc.Items.Remove(itemId))
                return false;

            // The member slots keep their order and the removed id becomes 0; team entries are
            // copied first so reassigning them does not disturb the query.
            foreach (var pair in uc.Teams.Where(i => i.Value.MembersContains(itemId)).ToList())
                uc.Teams[pair.Key] = pair.Value.SetMembers(pair.Value.Members.Select(t => itemId != t ? t : 0).ToArray());

            return true;
        }

        /// <summary>
        /// The element comes from the smallest friend uid; Min throws when the friend map is empty.
        /// </summary>
        public static CharacterElement GetFirstGivenCharacterElement(this TrackableUserContext uc)
        {
            var uid = uc.Friends.Min(f => f.Key);
            return Npc.GetElementFromUid(uid);
        }

        #region Team

        public static void SetNormalTeamCount(this TrackableUserContext uc, int count)
        {
            uc.SetTeamCount(UserTeamType.Normal, count);
        }

        /// <summary>
        /// The requested count is replaced by 1 before use, so the endless team map is trimmed or
        /// grown to a single entry keyed 1.
        /// </summary>
        public static void SetEndlessTeamCount(this TrackableUserContext uc, int count)
        {
            count = 1;

            var teamCount = uc.TeamEndless.Count;
            if (count < teamCount)
            {
                for (int i = count; i < teamCount; ++i)
                    uc.TeamEndless.Remove((byte)(i + 1));
            }
            else if (count > teamCount)
            {
                for (int i = teamCount; i < count; ++i)
                    uc.TeamEndless[(byte)(i + 1)] = new UserTeamEndless();
            }
        }

        /// <summary>
        /// Grows or shrinks the teams of one type to count, using slot numbers from 1 and
        /// GameRule.Data.GetTeamId to form keys. Types other than Endless and Pvp are counted as
        /// normal teams.
        /// </summary>
        public static void SetTeamCount(this TrackableUserContext uc, UserTeamType teamType, int count)
        {
            var teamCount = uc.Teams.Count(t => GameRule.Data.IsNormalTeam(t.Key));
            switch (teamType)
            {
                case UserTeamType.Endless:
                    teamCount = uc.Teams.Count(t => GameRule.Data.IsEndlessTeam(t.Key));
                    break;
                case UserTeamType.Pvp:
                    teamCount = uc.Teams.Count(t => GameRule.Data.IsPvpTeam(t.Key));
                    break;
            }

            // With 2 teams and a count of 4, slots 3 and 4 are added as empty teams; with 4 teams
            // and a count of 1, slots 2 to 4 are removed.
            if (count < teamCount)
            {
                for (int i = count; i < teamCount; ++i)
                    uc.Teams.Remove(GameRule.Data.GetTeamId(teamType, (byte)(i + 1)));
            }
            else if (count > teamCount)
            {
                for (int i = teamCount; i < count; ++i)
                    uc.Teams[GameRule.Data.GetTeamId(teamType, (byte)(i + 1))] = new UserTeam("", 0, 0, 0, 0);
            }
        }

        #endregion

        /// <summary>
        /// When a leveled item reaches its character's max level its card becomes MaxLevelAchieved;
        /// the state is never lowered here.
        /// </summary>
        public static void NoticeItemLevelUp(this TrackableUserContext uc, int itemId, UserItem item)
        {
            if (item == null)
                return;

            var character = GameCommon.Data.Character.Table[item.CharacterId];
            if (character.CardId != 0)
            {
                if (item.Level >= character.MaxLevel)
                    uc.SetCardState(character.CardId, UserCardState.MaxLevelAchieved);
            }
        }

        /// <summary>
        /// After evolution the card is set to Collected or MaxLevelAchieved by the item's level,
        /// unless it is already MaxLevelAchieved.
        /// </summary>
        public static void NoticeItemEvolved(this TrackableUserContext uc, int itemId, UserItem item)
        {
            if (item == null)
                return;

            var character = GameCommon.Data.Character.Table[item.CharacterId];
            if (character.CardId != 0)
            {
                var cardState = uc.GetCardState(character.CardId);
                if (cardState != UserCardState.MaxLevelAchieved)
                {
                    var newState = item.Level >= character.MaxLevel ? UserCardState.MaxLevelAchieved : UserCardState.Collected;
                    uc.SetCardState(character.CardId, newState);
                }
            }
        }

        #region BaseCard

        /// <summary>
        /// Reads one bit per base card from 64-bit groups; baseCardId 70 gives i = 69, group 1, bit
        /// 5. Ids of 0 or less and missing groups read as false.
        /// </summary>
        public static bool GetBaseCardMaxTranscended(this TrackableUserContext uc, int baseCardId)
        {
            if (baseCardId <= 0)
                return false;

            var i = baseCardId - 1;
            var groupIndex = (byte)(i / BaseCardPerGroup);
            long group;
            if (!uc.BaseCards.TryGetValue(groupIndex, out group))
                return false;

            var index = i % BaseCardPerGroup;
            return ((1L << index) & group) != 0;
        }

        public static void SetBaseCardMaxTranscended(this TrackableUserContext uc, int baseCardId, bool yes)
        {
            if (baseCardId <= 0)
                return;

            var i = baseCardId - 1;
            var groupIndex = (byte)(i / BaseCardPerGroup);
            long group;
            uc.BaseCards.TryGetValue(groupIndex, out group);

            var index = i % BaseCardPerGroup;
            // Setting yes ors the bit in and clearing ands it out; a missing group starts from 0.
            var newGroup = yes ? (group | (1L << index)) : (group & ~(1L << index));
            // The group is written only when the bit actually changes.
            if (newGroup != group)
                uc.BaseCards[groupIndex] = newGroup;
        }

        #endregion

        #region Card

        /// <summary>
        /// Ids of 0 or less and groups never written read as NeverCollected.
        /// </summary>
        public static UserCardState GetCardState(this TrackableUserContext uc, int cardId)
        {
            if (cardId <= 0)
                return UserCardState.NeverCollected;

            var i = cardId - 1;
            var groupIndex = (byte)(i / CardPerGroup);
            long group;
            if (!uc.Cards.TryGetValue(groupIndex, out group))
                return UserCardState.NeverCollected;

            // Each card takes 2 bits, so its state is read from bit (i % CardPerGroup) * 2; cardId
            // 40 gives i = 39, group 1, slot 8, bits 16-17.
            var index = (i % CardPerGroup) * CardBitCount;
            var state = (group >> index) & CardBitMask;
            return (UserCardState)state;
        }

        /// <summary>
        /// Writes a card's 2-bit state into its group, starting from 0 when the group is missing;
        /// ids of 0 or less are ignored.
        /// </summary>
        public static void SetCardState(this TrackableUserContext uc, int cardId, UserCardState state)
        {
            if (cardId <= 0)
                return;

            var i = cardId - 1;
            var groupIndex = (byte)(i / CardPerGroup);
            long group;
            uc.Cards.TryGetValue(groupIndex, out group);

            var index = (i % CardPerGroup) * CardBitCount;
            var shiftedState = ((long)state) << index;
            var mask = ((long)CardBitMask) << index;
            // The mask clears the old 2 bits before the new state is ored in, and the group is
            // written only when it changes.
            var newGroup = (group & ~mask) | shiftedState;
            if (newGroup != group)
                uc.Cards[groupIndex] = newGroup;
        }

        public static IEnumerable<int> GetCollectedCardIds(this TrackableUserContext uc)
        {
            // Evaluated lazily over Character.Table; characters with card id 0 drop out, and a
            // card shared by several characters appears once per character.
            return GameCommon.Data.Character.Table.Values.Select(c => c.CardId).Where(cardId => uc.GetCardState(cardId) != UserCardState.NeverCollected);
        }

        #endregion

        #region Friend

        public static UserFriend GetFriend(this TrackableUserContext uc, int uid)
        {
            // A null friend map yields null; a missing uid yields the default UserFriend value.
            if (uc.Friends == null)
                return null;

            UserFriend friend;
            uc.Friends.TryGetValue(uid, out friend);
            return friend;
        }

        /// <summary>
        /// Returns the coplay cooldown minutes still left, never below 0; with a 60-minute cooldown
        /// started 25 minutes ago the result is 35. A missing last time or zero cooldown gives 0.
        /// </summary>
        public static int GetFriendCoplayLeftCoolTime(this TrackableUserContext uc, DateTime now, DateTime coplayLastTime, short coplayCoolTime)
        {
            if (coplayLastTime == DateTime.MinValue || coplayCoolTime == 0)
                return 0;

            return Math.Max(coplayCoolTime - (int)(now - coplayLastTime).TotalMinutes, 0);
        }

        #endregion

        #region SoulStoneCraft

        public static int GetSoulStoneCraftableCount(this TrackableUserContext uc)
        {
            // Sums whole crafts per stone by integer division; 25 stones needing 10 each give 2.
            return uc.SoulStones.Sum(p => p.Value.Count / SoulStone.Table[p.Key].Required);
        }

        #endregion

        #region Region

        public static short GetRegionPlayCount(this TrackableUserContext uc, int regionId)
        {
            short playCount;
            uc.RegionPlayCounts.TryGetValue(regionId, out playCount);
            return playCount;
        }

        public static byte GetRemainingPlayCount(this TrackableUserContext uc, int regionId)
        {
            var playCount = uc.GetRegionPlayCount(regionId);
            var maxPlayCount = GameRule.Data.GetDailyMaxPlayCount(uc, regionId);
            // The remaining count is clamped at 0 before the byte cast, so extra plays never turn
            // into a large value.
            return (byte)Math.Max(maxPlayCount - playCount, 0);
        }

        public static void IncreaseRegionDailyPlayCount(this TrackableUserContext uc, int regionId)
        {
            // The entry is created at 0 first so the increment also works for a region never
            // played.
            if (!uc.RegionPlayCounts.ContainsKey(regionId))
                uc.RegionPlayCounts.Add(regionId, 0);
            uc.RegionPlayCounts[regionId] += 1;
        }

        public static void ResetRegionDailyPlayCount(this TrackableUserContext uc, int regionId)
        {
            // Regions never played are left out, since they already read as 0.
            if (!uc.RegionPlayCounts.ContainsKey(regionId))
                return;

            uc.RegionPlayCounts[regionId] = 0;
        }

        #endregion

        #region Stage

        /// <summary>
        /// Stage counters follow the region rules: missing entries read as 0, remaining counts
        /// clamp at 0, and increments create the entry first.
        /// </summary>
        public static short GetStagePlayCount(this TrackableUserContext uc, int stageId)
        {
            short playCount;
            uc.StagePlayCounts.TryGetValue(stageId, out playCount);
            return playCount;
        }

        public static byte GetRemainingStagePlayCount(this TrackableUserContext uc, int stageId)
        {
            var playCount = uc.GetStagePlayCount(stageId);
            var maxPlayCount = GameRule.Data.GetStageDailyMaxPlayCount(uc, stageId);
            return (byte)Math.Max(maxPlayCount - playCount, 0);
        }

        public static void IncreaseStageDailyPlayCount(this TrackableUserContext uc, int stageId)
        {
            if (!uc.StagePlayCounts.ContainsKey(stageId))
                uc.StagePlayCounts.Add(stageId, 0);
            uc.StagePlayCounts[stageId] += 1;
        }

        public static void ResetStageDailyPlayCount(this TrackableUserContext uc, int stageId)
        {
            if (!uc.StagePlayCounts.ContainsKey(stageId))
                return;

            uc.StagePlayCounts[stageId] = 0;
        }
        #endregion

        #region RegionDiscountCount

        public static short GetRegionDiscountCount(this TrackableUserContext uc, int regionId)
        {
            short count;
            uc.RegionDiscountCounts.TryGetValue(regionId, out count);
            return count;
        }

        public static byte GetRemainingRegionDiscountCount(this TrackableUserContext uc, int regionId)
        {
            var count = uc.GetRegionDiscountCount(regionId);
            // Remaining discounts are RegionDiscountCountMax minus the used count, clamped at 0.
            return (byte)Math.Max(GameRule.Data.RegionDiscountCountMax - count, 0);
        }

        public static void IncreaseRegionDiscountCount(this TrackableUserContext uc, int regionId)
        {
            if (!uc.RegionDiscountCounts.ContainsKey(regionId))
                uc.RegionDiscountCounts.Add(regionId, 0);
            uc.RegionDiscountCounts[regionId] += 1;
        }

        #endregion

        #region GuildCoplayCount, GuildFreeContributionCount

        public static short GetGuildCoplayCount(this TrackableUserContext uc)
        {
            short count;
            // Guild coplay and free contribution counts each live under the single key 0.
            uc.GuildCoplayCount.TryGetValue((byte)0, out count);
            return count;
        }

        public static short GetRemainingGuildCoplayCount(this TrackableUserContext uc)
        {
            var count = uc.GetGuildCoplayCount();
            var myGuildLevel = uc.User.GuildLevel;
            // The daily limit is indexed by guild level minus 1, so level 3 reads entry 2; a level
            // of 0 or less allows no coplays.
            var maxCount = myGuildLevel <= 0 ? 0 : GameRule.Data.GuildMaxCoplayCount[myGuildLevel - 1];
            return (short)Math.Max(maxCount - count, 0);
        }

        public static void IncreaseGuildCoplayCount(this TrackableUserContext uc)
        {
            if (!uc.GuildCoplayCount.ContainsKey((byte)0))
                uc.GuildCoplayCount.Add((byte)0, 0);
            ++uc.GuildCoplayCount[(byte)0];
        }

        public static short GetGuildFreeContributionCount(this TrackableUserContext uc)
        {
            short count;
            uc.GuildFreeContributionCount.TryGetValue((byte)0, out count);
            return count;
        }

        public static short GetRemainingGuildFreeContributionCount(this TrackableUserContext uc)
        {
            var count = uc.GetGuildFreeContributionCount();
            // Remaining free contributions are the GameRule maximum minus the used count, clamped
            // at 0.
            return (short)Math.Max(GameRule.Data.GuildFreeContrbutionCountMax - count, 0);
        }

        public static void IncreaseGuildFreeContributionCount(this TrackableUserContext uc)
        {
            if (!uc.GuildFreeContributionCount.ContainsKey((byte)0))
                uc.GuildFreeContributionCount.Add((byte)0, 0);
            ++uc.GuildFreeContributionCount[(byte)0];
        }

        #endregion

        #region 내가 스테이지 클리어 했나 체크

        /// <summary>
        /// Normal, Horde and Superior stages count as cleared when their id is at or below the
        /// matching max stage; other types need a stage grade above None. Stage.Table must hold the
        /// id.
        /// </summary>
        public static bool IsStageCleared(this TrackableUserContext uc, int stageId)
        {
            var stage = Stage.Table[stageId];
            if (stage.Type == RegionType.Normal)
                return uc.User.MaxStage >= stageId;
            else if (stage.Type == RegionType.Horde)
                return uc.User.HordeMaxStage >= stageId;
            else if (stage.Type == RegionType.Superior)
                return uc.User.SuperiorMaxStage >= stageId;

            return uc.GetStageGrade(stage.GradeId) > UserStageGrade.None;
        }

        #endregion

        #region Gift

        public static int GetQuickPlayBonusCount(this TrackableUserContext uc)
        {
            // Sums the VIP values of every QuickPlayBonus product the user currently holds.
            return ShopProduct.Table.Values.Where(p => p.Type == ShopProductType.QuickPlayBonus && uc.HasProduct(p)).Sum(p => p.GetValue(uc.User.VipLevel));
        }

        public static void TakeDailyQuickPlayTicket(this TrackableUserContext uc)
        {
            // No ticket post is made when the VIP level grants less than 1 ticket; the post
            // expires after one day.
            var count = GameRule.Data.GetDailyIncreaseQuickPlayTicketCount(uc.User.VipLevel);
            if (count < 1)
                return;

            uc.GainPost(new UserPost(0,
                PostSendReason.DailyQuickPlayTicket,
                default(DateTime), Clock.ServiceNow.AddDays(1),
                Goods.QuickPlayTicket(count), null,
                PostCommentType.DailyQuickPlayTicketPost));
        }

        public static void TakeDailyJackpotKey(this TrackableUserContext uc)
        {
            // The jackpot key post is made without any check and expires after one day.
            uc.GainPost(new UserPost(0,
                PostSendReason.DailyJackpotKey,
                default(DateTime), Clock.ServiceNow.AddDays(1),
                Goods.JackpotKey(GameRule.Data.DailyJackpotKeyCount), null,
                PostCommentType.DailyJackpotKey));
        }

        #endregion

        #region StageGrade

        /// <summary>
        /// Reads a 3-bit grade; gradeId 25 gives i = 24, group 1, slot 3, bits 9 to 11. Ids of 0 or
        /// less and missing groups read as None.
        /// </summary>
        public static UserStageGrade GetStageGrade(this TrackableUserContext uc, int gradeId)
        {
            if (gradeId <= 0)
                return UserStageGrade.None;

            var i = gradeId - 1;
            var groupIndex = (byte)(i / StageGradePerGroup);
            long group;
            if (!uc.StageGrades.TryGetValue(groupIndex, out group))
                return UserStageGrade.None;

            var index = (i % StageGradePerGroup) * StageGradeBitCount;
            var state = (group >> index) & StageGradeBitMask;
            return (UserStageGrade)state;
        }

        /// <summary>
        /// Writes a 3-bit grade with the same mask-and-or steps as SetCardState, writing the group
        /// only when it changes.
        /// </summary>
        public static void SetStageGrade(this TrackableUserContext uc, int gradeId, UserStageGrade grade)
        {
            if (gradeId <= 0)
                return;

            var i = gradeId - 1;
            var groupIndex = (byte)(i / StageGradePerGroup);
            long group;
            uc.StageGrades.TryGetValue(groupIndex, out group);

            var index = (i % StageGradePerGroup) * StageGradeBitCount;
            var shiftedState = ((long)grade) << index;
            var mask = ((long)StageGradeBitMask) << index;
            var newGroup = (group & ~mask) | shiftedState;
            if (newGroup != group)
                uc.StageGrades[groupIndex] = newGroup;
        }

        #endregion

        #region Post

        /// <summary>
        /// Stores a post under the next post id and returns that id with whether the post was
        /// added.
        /// </summary>
        public static KeyValuePair<int, bool> GainPost(this TrackableUserContext uc, UserPost post)
        {
            // The post id is taken before the limit check, so a refused post still uses up an id.
            var postId = ++uc.User.LastPostId;

            // Only posts from a sender are limited: once that sender already has as many posts as
            // the group post box size, the new one is refused. Posts with sender 0 are never
            // refused.
            if (post.SenderUid != 0 && uc.Posts.Count(x => x.Value.SenderUid == post.SenderUid) >= uc.User.GetGroupPostBoxSize())
            {
                return new KeyValuePair<int, bool>(postId, false);
            }

            // A default sent time becomes now, a default expire time becomes a fixed default, and
            // a null comment becomes an empty string.
            var sentTime = post.SentTime == default(DateTime) ? Clock.ServiceNow : post.SentTime;
            var expireTime = post.ExpireTime == default(DateTime) ? new DateTime(2079, 6, 6) : post.ExpireTime;

            uc.Posts.Add(postId, new UserPost(post.SenderUid, post.SendReason,
                                              sentTime, expireTime,
                                              post.Type, post.Value, post.ValueExtra,
                                              post.Comment ?? string.Empty,
                                              post.CommentType, post.CommentValue));
            return new KeyValuePair<int, bool>(postId, true);
        }

        /// <summary>
        /// Grants goods directly when they do not call for a post and CheckGainGoods passes with
        /// the user's current inventory size; otherwise posts them with a one-year expiry. Returns
        /// true only for the direct grant.
        /// </summary>
        public static bool GainGoodsOrPost(this TrackableUserContext uc, Goods goods, PostCommentType commentType = PostCommentType.None, int commentValue = 0)
        {
            if (!goods.ShouldUseGainPost() && uc.CheckGainGoods(goods) == ResultCode.Ok)
            {
                uc.GainGoods(goods);
                return true;
            }
            else
            {
                uc.GainPost(new UserPost(0,
                    PostSendReason.GainGoodsFallback,
                    default(DateTime), Clock.ServiceNow.AddYears(1),
                    goods, null,
                    commentType, commentValue));
                return false;
            }
        }

        #endregion

        #region VipLevel

        /// <summary>
        /// Raises the VIP level to goalLevel, posting the gifts for each level passed and returning
        /// them in order.
        /// </summary>
        public static List<Goods> VipLevelUp(this TrackableUserContext uc, short goalLevel)
        {
            var rewardList = new List<Goods>();
            var currLevel = uc.User.VipLevel;
            while (currLevel < goalLevel)
            {
                // Gifts for the step from level n are at index n and are tagged with level n + 1;
                // from 2 to 4 the gifts at 2 and 3 are posted with values 3 and 4. Levels past the
                // gift list post nothing.
                var rewards = currLevel < GameRule.Data.VipLevelUpGifts.Count
                            ? GameRule.Data.VipLevelUpGifts[currLevel]
                            : null;
                if (rewards != null)
                {
                    foreach (var reward in rewards)
                    {
                        uc.GainPost(new UserPost(0, PostSendReason.VipLevelUpReward,
                                                 default(DateTime), Clock.ServiceNow.AddYears(1),
                                                 reward, null,
                                                 PostCommentType.VipLevelUpReward, currLevel+1));
                        rewardList.Add(reward);
                    }
                }
                ++currLevel;
            }
            // The level is set to goalLevel even when it is below the current level, in which case
            // no gifts are posted.
            uc.User.VipLevel = goalLevel;

            return rewardList;
        }

        #endregion

        #region Tank

        public static UserTank GetUserTank(this TrackableUserContext uc)
        {
            // MainTankId is used as the key into both the user's tanks and Tank.Table.
            return uc.Tanks[uc.User.MainTankId];
        }

        public static Tank GetTank(this TrackableUserContext uc)
        {
            return Tank.Table[uc.User.MainTankId];
        }

        #endregion

        #region Team

        public static IEnumerable<KeyValuePair<byte, UserTeam>> GetNormalTeams(this TrackableUserContext uc)
        {
            // Both team queries are lazy filters over uc.Teams using the GameRule team id ranges.
            return uc.Teams.Where(t => GameRule.Data.IsNormalTeam(t.Key));
        }

        public static IEnumerable<KeyValuePair<byte, UserTeam>> GetEndlessTeams(this TrackableUserContext uc)
        {
            return uc.Teams.Where(t => GameRule.Data.IsEndlessTeam(t.Key));
        }

        #endregion

        public static void GainJackpotKey(this TrackableUserContext uc, int key)
        {
            var newKey = uc.User.JackpotKey + key;
            // Jackpot keys are clamped to 0..JackpotKeyMax, so spending 8 keys with 5 held leaves
            // 0 with no failure reported.
            uc.User.JackpotKey = newKey.Clamp(0, GameRule.Data.JackpotKeyMax);
        }

        public static void SpendJackpotKey(this TrackableUserContext uc, int key)
        {
            var newKey = uc.User.JackpotKey - key;
            uc.User.JackpotKey = newKey.Clamp(0, GameRule.Data.JackpotKeyMax);
        }

        public static void ClearFriendRewardCount(this TrackableUserContext uc)
        {
            // Only friends with a nonzero reward count are rewritten, from a copied list so
            // reassigning entries does not disturb the query.
            foreach (var friend in uc.Friends.Where(f => f.Value.RewardCount > 0).ToList())
            {
                uc.Friends[friend.Key] = friend.Value.SetRewardCount(0);
            }
        }

        public static void ClearSpecialFriendRewardSendCount(this TrackableUserContext uc)
        {
            // The field is written only when there is something to clear.
            if (uc.User.SpecialFriendRewardSendCount > 0)
                uc.User.SpecialFriendRewardSendCount = 0;
        }

        /// <summary>
        /// Adds experience and raises the level while the total covers each level's requirement,
        /// carrying the remainder forward and adding stamina per level gained.
        /// </summary>
        public static void GainExp(this TrackableUserContext uc, int exp)
        {
            var prevLevel = uc.User.Level;
            int totalExp = uc.User.Exp + exp;

            // Levels of 0 or less and the last level in UserLevel.Table never advance; with level
            // 3, exp 80, a gain of 50 and needs of 100 then 200, the user reaches level 4 with 30
            // exp.
            while (uc.User.Level > 0 && uc.User.Level < Data.UserLevel.Table.Count)
            {
                int reqExp = Data.UserLevel.Table[EidHelper.MakeUserLevelId(uc.User.Level)].Exp;
                if (totalExp < reqExp)
                    break;

                uc.User.Level += 1;
                totalExp -= reqExp;
                // Each level gained adds a stamina max count, capped at StaminaMax.
                uc.User.Stamina = (short)Math.Min(uc.User.Stamina + uc.User.GetStaminaMaxCount(), GameRule.Data.StaminaMax);
            }

            // At the last level the stored experience is reset to 0 instead of keeping the
            // remainder.
            uc.User.Exp = uc.User.Level < Data.UserLevel.Table.Count ? totalExp : 0;

            // AchieveUserLevel missions advance by the number of levels gained, not by 1.
            if (uc.User.Level > prevLevel)
                uc.UpdateMission(MissionType.AchieveUserLevel, uc.User.Level - prevLevel);
        }
    }
}
