/*
 * Tests festival loading and the festival queries, using the shared Festival test data and copies
 * of it that are edited or extended and then passed to FestivalManager.Instance.SetData. After
 * each SetData the tests read the contexts from FestivalManager.Instance again, so each check sees
 * the festivals just loaded. Some tests call Festival.Load or Festival.LoadList directly to check
 * one festival on its own. The expected values depend on the entries and times in that shared
 * data.
 */
using System;
using System.Linq;
using GameCommon.Data;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GameCommon.Tests
{
    public class FestivalTests : GameDataTestBase
    {
        /// <summary>
        /// Parses a fresh copy of the shared data on each call and appends the given objects after
        /// its entries, so the shared text is never altered and the existing indexes keep their
        /// festivals.
        /// </summary>
        static JArray SampleWith(params string[] festivals)
        {
            var list = JArray.Parse(TestData.Read("Festival"));
            foreach (var festival in festivals)
                list.Add(JObject.Parse(festival));
            return list;
        }

        [Fact]
        public void RubyGachaFestivalOpenNowAndOneNotYetOpen()
        {
            var uc = User();
            var special = FestivalManager.Instance.RubyGachaContext.GetSpecialFestival(uc);
            Assert.Equal(1, special.Id);
            Assert.Equal(new[] { 10030141 }, special.CharacterIds);
            Assert.Null(FestivalManager.Instance.RubyGachaContext.GetNormalFestival(uc));

            // No normal festival is open at first; after At moves the time forward, the entry with
            // Id 2 is expected to be the normal one.
            At(new DateTime(2098, 6, 1));
            Assert.Equal(2, FestivalManager.Instance.RubyGachaContext.GetNormalFestival(uc).Id);
        }

        [Theory]
        [InlineData("2098-01-01T00:00:00", true)]
        [InlineData("2097-12-31T23:59:59", false)]
        [InlineData("2098-12-31T23:59:59", true)]
        [InlineData("2099-01-01T00:00:00", false)]
        public void PeriodIncludesStartAndExcludesEnd(string time, bool open)
        {
            // Index 1 is the second entry of the shared list. The cases check one second on each
            // side of its start and its end: the start counts as open and the end counts as
            // closed.
            var next = Festival.LoadList(JArray.Parse(TestData.Read("Festival")))[1];
            Assert.IsType<FestivalRubyGacha>(next);
            Assert.Equal(open, next.IsOpen(Time(time)));
        }

        [Theory]
        [InlineData("2024-01-01T10:00:00", 2.0)]
        [InlineData("2024-01-01T09:59:59", null)]
        [InlineData("2024-01-01T12:00:00", null)]
        [InlineData("2024-01-02T11:00:00", null)]
        [InlineData("2024-01-03T18:00:00", 6.0)]
        [InlineData("2025-01-01T18:00:00", null)]
        public void WeekTimesLimitTheOpenHours(string time, double? hoursLeft)
        {
            // Worked cases: on a Monday at 10:00 the 10:00–12:00 window is open with 2 hours left,
            // while 09:59:59 and 12:00 fall outside it and a Tuesday has no window. The Wednesday
            // window has no EndTime and is expected to leave 6 hours at 18:00, so it runs to the
            // end of the day. The last case is a Wednesday evening at the festival's own EndTime,
            // so the overall period closes it.
            var festival = Festival.Load(JObject.Parse(@"{ 'Id': 9, 'Name': 'Window', 'Type': 'Notice', 'StartTime': '2024-01-01T00:00:00', 'EndTime': '2025-01-01T00:00:00',
                'WeekTimes': [ { 'Day': 'Monday', 'StartTime': '10:00:00', 'EndTime': '12:00:00' }, { 'Day': 'Wednesday', 'StartTime': '17:00:00' } ] }"));
            Assert.IsType<FestivalNotice>(festival);
            Assert.Equal(hoursLeft != null, festival.IsOpen(Time(time)));
            Assert.Equal(hoursLeft, festival.GetLeftTimeUntilClose(Time(time))?.TotalHours);
        }

        [Theory]
        [InlineData("[{ 'Id': 1 }]")]
        [InlineData("[{ 'Id': 1, 'Type': 'NoSuchKind' }]")]
        [InlineData("[{ 'Id': 1, 'Type': 'RubyGachaContext' }]")]
        [InlineData("[1]")]
        public void BadFestivalListThrows(string json)
        {
            // Covers an entry with no Type, an unknown Type, a Type that names a context rather
            // than a festival kind, and an element that is not an object; any exception type
            // passes.
            Assert.ThrowsAny<Exception>(() => FestivalManager.Instance.SetData(JArray.Parse(json)));
        }

        [Fact]
        public void ShopProductFestivalsAnswerByKindProductAndCountry()
        {
            var uc = User();
            var shop = FestivalManager.Instance.ShopProductContext;
            Assert.Equal(0.2f, shop.GetDiscountRate(uc, 300402));
            Assert.Equal(0f, shop.GetDiscountRate(uc, 300401));
            Assert.Equal(0, shop.GetDailyFreeCount(uc, 300402));
            Assert.Null(shop.GetFirstOrderBonusRewards(uc, 300402, DateTime.MinValue));

            // Both added festivals list only Etc as country, so the US user is expected to match
            // them and the default user from User() is not.
            FestivalManager.Instance.SetData(SampleWith(
                "{ 'Id': 6, 'Name': 'Bonus', 'Type': 'ShopProduct', 'StartTime': '2020-01-01T00:00:00', 'EndTime': '2099-12-31T00:00:00', 'Countries': ['Etc'], 'FestivalType': 'FirstOrderBonus', 'ProductId': 300501, 'FirstOrderBonusRewards': ['R:50'] }",
                "{ 'Id': 7, 'Name': 'Free', 'Type': 'ShopProduct', 'StartTime': '2020-01-01T00:00:00', 'EndTime': '2099-12-31T00:00:00', 'Countries': ['Etc'], 'FestivalType': 'DailyFreeCount', 'ProductId': 300201, 'DailyFreeCount': 2 }"));
            // Read again instead of reusing the earlier reference, so the calls below use what the
            // new list built.
            shop = FestivalManager.Instance.ShopProductContext;
            var other = User("US");
            // The bonus is returned when the DateTime argument comes before the festival start,
            // and null is returned when it falls inside the period.
            Assert.Equal(new[] { Goods.Ruby(50) }, shop.GetFirstOrderBonusRewards(other, 300501, new DateTime(2019, 12, 31)));
            Assert.Null(shop.GetFirstOrderBonusRewards(other, 300501, new DateTime(2021, 1, 1)));
            Assert.Null(shop.GetFirstOrderBonusRewards(uc, 300501, new DateTime(2019, 12, 31)));
            Assert.Equal(2, shop.GetDailyFreeCount(other, 300201));
            Assert.Equal(0, shop.GetDailyFreeCount(other, 300501));
            Assert.Equal(0.2f, shop.GetDiscountRate(other, 300402));
        }

        [Theory]
        [InlineData("'CustomVisit', 'DailyRewards': [ { 'Rewards': ['C:10099999'], 'ConvertToUserElement': true } ]", "Rewards")]
        [InlineData("'RegionOpen', 'RegionIds': []", "RegionIds")]
        [InlineData("'RegionOpen'", "RegionIds")]
        public void ValidationReportsUnknownCharactersAndMissingRegions(string typeAndFields, string property)
        {
            var festival = Festival.Load(JObject.Parse("{ 'Id': 8, 'Name': 'Check', 'StartTime': '2020-01-01T00:00:00', 'EndTime': '2099-12-31T00:00:00', 'Type': " + typeAndFields + " }"));
            // Single requires exactly one validation result naming only that property; an empty
            // RegionIds list fails the same way as a missing one.
            Assert.Equal(new[] { property }, festival.Validate().Single().PropertyNames);
        }

        [Theory]
        [InlineData("KR", 5)]
        [InlineData("JP", 3)]
        [InlineData("US", 3)]
        [InlineData(null, 3)]
        public void RegionPlayCountIncreasesPerCountry(string country, int max)
        {
            var uc = User(country);
            // Only KR raises region 203100 from 3 to 5, and a null country gets the base count.
            // The stage limit is expected to be 3 below the region's, so it is 0 without the
            // festival, and HasFestival follows whether the count was raised.
            Assert.Equal(max, GameRule.Data.GetDailyMaxPlayCount(uc, 203100));
            Assert.Equal(max - 3, GameRule.Data.GetStageDailyMaxPlayCount(uc, 203101));
            Assert.Equal(max > 3, Region.Table[203100].HasFestival(uc));
            Assert.Equal(5, GameRule.Data.GetDailyMaxPlayCount(uc, 204100));
            Assert.Equal(3, FriendRaid.Table[220001].GetMaxPlayCount(uc));
        }

        [Fact]
        public void EventRegionOpensOnlyWhileItsFestivalRuns()
        {
            var uc = User();
            var summer = Region.Table[204100];
            Assert.True(summer.IsEnterable(uc, 0));
            Assert.True(summer.HasFestival(uc));
            Assert.False(summer.HasEvent(uc));
            Assert.Equal(4, FestivalManager.Instance.EventRegionOpenContext.GetFestivalRegion(uc, 204100).Id);
            Assert.Null(FestivalManager.Instance.EventRegionOpenContext.GetFestivalRegion(uc, 203100));
            // A context created with new and never loaded holds no festivals and returns an empty
            // list.
            Assert.Empty(new FestivalEventRegionOpenContext().GetFestivalRegions(204100));

            var list = JArray.Parse(TestData.Read("Festival"));
            // Index 3 holds festival 4. Moving its end into the past closes the region and its
            // stage, and the closed-region context then reports the region.
            list[3]["EndTime"] = "2021-01-01T00:00:00";
            FestivalManager.Instance.SetData(list);
            Assert.False(summer.IsEnterable(uc, 0));
            Assert.False(Stage.Table[204101].IsEnterable(uc, 0, 0, true));
            Assert.False(summer.HasFestival(uc));
            Assert.True(FestivalManager.Instance.EventRegionClosedContext.IsRegionOpen(uc, 204100));
            Assert.Equal(new[] { 4 }, FestivalManager.Instance.EventRegionClosedContext.GetFestivalRegions(204100).Select(f => f.Id));
        }
    }
}
