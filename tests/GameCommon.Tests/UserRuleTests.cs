/*
 * Tests the game rules on a user context against the sample tables: goods and their caps, items,
 * cards and soul stones, posts, experience, spending, VIP gifts, shop prices and buy checks,
 * missions, teams, friends, play counts and guild counters. Each test builds a fresh user with
 * NewUser, then either asserts a check method's ResultCode or calls a mutating method and reads
 * back the user fields. Festival data is global, so the constructor reloads every table before
 * each test; otherwise one test's festival would change another test's prices and counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Utility;
using GameCommon.Data;
using GameCommon.Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GameCommon.Tests
{
    // UserExtensions / UserDataExtensions 의 게임 규칙 (example/data 샘플 데이터 기준)
    public class UserRuleTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this reload runs before every test and
        /// undoes any festival or table change an earlier test made.
        /// </summary>
        public UserRuleTests()
        {
            TestData.Load();
        }

        /// <summary>
        /// Level 1 is the base the expected numbers below are built on, for example a stamina
        /// maximum of 50 and the first VIP and level-up rewards; country selects the
        /// country-specific festival counts, as in the KR and JP play-count test.
        /// </summary>
        static TrackableUserContext NewUser(string country = null)
        {
            var uc = new TrackableUserContext();
            uc.User.Level = 1;
            uc.User.RegisterCountry = country;
            return uc;
        }

        static ShopProduct Product(int id)
        {
            return ShopProduct.Table[id];
        }

        /// <summary>
        /// Adds items under keys 1001 and up without touching LastItemId; 91 of them are enough to
        /// make the inventory checks below report a full inventory.
        /// </summary>
        static void FillItems(TrackableUserContext uc, int count)
        {
            for (var i = 1; i <= count; i++)
                uc.Items.Add(1000 + i, new UserItem(DateTime.MinValue, 10040111, 0, 1, 0, 0, 0, 0, 0));
        }

        /// <summary>
        /// Every gain is pushed just over its cap, so CheckGainGoods refuses each one, while
        /// GainGoods accepts each and clamps it to the cap.
        /// </summary>
        [Fact]
        public void GainGoodsIsClampedAtCapsWhileCheckGainGoodsRefuses()
        {
            var uc = NewUser();
            uc.User.RubyCash = 99000;
            uc.User.Gold = 100000000 - 10;
            uc.User.Stamina = 990;
            uc.User.RaidStamina = 9;
            uc.User.JackpotKey = 98;
            var gains = new[] { Goods.Ruby(1000), Goods.Gold(100), Goods.Stamina(50), Goods.RaidStamina(5), Goods.JackpotKey(5) };
            Assert.Equal(new[] { ResultCode.GainFailedMaxRuby, ResultCode.GainFailedMaxGold, ResultCode.GainFailedMaxStamina, ResultCode.GainFailedMaxRaidStamina, ResultCode.GainFailedMaxJackpotKey },
                gains.Select(g => uc.CheckGainGoods(g)));
            // 99000 + 999 is exactly 99999, so this is accepted while the 1000 above is refused; a
            // negative amount gets its own result code.
            Assert.Equal(ResultCode.Ok, uc.CheckGainGoods(Goods.Ruby(999)));
            Assert.Equal(ResultCode.GainFailedNegativeValue, uc.CheckGainGoods(Goods.Gold(-1)));

            foreach (var g in gains)
                uc.GainGoods(g);
            // Gained ruby goes into RubyEvent and is clamped so that RubyCash + RubyEvent reaches
            // 99999, leaving RubyCash itself at 99000.
            Assert.Equal(99000, uc.User.RubyCash);
            Assert.Equal(999, uc.User.RubyEvent);
            Assert.Equal(100000000, uc.User.Gold);
            Assert.Equal(999, uc.User.Stamina);
            Assert.Equal(10, uc.User.RaidStamina);
            Assert.Equal(99, uc.User.JackpotKey);
            // Spending more jackpot keys than the 99 held leaves the count at 0, not negative.
            uc.SpendJackpotKey(200);
            Assert.Equal(0, uc.User.JackpotKey);

            // 받을 수 없는 재화는 우편으로 간다
            Assert.False(uc.GainGoodsOrPost(Goods.Ruby(1)));
            var post = uc.Posts.Single().Value;
            Assert.Equal(PostSendReason.GainGoodsFallback, post.SendReason);
            Assert.Equal((byte)GoodsType.Ruby, post.Type);
            // Fame has no cap in this test, so the gain goes through and the method returns true.
            Assert.True(uc.GainGoodsOrPost(Goods.Fame(10)));
            Assert.Equal(10, uc.User.Fame);
        }

        [Fact]
        public void GainItemNumbersItemsCollectsCardsAndCountsMissions()
        {
            // Missions are granted first so that the item gains below count toward them.
            var uc = NewUser();
            uc.ReplaceAllMissions();
            var first = uc.GainItem(10030141);
            var second = uc.GainItem(10030141);
            var common = uc.GainItem(10010121);
            var maxed = uc.GainItem(new UserItem(default(DateTime), 10040111, 0, 20, 0, 0, 0, 0, 0));
            uc.GainGoods(Goods.Character(10010122, 2));

            // Item keys come from LastItemId in order; the Character goods adds a fifth item,
            // which is why LastItemId ends at 5.
            Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { first.Key, second.Key, common.Key, maxed.Key });
            Assert.Equal(5, uc.User.LastItemId);
            Assert.Same(first.Value, uc.Items[1]);
            // 희귀도 4 이상의 첫 획득만 보호
            Assert.Equal(new byte[] { 1, 0, 0 }, new[] { first.Value.Flag, second.Value.Flag, common.Value.Flag });
            // An item given with a default time gets a real timestamp when it is gained.
            Assert.NotEqual(default(DateTime), maxed.Value.Time);
            // The second argument of Goods.Character becomes the new item's PowerLevel.
            Assert.Equal(2, uc.Items[5].PowerLevel);
            // GetCardState takes a card id, not an item key: only items 1 to 5 exist, yet card 6
            // has a state.
            Assert.Equal(UserCardState.Collected, uc.GetCardState(5));
            Assert.Equal(UserCardState.MaxLevelAchieved, uc.GetCardState(6));
            Assert.Equal(new[] { 1, 2, 5, 6 }, uc.GetCollectedCardIds());

            Assert.Equal(MissionState.Completed, uc.Missions[400101].State);
            Assert.Equal(MissionState.Open, uc.Missions[400102].State);
            // 400102 counts item gains: four gains give progress 4 while the mission stays open.
            Assert.Equal(4, uc.Missions[400102].Progress);
            Assert.Equal(MissionState.Completed, uc.Missions[400105].State);
        }

        [Fact]
        public void SoulStonesAccumulateUpToTheirCap()
        {
            var uc = NewUser();
            uc.GainGoods(Goods.SoulStone(50010121, 20));
            uc.GainGoods(Goods.SoulStone(50010121, 20));
            uc.GainSoulStone(50030141, 100);
            // Two gains of 20 add up to 40; a stone that was never gained returns null, not a zero
            // entry.
            Assert.Equal(40, uc.GetSoulStone(50010121).Count);
            Assert.Null(uc.GetSoulStone(50020131));
            Assert.Equal(3, uc.GetSoulStoneCraftableCount());

            // The cap is 999: 40 + 959 = 999 passes, 40 + 960 = 1000 fails, and 1000 on an empty
            // stone fails too.
            Assert.Equal(ResultCode.Ok, uc.CheckGainGoods(Goods.SoulStone(50010121, 959)));
            Assert.Equal(ResultCode.GainFailedMaxSoulStone, uc.CheckGainGoods(Goods.SoulStone(50010121, 960)));
            Assert.Equal(ResultCode.GainFailedMaxSoulStone, uc.CheckGainGoods(Goods.SoulStone(50020131, 1000)));
            Assert.Equal(ResultCode.GainFailedNegativeValue, uc.CheckGainGoods(Goods.SoulStone(50010121, -1)));
        }

        [Fact]
        public void PostsGetIdsDefaultsAndAPerSenderLimit()
        {
            var uc = NewUser();
            // GainPost returns the new post id and whether it was accepted; the first id is 1
            // because LastPostId starts at 0.
            Assert.Equal(new KeyValuePair<int, bool>(1, true), uc.GainPost(new UserPost(0, PostSendReason.GameMaster, default(DateTime), default(DateTime), Goods.Ruby(5), null, PostCommentType.None)));
            var post = uc.Posts[1];
            // A default expire time becomes a fixed far-off date, a default sent time is filled
            // in, and a null comment becomes an empty string.
            Assert.Equal(new DateTime(2079, 6, 6), post.ExpireTime);
            Assert.NotEqual(default(DateTime), post.SentTime);
            Assert.Equal("", post.Comment);
            Assert.Equal(5, post.Value);

            // VIP 0 의 보관함은 보낸 사람마다 5통
            var fromFriend = new UserPost(7, PostSendReason.CoplayReward, default(DateTime), default(DateTime), Goods.Gold(1), "x", PostCommentType.None);
            for (var i = 0; i < 5; i++)
                Assert.True(uc.GainPost(fromFriend).Value);
            // The sixth post from sender 7 is refused but still uses post id 7, so the next
            // accepted post gets id 8.
            Assert.Equal(new KeyValuePair<int, bool>(7, false), uc.GainPost(fromFriend));
            Assert.Equal(6, uc.Posts.Count);
            uc.User.GroupPostBoxExtraSize = 1;
            // One extra post box slot lets the same sender post once more.
            Assert.Equal(new KeyValuePair<int, bool>(8, true), uc.GainPost(fromFriend));

            // Gacha goods are not held by the user; they arrive as a post, id 9 here.
            uc.GainGoods(Goods.Gacha(310001));
            Assert.Equal(Goods.Gacha(310001), new Goods((GoodsType)uc.Posts[9].Type, uc.Posts[9].Value, uc.Posts[9].ValueExtra));
            // At VIP 0 this posts nothing, so LastPostId stays 9; at VIP 1 it posts Q:1 as id 10,
            // and the jackpot key post follows as id 11.
            uc.TakeDailyQuickPlayTicket();
            Assert.Equal(9, uc.User.LastPostId);
            uc.User.VipLevel = 1;
            uc.TakeDailyQuickPlayTicket();
            uc.TakeDailyJackpotKey();
            Assert.Equal(new[] { "Q:1", "K:3" }, new[] { 10, 11 }.Select(id => new Goods((GoodsType)uc.Posts[id].Type, uc.Posts[id].Value, 0).ToString()));
            Assert.Equal(PostSendReason.DailyJackpotKey, uc.Posts[11].SendReason);
        }

        [Fact]
        public void GainExpLevelsUpRefillsStaminaAndStopsAtTheLastLevel()
        {
            var uc = NewUser();
            uc.ReplaceAllMissions();
            // 1000 exp from level 1 passes three levels with 300 left over, and each level-up adds
            // stamina: 51 + 52 + 53.
            uc.GainExp(1000);
            Assert.Equal(4, uc.User.Level);
            Assert.Equal(300, uc.User.Exp);
            // The level mission 400104 advances once per level gained, so its progress is 3.
            Assert.Equal(51 + 52 + 53, uc.User.Stamina);
            Assert.Equal(3, uc.Missions[400104].Progress);

            // Level 5 is the last level in the sample data: the level stops there, leftover exp is
            // dropped to 0, and one more refill of 55 is added to the 156.
            uc.GainExp(10000);
            Assert.Equal(5, uc.User.Level);
            Assert.Equal(0, uc.User.Exp);
            Assert.Equal(156 + 55, uc.User.Stamina);
            Assert.Equal(MissionState.Completed, uc.Missions[400104].State);

            var newbie = NewUser();
            // Level 0 never levels up; exp just piles up.
            newbie.User.Level = 0;
            newbie.GainExp(500);
            Assert.Equal(0, newbie.User.Level);
            Assert.Equal(500, newbie.User.Exp);
        }

        [Fact]
        public void SpendingTakesCashRubyFirstAndRefusesOverdrafts()
        {
            var uc = NewUser();
            uc.User.RubyCash = 30;
            uc.User.RubyEvent = 50;
            // 81 is more than the 80 held in RubyCash + RubyEvent, so nothing is spent.
            Assert.False(uc.SpendRuby(81));
            Assert.Equal(80, uc.User.GetRuby());
            Assert.True(uc.SpendRuby(20));
            Assert.Equal(10, uc.User.RubyCash);
            // RubyCash is spent first: the 10 left is used up, then the other 20 comes from
            // RubyEvent, leaving 0 and 30.
            Assert.True(uc.SpendRuby(30));
            Assert.Equal(0, uc.User.RubyCash);
            Assert.Equal(30, uc.User.RubyEvent);

            // 최대치에서 내려올 때만 회복 시각을 새로 잡는다
            var old = new DateTime(2024, 1, 1);
            uc.User.Stamina = 50;
            uc.User.StaminaRefillTime = old;
            // At level 1 the stamina maximum is 50, so spending from 50 sets a new refill time
            // while spending from 40 keeps the old one.
            Assert.True(uc.SpendStamina(10));
            Assert.Equal(40, uc.User.Stamina);
            Assert.NotEqual(old, uc.User.StaminaRefillTime);
            uc.User.StaminaRefillTime = old;
            Assert.True(uc.SpendStamina(10));
            Assert.Equal(old, uc.User.StaminaRefillTime);
            // 31 is more than the 30 held, so the spend is refused and stamina is unchanged.
            Assert.False(uc.SpendStamina(31));
            Assert.Equal(30, uc.User.Stamina);
        }

        [Fact]
        public void VipLevelUpPostsTheGiftsOfEachLevelPassed()
        {
            var uc = NewUser();
            // Going from 0 to 3 posts the gifts of levels 1, 2 and 3 in order; levels 2 and 3 each
            // have two gifts.
            var rewards = uc.VipLevelUp(3);
            Assert.Equal(new[] { "R:100", "R:200", "G:10000", "R:300", "A:310001:1" }, rewards.Select(g => g.ToString()));
            // Each post's CommentValue is the VIP level that gave the gift.
            Assert.Equal(new[] { 1, 2, 2, 3, 3 }, uc.Posts.OrderBy(p => p.Key).Select(p => p.Value.CommentValue));
            Assert.All(uc.Posts.Values, p => Assert.Equal(PostSendReason.VipLevelUpReward, p.SendReason));
            Assert.Equal(3, uc.User.VipLevel);

            // Going up to 5 posts nothing here, and going down only sets the level, so the post
            // count stays 5.
            Assert.Empty(uc.VipLevelUp(5));
            Assert.Equal(5, uc.User.VipLevel);
            Assert.Empty(uc.VipLevelUp(1));
            Assert.Equal(1, uc.User.VipLevel);
            Assert.Equal(5, uc.Posts.Count);
        }

        [Fact]
        public void ProductPricesFollowDailyFirstVipRepurchaseAndFestivalDiscount()
        {
            var uc = NewUser();
            var gold = Product(300402);
            // The list price is 80; a purchase 5 minutes ago makes it 72, while a purchase 20
            // minutes ago gives 80 again.
            Assert.Equal(80, uc.GetProductPrice(gold));
            uc.ShopProductBuyTimes[402] = Clock.ServiceNow.AddMinutes(-5);
            Assert.Equal(72, uc.GetProductPrice(gold));
            uc.ShopProductBuyTimes[402] = Clock.ServiceNow.AddMinutes(-20);
            Assert.Equal(80, uc.GetProductPrice(gold));

            var stamina = Product(300201);
            // With no buy count recorded, this is the day's first purchase, and the price is 5
            // instead of 10.
            Assert.True(uc.IsDailyFirstPurchase(stamina));
            Assert.Equal(5, uc.GetProductPrice(stamina));
            uc.ShopProductBuyCounts[201] = 1;
            Assert.Equal(10, uc.GetProductPrice(stamina));
            uc.User.VipLevel = 3;
            // At VIP 3 the price drops from 10 to 6, and removing the buy count gives the
            // first-purchase price of 3.
            Assert.Equal(6, uc.GetProductPrice(stamina));
            uc.ShopProductBuyCounts.Remove(201);
            Assert.Equal(3, uc.GetProductPrice(stamina));

            // 가격이 바뀌는 상품은 구매 횟수가 가격 순번
            var inventory = Product(300401);
            uc.ShopProductBuyCounts[401] = 1;
            // For this product the buy count picks the price: count 1 gives 100 and count 9 gives
            // 150.
            Assert.Equal(100, uc.GetProductPrice(inventory));
            uc.ShopProductBuyCounts[401] = 9;
            Assert.Equal(150, uc.GetProductPrice(inventory));

            uc.User.RubyCash = 650;
            // With 650 ruby the user can afford 2 ruby gachas.
            Assert.Equal(2, uc.GetRemainingRubyGachaCount());
            // Replaces the loaded festivals with one daily-free festival for 300301 in all
            // countries, making it free and the remaining ruby gacha count unlimited.
            FestivalManager.Instance.SetData(JArray.Parse("[{ 'Id': 6, 'Name': 'Free', 'Type': 'ShopProduct', 'StartTime': '2020-01-01T00:00:00', 'EndTime': '2099-12-31T00:00:00', 'Countries': ['Etc'], 'FestivalType': 'DailyFreeCount', 'ProductId': 300301, 'DailyFreeCount': 1 }]"));
            Assert.Equal(0, uc.GetProductPrice(Product(300301)));
            Assert.Equal(int.MaxValue, uc.GetRemainingRubyGachaCount());
        }

        [Fact]
        public void BuyChecksRefusePastQuotaAndCapsAndPurchasesGrantValues()
        {
            var uc = NewUser();
            var gold = Product(300402);
            // Three purchases use up the VIP 0 quota; both the buy check and the goods check
            // refuse, and VIP 2 raises the quota enough to pass.
            uc.ShopProductBuyCounts[402] = 3;
            Assert.Equal(ResultCode.NotEnoughQuota, uc.CheckBuyCondition(gold));
            Assert.Equal(ResultCode.NotEnoughQuota, uc.CheckGainGoods(Goods.ShopProduct(300402)));
            uc.User.VipLevel = 2;
            Assert.Equal(ResultCode.Ok, uc.CheckBuyCondition(gold));
            uc.GainGoods(Goods.ShopProduct(300402));
            // One purchase of this product grants 15000 gold, so cap minus 14999 would overflow
            // the gold cap.
            Assert.Equal(15000, uc.User.Gold);
            uc.User.Gold = 100000000 - 14999;
            Assert.Equal(ResultCode.GainFailedMaxGold, uc.CheckBuyCondition(gold));

            uc.User.VipLevel = 0;
            var inventory = Product(300401);
            // The extra inventory size is limited: 46 is refused and 45 passes, and one purchase
            // adds 5.
            uc.User.InventoryExtraSize = 46;
            Assert.Equal(ResultCode.BuyLimitExceed, uc.CheckBuyCondition(inventory));
            uc.User.InventoryExtraSize = 45;
            Assert.Equal(ResultCode.Ok, uc.CheckBuyCondition(inventory));
            uc.GainShopProduct(inventory);
            Assert.Equal(50, uc.User.InventoryExtraSize);

            var stamina = Product(300201);
            uc.User.Stamina = 50;
            // A stamina refill is refused at the maximum of 50 but accepted at 10; the purchase
            // adds 50, which takes stamina to 60, above the maximum.
            Assert.Equal(ResultCode.StaminaFulled, uc.CheckBuyCondition(stamina));
            uc.User.Stamina = 10;
            Assert.Equal(ResultCode.Ok, uc.CheckBuyCondition(stamina));
            uc.GainShopProduct(stamina);
            Assert.Equal(60, uc.User.Stamina);
            // Sets the first-free stamina refill flag; gold has no first-free use, so it throws.
            uc.UseFirstFreeProduct(stamina);
            Assert.Equal(UserFlag.FirstFreeStaminaRefill, uc.User.UserFlag & UserFlag.FirstFreeStaminaRefill);
            Assert.Throws<ArgumentException>(() => uc.UseFirstFreeProduct(gold));

            uc.User.RubyCash = 99950;
            // The buy check refuses a ruby purchase that would pass the cap, but GainShopProduct
            // does not check and still adds its 100, reaching 100050.
            Assert.Equal(ResultCode.GainFailedMaxRuby, uc.CheckBuyCondition(Product(300101)));
            uc.GainShopProduct(Product(300101));
            Assert.Equal(100050, uc.User.RubyCash);
            Assert.Equal(ResultCode.Fail, uc.CheckBuyCondition(Product(300403)));
            // 300301 is refused as goods with GainInvalidShopProduct, while the buy check below
            // accepts it.
            Assert.Equal(ResultCode.GainInvalidShopProduct, uc.CheckGainGoods(Goods.ShopProduct(300301)));

            // 뽑기 확인은 가능한 최대 인벤토리, 캐릭터 받기는 지금 인벤토리 기준
            var fresh = NewUser();
            // A fresh level-1 user with 91 items: gacha 300302 is refused for a full inventory
            // while 300301 passes, and a single character is refused unless the second argument of
            // CheckGainGoods is true.
            FillItems(fresh, 91);
            Assert.Equal(ResultCode.GainFailedFullInventory, fresh.CheckBuyCondition(Product(300302)));
            Assert.Equal(ResultCode.Ok, fresh.CheckBuyCondition(Product(300301)));
            Assert.Equal(ResultCode.GainFailedFullInventory, fresh.CheckGainGoods(Goods.Character(10010121)));
            Assert.Equal(ResultCode.Ok, fresh.CheckGainGoods(Goods.Character(10010121), true));
        }

        [Fact]
        public void PackagePurchaseGrantsItemsAndStartsCoolTimeAndMonthlyQuota()
        {
            var uc = NewUser();
            var package = Product(300501);
            Assert.Equal(ResultCode.Ok, uc.CheckBuyCondition(package));
            uc.GainShopProduct(package);

            // The package grants 300 ruby, 50000 gold and one character directly; its gacha
            // arrives as a post whose CommentValue is the package id.
            Assert.Equal(300, uc.User.GetRuby());
            Assert.Equal(50000, uc.User.Gold);
            Assert.Equal(10010121, uc.Items.Single().Value.CharacterId);
            var post = uc.Posts.Single().Value;
            Assert.Equal(PostSendReason.ShopProductPost, post.SendReason);
            Assert.Equal(300501, post.CommentValue);
            Assert.Equal((byte)GoodsType.Gacha, post.Type);
            // Records one monthly purchase under key 1 and a buy time under 501; the buy time
            // starts the 30-day cool time checked below.
            Assert.Equal(1, uc.Purchases[1].MonthlyCount);
            Assert.True(uc.ShopProductBuyTimes.ContainsKey(501));

            Assert.Equal(30, uc.GetPurchaseRemainCoolTimeDays(package));
            Assert.Equal(ResultCode.BuyLimitExceed, uc.CheckBuyCondition(package));
            // A purchase 30 days ago ends the cool time, so CanPurchaseProduct passes, but its
            // monthly count of 1 still fails the monthly quota.
            uc.Purchases[1] = new UserPurchase(Clock.ServiceNow.AddDays(-30), 1);
            Assert.True(uc.CanPurchaseProduct(package));
            Assert.Equal(ResultCode.NotEnoughMonthlyQuota, uc.CheckBuyCondition(package));

            var rich = NewUser();
            rich.User.RubyCash = 99800;
            // 99800 plus the package's 300 ruby would pass the cap, so the purchase is refused up
            // front.
            Assert.Equal(ResultCode.GainFailedMaxRuby, rich.CheckBuyCondition(package));
        }

        [Fact]
        public void RubySubscriptionLastsItsServiceDays()
        {
            var uc = NewUser();
            var subscription = Product(300601);
            var now = Clock.ServiceNow;
            Assert.False(uc.HasRubySubscription(now));
            Assert.False(uc.RefreshRubySubscription(now));
            // Buying the subscription grants 300 ruby at once and makes the daily reward
            // available.
            uc.GainShopProduct(subscription);

            Assert.True(uc.CanTakeRubySubscriptionReward());
            Assert.Equal(300, uc.User.GetRuby());
            Assert.Same(subscription, uc.GetRubySubscription(now));
            // The subscription covers day 29 after purchase but not day 30, and while it runs it
            // cannot be bought again.
            Assert.True(uc.HasRubySubscription(now.AddDays(29)));
            Assert.False(uc.HasRubySubscription(now.AddDays(30)));
            Assert.Equal(ResultCode.BuyLimitExceed, uc.CheckBuyCondition(subscription));

            // With the flags cleared, refreshing after the period returns false and leaves the
            // reward unavailable; refreshing inside the period returns true and makes the reward
            // available again.
            uc.User.UserFlag = 0;
            Assert.False(uc.RefreshRubySubscription(now.AddDays(30)));
            Assert.False(uc.CanTakeRubySubscriptionReward());
            Assert.True(uc.RefreshRubySubscription(now.AddDays(1)));
            Assert.True(uc.CanTakeRubySubscriptionReward());
        }

        [Fact]
        public void ReplacingMissionsGrantsByPeriodAndRank()
        {
            var uc = NewUser();
            // A mission not in the table is dropped by ReplaceAllMissions, leaving exactly the
            // eight table missions.
            uc.Missions[499999] = new UserMission(MissionState.Open, 0);
            uc.ReplaceAllMissions();
            Assert.Equal(new[] { 400001, 400002, 400003, 400101, 400102, 400103, 400104, 400105 }, uc.Missions.Keys.OrderBy(k => k));
            // 400102 starts locked and every other mission starts open.
            Assert.Equal(MissionState.Locked, uc.Missions[400102].State);
            Assert.All(uc.Missions.Where(m => m.Key != 400102), m => Assert.Equal(MissionState.Open, m.Value.State));

            uc.UpdateMission(MissionType.SpendStamina, 4);
            uc.UpdateMission(MissionType.AchieveUserLevel, 2);
            // Replacing daily missions resets 400001 to 0, while 400104 still shows the 2 recorded
            // before the Infinitly replacement.
            uc.ReplacePeriodicMissions(MissionPeriodType.Daily);
            uc.ReplacePeriodicMissions(MissionPeriodType.Infinitly);
            Assert.Equal(0, uc.Missions[400001].Progress);
            Assert.Equal(2, uc.Missions[400104].Progress);

            // Passing 5 grants 400201, which the default call does not grant, but still not
            // 409001.
            uc.ReplaceAllMissions(5);
            Assert.True(uc.Missions.ContainsKey(400201));
            Assert.False(uc.Missions.ContainsKey(409001));
        }

        [Fact]
        public void MissionProgressCompletesAtGoalAndFeedsMissionCompleteMissions()
        {
            var uc = NewUser();
            uc.ReplaceAllMissions();
            // 8 is short of the goal, so 400001 stays open; two more steps of 5 complete it with
            // progress held at 10, not 18.
            uc.UpdateMission(MissionType.SpendStamina, 8);
            Assert.Equal(MissionState.Open, uc.Missions[400001].State);
            Assert.Equal(8, uc.Missions[400001].Progress);
            uc.UpdateMission(MissionType.SpendStamina, 5);
            uc.UpdateMission(MissionType.SpendStamina, 5);
            Assert.Equal(MissionState.Completed, uc.Missions[400001].State);
            Assert.Equal(10, uc.Missions[400001].Progress);
            // Completing a mission counts toward 400003, so its progress rises by one with each
            // completion.
            Assert.Equal(1, uc.Missions[400003].Progress);

            uc.UpdateMission(MissionType.StageClear, 3);
            Assert.Equal(MissionState.Completed, uc.Missions[400002].State);
            Assert.Equal(MissionState.Completed, uc.Missions[400003].State);
            Assert.Equal(2, uc.Missions[400003].Progress);

            // Only buying 300402 completes 400103; buying 300401 leaves it open.
            uc.UpdateBuyProductMission(300401);
            Assert.Equal(MissionState.Open, uc.Missions[400103].State);
            uc.UpdateBuyProductMission(300402);
            Assert.Equal(MissionState.Completed, uc.Missions[400103].State);

            // Progress added to the locked 400102 is ignored.
            uc.AddMissionProgress(400102, 1);
            Assert.Equal(0, uc.Missions[400102].Progress);
        }

        [Fact]
        public void TeamCountsGrowAndShrinkPerTypeAndRemovedItemsLeaveTeams()
        {
            var uc = NewUser();
            // Normal teams use keys from 1 and endless teams keys from 101; shrinking the normal
            // count to 1 removes teams 2 and 3 and keeps the endless ones.
            uc.SetNormalTeamCount(3);
            uc.SetTeamCount(UserTeamType.Endless, 2);
            uc.SetNormalTeamCount(1);
            Assert.Equal(new byte[] { 1, 101, 102 }, uc.Teams.Keys.OrderBy(k => k));
            Assert.Single(uc.GetNormalTeams());
            Assert.Equal(2, uc.GetEndlessTeams().Count());
            // A new team has four empty member slots, each 0.
            Assert.Equal(new[] { 0, 0, 0, 0 }, uc.Teams[1].Members);

            // SetEndlessTeamCount fills TeamEndless, keyed from 1, not the 101 keys in Teams.
            uc.SetEndlessTeamCount(4);
            Assert.Equal(new byte[] { 1 }, uc.TeamEndless.Keys);

            uc.Items.Add(5, new UserItem());
            uc.Items.Add(6, new UserItem());
            uc.Teams[1] = new UserTeam("a", 5, 6, 5, 0);
            // Removing item 5 clears both slots that held it and keeps the team name; removing it
            // again returns false.
            Assert.True(uc.RemoveItem(5));
            Assert.False(uc.RemoveItem(5));
            Assert.Equal(new[] { 0, 6, 0, 0 }, uc.Teams[1].Members);
            Assert.Equal("a", uc.Teams[1].Name);
            Assert.True(uc.IsItemInTeam(6));
            Assert.False(uc.IsItemInTeam(5));
        }

        [Fact]
        public void FriendCoolTimeCountsDownAndCanBeReset()
        {
            var uc = NewUser();
            var now = Clock.ServiceNow;
            // 45 minutes after the last coplay with a 60-minute cool time leaves 15; once the cool
            // time has passed, or with no coplay ever, the result is 0.
            Assert.Equal(15, uc.GetFriendCoplayLeftCoolTime(now, now.AddMinutes(-45), 60));
            Assert.Equal(0, uc.GetFriendCoplayLeftCoolTime(now, now.AddHours(-2), 60));
            Assert.Equal(0, uc.GetFriendCoplayLeftCoolTime(now, DateTime.MinValue, 60));

            var reset = new ShopProduct { Id = 300404, Type = ShopProductType.ResetFriendsCoolTime, Prices = new[] { 10 } };
            uc.Friends[5] = new UserFriend(now.AddHours(-2), 60, now, 2);
            // Every friend's cool time has passed, so the reset is refused as not effective.
            Assert.Equal(ResultCode.ResetFriendCoolTimeNotEffective, uc.CheckBuyCondition(reset));
            uc.Friends[6] = new UserFriend(now.AddMinutes(-10), 60, now, 0);
            // Friend 6 coplayed 10 minutes ago, so the reset now helps, and buying it sets every
            // CoplayCoolTime to 0.
            Assert.Equal(ResultCode.Ok, uc.CheckBuyCondition(reset));
            uc.GainShopProduct(reset);
            Assert.All(uc.Friends.Values, f => Assert.Equal(0, f.CoplayCoolTime));
            Assert.Equal(ResultCode.ResetFriendCoolTimeNotEffective, uc.CheckBuyCondition(reset));

            // Clears each friend's reward count, so friend 5's count of 2 becomes 0.
            uc.ClearFriendRewardCount();
            Assert.Equal(0, uc.GetFriend(5).RewardCount);
        }

        [Fact]
        public void DailyPlayCountsFollowCountryFestivalsAndResets()
        {
            var kr = NewUser("KR");
            // The daily region play count depends on the registering country: 5 for KR and 3 for
            // JP.
            Assert.Equal(5, kr.GetRemainingPlayCount(203100));
            Assert.Equal(3, NewUser("JP").GetRemainingPlayCount(203100));
            // Six plays use up the five allowed; the remaining count stays at 0, not -1.
            for (var i = 0; i < 6; i++)
                kr.IncreaseRegionDailyPlayCount(203100);
            Assert.Equal(0, kr.GetRemainingPlayCount(203100));

            var reset = new ShopProduct { Id = 300405, Type = ShopProductType.ResetRegionPlayCount, Prices = new[] { 10 } };
            // The region reset takes the region id as an extra argument; one reset gives back all
            // 5 plays, and the next one that day is refused.
            Assert.Equal(ResultCode.Ok, kr.CheckBuyCondition(reset, 203100));
            kr.GainShopProduct(reset, 203100);
            Assert.Equal(5, kr.GetRemainingPlayCount(203100));
            Assert.Equal(ResultCode.BuyLimitExceed, kr.CheckBuyCondition(reset, 203100));
            // Resetting a region that was never played leaves no entry for it.
            kr.ResetRegionDailyPlayCount(200100);
            Assert.False(kr.RegionPlayCounts.ContainsKey(200100));

            // Stage 203101 allows 2 plays a day; one play leaves 1, and a reset gives back 2.
            Assert.Equal(2, kr.GetRemainingStagePlayCount(203101));
            kr.IncreaseStageDailyPlayCount(203101);
            Assert.Equal(1, kr.GetRemainingStagePlayCount(203101));
            kr.ResetStageDailyPlayCount(203101);
            Assert.Equal(2, kr.GetRemainingStagePlayCount(203101));
        }

        [Fact]
        public void RegionDiscountsRunOut()
        {
            var uc = NewUser();
            var stage = Stage.Table[204101];
            // Region 204100 allows 3 discounts; after 3 uses its stage can no longer be
            // discounted.
            Assert.Equal(3, uc.GetRemainingRegionDiscountCount(204100));
            Assert.True(stage.IsDiscountable(uc));
            for (var i = 0; i < 3; i++)
                uc.IncreaseRegionDiscountCount(204100);
            Assert.False(stage.IsDiscountable(uc));
            // A fourth use is still counted as 4, but the remaining count stays at 0.
            uc.IncreaseRegionDiscountCount(204100);
            Assert.Equal(4, uc.GetRegionDiscountCount(204100));
            Assert.Equal(0, uc.GetRemainingRegionDiscountCount(204100));
        }

        [Fact]
        public void GuildCountersNeedAGuildAndCountDown()
        {
            var uc = NewUser();
            // With no guild level, no guild coplays remain; at guild level 2, two coplays leave 2.
            Assert.Equal(0, uc.GetRemainingGuildCoplayCount());
            uc.User.GuildLevel = 2;
            uc.IncreaseGuildCoplayCount();
            uc.IncreaseGuildCoplayCount();
            Assert.Equal(2, uc.GetGuildCoplayCount());
            Assert.Equal(2, uc.GetRemainingGuildCoplayCount());

            // Two free contributions are allowed; a third is still counted, and the remaining
            // count stays at 0.
            Assert.Equal(2, uc.GetRemainingGuildFreeContributionCount());
            for (var i = 0; i < 3; i++)
                uc.IncreaseGuildFreeContributionCount();
            Assert.Equal(3, uc.GetGuildFreeContributionCount());
            Assert.Equal(0, uc.GetRemainingGuildFreeContributionCount());
        }

        [Fact]
        public void DerivedUserValuesComeFromRulesAndLevels()
        {
            var u = NewUser().User;
            // The stamina maximum is 50 at both level 0 and level 1 and 55 at level 5.
            Assert.Equal(50, u.GetStaminaMaxCount());
            u.Level = 0;
            Assert.Equal(50, u.GetStaminaMaxCount());
            Assert.Equal(20, u.GetGroupSize());
            u.Level = 5;
            Assert.Equal(55, u.GetStaminaMaxCount());
            Assert.Equal(5, u.GetRaidStaminaMaxCount());

            // The values below come from rank 1, VIP 1 and these extra sizes: the inventory is 65
            // with 5 extra, and the group size counts its 2 extra slots.
            u.Rank = 1;
            u.InventoryExtraSize = 5;
            u.VipLevel = 1;
            u.GroupExtraSize = 2;
            u.GroupPostBoxExtraSize = 1;
            u.GroupPostBoxExtraTime = 6;
            Assert.Equal(4, u.GetTeamMaxCount());
            Assert.Equal(65, u.GetInventorySize());
            Assert.Equal(25 + 2 + 2, u.GetGroupSize());
            Assert.Equal(11, u.GetGroupPostBoxSize());
            Assert.Equal(TimeSpan.FromHours(30), u.GetGroupPostBoxTime());
            // GetInventorySizeMax is the largest inventory the user could reach, 160 at rank 1 and
            // 170 at rank 9, not the current 65.
            var uc = new TrackableUserContext { User = u };
            Assert.Equal(160, uc.GetInventorySizeMax());
            u.Rank = 9;
            Assert.Equal(170, uc.GetInventorySizeMax());

            // Ruby make count grows with time since the last make: 10 after 150 minutes and 20
            // after ten hours.
            u.LastRubyMadeTime = Clock.ServiceNow.AddMinutes(-150);
            Assert.Equal(10, u.GetRubyMakeCount());
            u.LastRubyMadeTime = Clock.ServiceNow.AddHours(-10);
            Assert.Equal(20, u.GetRubyMakeCount());
        }
    }
}
