/*
 * Unit tests for the game data layer: the base class loads the sample data before each test and
 * puts back the service clock and the data afterwards, so tables, GameRule values and patches
 * changed by one test do not reach the next. The DataLoader tests feed each file through the
 * OnLoad callback as a JSON string or a BSON stream, with an optional patch as the tuple's second
 * item, and compare reflected snapshots of every table. The other tests check row links and
 * lookups in the loaded tables, date keys driven by the service clock, id arithmetic, the compact
 * text and JSON forms of goods, reward picking, and the name and word checkers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Core.Utility;
using GameCommon.Data;
using GameCommon.Model;
using GameCommon.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GameCommon.Tests
{
    // 표본 데이터를 매번 새로 읽고, 끝나면 시계와 데이터를 되돌린다
    public abstract class GameDataTestBase : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from freshly loaded
        /// sample tables.
        /// </summary>
        protected GameDataTestBase() { TestData.Load(); }

        /// <summary>
        /// Runs after each test. An empty SyncData puts the clock back first, and then the reload
        /// drops any patched rows or changed GameRule values that the test left behind.
        /// </summary>
        public void Dispose()
        {
            Clock.Apply(new Clock.SyncData());
            TestData.Load();
        }

        /// <summary>
        /// Builds a minimal level 1 user with a register country. Stage and region checks read
        /// Level, Rank, RegisterCountry and RegisterTime, so each test sets the ones it needs after
        /// this call.
        /// </summary>
        protected static TrackableUserContext User(string country = "KR")
        {
            var uc = new TrackableUserContext();
            uc.User.Level = 1;
            uc.User.RegisterCountry = country;
            return uc;
        }

        /// <summary>
        /// Sets the service time through SystemUtcNow. TodayKey, WeekKey, DayIndex and the weekly
        /// checks follow this value until Dispose resets it.
        /// </summary>
        protected static void At(DateTime serviceNow) { Clock.Apply(new Clock.SyncData { SystemUtcNow = serviceNow }); }

        /// <summary>
        /// Parses with the invariant culture so the ISO style test strings give the same DateTime
        /// on every machine.
        /// </summary>
        protected static DateTime Time(string text) { return DateTime.Parse(text, CultureInfo.InvariantCulture); }
    }

    public class DataTests : GameDataTestBase
    {
        /// <summary>
        /// Returns the sample file text as the data and null as the patch. The loader reads the
        /// first tuple item as the data and the second as an optional patch.
        /// </summary>
        static Tuple<object, object> Json(string name) { return Tuple.Create<object, object>(TestData.Read(name), null); }

        static Stream Bson(string json)
        {
            var stream = new MemoryStream();
            // CloseOutput is false so that disposing the writer leaves the MemoryStream open for
            // the loader. The position is then reset to 0 so reading starts at the first byte.
            using (var writer = new BsonDataWriter(stream) { CloseOutput = false })
                JToken.Parse(json).WriteTo(writer);
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Runs one DataLoader pass. The tests assert its boolean result as overall success, and
        /// onError gets each failing name together with its exception.
        /// </summary>
        static bool Load(Func<string, Tuple<object, object>> onLoad, Action<string, Exception> onError = null)
        {
            return new DataLoader { OnLoad = onLoad, OnError = onError }.Load(false);
        }

        // GameRule 과 모든 표의 행을 JSON 으로 적어 두 번의 읽기를 비교한다
        static string Snapshot()
        {
            // Tables are ordered by key so both snapshots list them in the same order. Each table
            // has its own generic type, so its Values property is read through reflection.
            var tables = DataLoader.DataTables.OrderBy(p => p.Key).Select(p => new { p.Key, Rows = p.Value.GetType().GetProperty("Values").GetValue(p.Value) });
            // The filtered sample sentence is included so the word list is compared along with
            // GameRule and the rows.
            return JsonHelper.SerializeObject(new object[] { GameRule.Data, WordChecker.Filter("badword curse"), tables });
        }

        [Fact]
        public void LoaderReadsEveryDataFileAndSetsEachTable()
        {
            var names = new List<string>();
            // Records every name the loader asks for. Rethrowing in onError makes any load failure
            // fail the test with its own exception.
            Assert.True(Load(n => { names.Add(n); return Json(n); }, (n, e) => throw e));

            // The loader must ask for every data file in the output data folder except Festival,
            // each by its name without extension.
            var files = Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "data"), "*.json").Select(Path.GetFileNameWithoutExtension).Where(n => n != "Festival");
            Assert.Equal(files.OrderBy(n => n), names.OrderBy(n => n));
            // Each of the 18 tables is keyed by its row type name plus "Table" and is the same
            // object as that type's static Table field. So DataTables and fields such as
            // Character.Table agree after a load.
            Assert.Equal(18, DataLoader.DataTables.Count);
            foreach (var pair in DataLoader.DataTables)
            {
                Assert.Equal(pair.Value.ValueType.Name + "Table", pair.Key);
                Assert.Same(pair.Value, pair.Value.ValueType.GetField("Table").GetValue(null));
            }
            // Spot checks from the sample files: a GameRule value, the word list, polymorphic
            // skill forms, a tank skill, a compact reward item and material counts all survive
            // deserialization.
            Assert.Equal(999, GameRule.Data.StaminaMax);
            Assert.Equal("a ***** here", WordChecker.Filter("a curse here"));
            Assert.IsType<MeleeForm>(ShootingSkill.Table[100051].MainShootingForm);
            Assert.IsType<HealTankSkillDesc>(Tank.Table[180001].Skill);
            Assert.Equal(new RewardItem { Goods = Goods.Character(10010121), Probability = 0.1f }, Stage.Table[200101].Rewards[0]);
            Assert.Equal(2, Character.Table[10010122].EvolutionMaterialIds[0].Count);
        }

        [Fact]
        public void BsonStreamsGiveTheSameRowsAsJson()
        {
            // The JSON snapshot and the current table object are both taken before the BSON
            // reload.
            var fromJson = Snapshot();
            var table = Character.Table;

            Assert.True(Load(n => Tuple.Create<object, object>(Bson(TestData.Read(n)), null), (n, e) => throw e));

            // A reload builds new table objects instead of refilling the old ones. The equal
            // snapshots show that both formats give the same rows.
            Assert.NotSame(table, Character.Table);
            Assert.Equal(fromJson, Snapshot());
        }

        [Fact]
        public void ShippedPatchesApplyFromJsonAndBson()
        {
            // CharacterTable gets a JSON text patch, and StageTable gets a BSON data stream with a
            // BSON patch. All other files load without patches.
            Assert.True(Load(n =>
                n == "CharacterTable" ? Tuple.Create<object, object>(TestData.Read(n), "[{ \"Id\": 10010121, \"Grade\": 4 }]") :
                n == "StageTable" ? Tuple.Create<object, object>(Bson(TestData.Read(n)), Bson("[{ \"Id\": 200101, \"Stamina\": 9 }]")) :
                Json(n), (n, e) => throw e));

            // Patched fields change and unlisted ones keep their file values. Grade becomes 4
            // while the name stays, and only row 200101 gets the new Stamina while 200102 keeps 6.
            Assert.Equal(4, Character.Table[10010121].Grade);
            Assert.Equal("Fire Archer", Character.Table[10010121].Name);
            Assert.Equal(9, Stage.Table[200101].Stamina);
            Assert.Equal(6, Stage.Table[200102].Stamina);
        }

        [Theory]
        [InlineData("GameRule", false)]
        [InlineData("WordCheckList", true)]
        [InlineData("CharacterTable", false)]
        [InlineData("StageTable", true)]
        [InlineData("UserLevelTable", false)]
        public void MissingOrBrokenDataReachesOnErrorWithItsName(string name, bool broken)
        {
            var failed = new List<string>();
            Exception error = null;

            // Returning null stands for a missing file, and the text "[{" for broken JSON. In
            // either case Load returns false.
            Assert.False(Load(n => n != name ? Json(n) : broken ? Tuple.Create<object, object>("[{", null) : null, (n, e) => { failed.Add(n); error = e; }));

            // onError is called exactly once and only with the failing name, so none of the other
            // files reports an error.
            Assert.Equal(new[] { name }, failed);
            Assert.NotNull(error);
        }

        [Fact]
        public void PatchReplacesGameRuleMembersAndChangesOnlyListedFields()
        {
            // The row is held before patching to prove that the patch edits it in place instead of
            // replacing it.
            var row = Character.Table[10010121];

            // Patch takes one object keyed by table name. The unknown NoSuchTable key passes
            // without an exception.
            new DataLoader().Patch(JObject.Parse(@"{
                'GameRule': { 'StaminaMax': 500, 'VipLevelUpGifts': [['R:1']] },
                'CharacterTable': [ { 'Id': 10010121, 'Name': 'Patched', 'Tags': ['Male'] }, { 'Id': 10050151, 'Name': 'New', 'Class': 'Archer', 'Element': 'Wood' } ],
                'StageTable': [ { 'Id': 200101, 'GradeTimeLimit': [30] } ],
                'NoSuchTable': [] }"), false);

            // GameRule members named in the patch are replaced whole, so VipLevelUpGifts holds
            // only the single list given. RubyMax is not named and keeps 99999.
            Assert.Equal(500, GameRule.Data.StaminaMax);
            Assert.Equal(new[] { Goods.Ruby(1) }, GameRule.Data.VipLevelUpGifts.Single());
            Assert.Equal(99999, GameRule.Data.RubyMax);
            // Row 10010121 keeps its identity. Name and Tags change, while Grade 3 and the
            // evolution materials from the file remain, and row 10010122 is untouched.
            Assert.Same(row, Character.Table[10010121]);
            Assert.Equal("Patched", row.Name);
            Assert.Equal(new[] { CharacterTag.Male }, row.Tags);
            Assert.Equal(3, row.Grade);
            Assert.Equal(10920011, row.EvolutionMaterialIds[0].Id);
            Assert.Equal("Fire Archer+", Character.Table[10010122].Name);
            // Id 10050151 is not in the file, so the patch adds it as a new row.
            Assert.Equal(CharacterElement.Wood, Character.Table[10050151].Element);
            // The GradeTimeLimit array is replaced by [30], while the unlisted Stamina keeps 5.
            Assert.Equal(new[] { 30 }, Stage.Table[200101].GradeTimeLimit);
            Assert.Equal(5, Stage.Table[200101].Stamina);
        }

        [Fact]
        public void CharactersLinkTheirEvolutionChainSkillsAndStages()
        {
            var c = Character.Table;
            // Evolution links run both ways along 10010121, 10010122, 10010123. The first has a
            // null source, the last has a null target, and BaseCharacter of the last is the first.
            Assert.Same(c[10010122], c[10010121].EvolutionTarget);
            Assert.Same(c[10010123], c[10010122].EvolutionTarget);
            Assert.Null(c[10010123].EvolutionTarget);
            Assert.Null(c[10010121].EvolutionSource);
            Assert.Same(c[10010121], c[10010122].EvolutionSource);
            Assert.Same(c[10010122], c[10010123].EvolutionSource);
            Assert.Same(c[10920011], c[10010121].EvolutionMaterials.Single());
            Assert.True(c[10920011].IsMaterial);
            Assert.Equal(new[] { 3, 3, 3 }, new[] { 10010121, 10010122, 10010123 }.Select(id => c[id].Rarity));
            Assert.Same(c[10010121], c[10010123].BaseCharacter);

            // Skill ids resolve to the same objects held in ShootingSkill.Table.
            Assert.Same(ShootingSkill.Table[100011], c[10010121].ShootingSkill);
            Assert.Same(ShootingSkill.Table[100041], c[10020131].SubShootingSkill);
            Assert.Equal(ActiveSkillType.Heal, c[10020131].ActiveSkill.Type);
            Assert.Equal(new[] { 200101 }, c[10010121].RewardStages.Select(s => s.Id));
            Assert.Equal(new[] { 204101 }, c[10030141].RewardStages.Select(s => s.Id));
            // RewardStages is null, not empty, when a character has no reward stage, so callers
            // must check for null.
            Assert.Null(c[10040111].RewardStages);
            Assert.Equal(new[] { 200102 }, SoulStone.Table[50010121].RewardStages.Select(s => s.Id));
        }

        [Fact]
        public void LeaderSkillsGetAwakeningOnTheNormalSkillOnly()
        {
            // 0x0301 is the same awakening value that GetAwakeningValue turns into 0.15 for
            // LeaderSkillUp below. Here it shows as AwakeningFactor on the first item only; the
            // second item keeps factor 0 and bonus 0.5.
            var items = Character.Table[10010123].GetLeaderSkillItems(0x0301);
            Assert.Equal(0.15f, items[0].AwakeningFactor, 5);
            Assert.Equal(0.55f, items[0].AttackBonusFactor, 5);
            Assert.Equal(0f, items[1].AwakeningFactor);
            Assert.Equal(0.5f, items[1].AttackBonusFactor);
            // With awakening value 0 the base character gets a bonus of 0.2. A material character
            // returns null instead of items.
            Assert.Equal(0.2f, Character.Table[10010121].GetLeaderSkillItems(0)[0].AttackBonusFactor);
            Assert.Null(Character.Table[10920011].GetLeaderSkillItems(0));

            var c = Character.Table;
            var fire = c[10010121].LeaderSkills[0];
            // AreTargets returns one flag per team slot, and an empty null slot gives false.
            Assert.Equal(new[] { true, false, false }, fire.AreTargets(new[] { c[10010123], c[10020131], null }));
            var mage = c[10020131].LeaderSkills[0];
            Assert.Equal(new[] { true, false }, mage.AreTargets(new[] { c[10020131], c[10030141] }));
            Assert.Equal(0.05f, mage.GetBuffItem(LeaderBuffType.HpRegen).Value);
            Assert.Null(mage.GetBuffItem(LeaderBuffType.HpPlus));
            // A skill built in code with target tags goes through the same AreTargets check as the
            // loaded skills.
            var tagged = new LeaderSkill { SkillType = LeaderSkillType.Normal, TargetTags = new[] { CharacterTag.Male, CharacterTag.Human } };
            Assert.Equal(new[] { true, false, false }, tagged.AreTargets(new[] { c[10020131], c[10030141], c[10920011] }));
        }

        /// <summary>
        /// missing is passed as an int because each case names a different enum kind.
        /// GetRequirements reports the missing kinds as these integer values.
        /// </summary>
        [Theory]
        [InlineData(10010123, 1, 10040111, (int)CharacterElement.Neutral)]
        [InlineData(10030141, 0, 10040111, (int)CharacterClass.Gunner)]
        [InlineData(10040111, 0, 10020131, (int)ActiveSkillType.Heal)]
        public void HarmonyNeedsEveryKindInTheTeam(int leaderId, int skillIndex, int missingId, int missing)
        {
            var skill = Character.Table[leaderId].LeaderSkills[skillIndex];
            // Four characters plus an empty null slot. The harmonic skill targets all four and
            // gives false for the null slot.
            var team = new[] { 10010121, 10020131, 10030141, 10040111 }.Select(id => Character.Table[id]).Concat(new Character[] { null }).ToArray();
            Assert.True(skill.IsHarmonicLeaderSkill());
            Assert.Equal(new[] { true, true, true, true, false }, skill.AreTargets(team));
            Assert.Empty(skill.GetRequirements(team));

            // Dropping the one character that supplies the needed element, class or active skill
            // type turns every flag false. Exactly that kind is then left as the requirement.
            var short1 = team.Where(ch => ch == null || ch.Id != missingId).ToArray();
            Assert.All(skill.AreTargets(short1), Assert.False);
            Assert.Equal(new[] { missing }, skill.GetRequirements(short1));
        }

        [Fact]
        public void StagesOpenAlongTheUserProgress()
        {
            var uc = User();
            // Local helper in which maxStage is the highest cleared stage id and previousCleared
            // is the last flag passed.
            bool Enter(int id, int maxStage, bool previousCleared = false) { return Stage.Table[id].IsEnterable(uc, maxStage, 0, previousCleared); }

            // Stages open one after another: 200102 needs 200101 cleared, and the next region also
            // needs Rank 2.
            Assert.True(Enter(200101, 0));
            Assert.False(Enter(200102, 0));
            Assert.True(Enter(200102, 200101));
            Assert.False(Enter(200103, 200101));
            Assert.False(Enter(200201, 200103));
            uc.User.Rank = 2;
            Assert.True(Enter(200201, 200103));
            Assert.False(Enter(200202, 200103));
            Assert.False(Enter(200301, 200202));
            // The fifth argument lets 200301 open with nothing cleared. 206001 waits for user
            // level 3, and event stage 204102 waits for previousCleared.
            Assert.True(Stage.Table[200301].IsEnterable(uc, 0, 0, false, true));
            Assert.False(Enter(206001, 0));
            uc.User.Level = 3;
            Assert.True(Enter(206001, 0));
            Assert.True(Enter(204101, 0));
            Assert.False(Enter(204102, 0));
            Assert.True(Enter(204102, 0, true));
        }

        [Theory]
        [InlineData(1, 1000, false, true)]
        [InlineData(2, 1000, false, false)]
        [InlineData(7, 1000, false, false)]
        [InlineData(2, 71, false, true)]
        [InlineData(2, 72, false, false)]
        [InlineData(2, 1000, true, true)]
        public void WeeklyRegionOpensOnItsDaysForNewUsersOrByFestival(int day, int registeredHoursAgo, bool regionOpenFestival, bool open)
        {
            var now = new DateTime(2024, 1, day, 12, 0, 0);   // 2024-01-01 은 월요일
            At(now);
            // The festival targets JP and region 203100, matching the user's country, so it opens
            // the region on a day when it would be closed.
            if (regionOpenFestival)
                FestivalManager.Instance.SetData(JArray.Parse("[{ 'Id': 9, 'Name': 'Open', 'Type': 'RegionOpen', 'StartTime': '2020-01-01T00:00:00', 'EndTime': '2099-01-01T00:00:00', 'Countries': ['JP'], 'RegionIds': [203100] }]"));
            var uc = User("JP");
            // Registered 71 hours ago opens the region on day 2, but 72 hours does not. HasEvent
            // follows the same under-72-hours rule whatever the day or festival.
            uc.User.RegisterTime = now.AddHours(-registeredHoursAgo);

            // The region and its first stage always agree on whether they can be entered.
            Assert.Equal(open, Region.Table[203100].IsEnterable(uc, 0));
            Assert.Equal(open, Stage.Table[203101].IsEnterable(uc, 0, 0, false));
            Assert.Equal(registeredHoursAgo < 72, Region.Table[203100].HasEvent(uc));
        }

        [Theory]
        [InlineData(200101, false, false, 5)]
        [InlineData(200101, false, true, 3)]
        [InlineData(200101, true, false, 4)]
        [InlineData(200101, true, true, 2)]
        [InlineData(200103, false, true, 4)]
        public void RequiredStaminaRoundsUpEachRate(int stageId, bool coplayQuickBonus, bool discount, int stamina)
        {
            // For 200101 the base cost is 5. The discount alone gives 3, the coplay quick bonus
            // alone gives 4, and both give 2; 200103 with the discount gives 4.
            Assert.Equal(stamina, Stage.Table[stageId].GetRequiredStamina(coplayQuickBonus, discount));
        }

        [Fact]
        public void EventStageIsDiscountableWhileDiscountsRemain()
        {
            var uc = User();
            var stage = Stage.Table[204101];
            // Only event stage 204101 is discountable here; 204102 and normal stage 200101 are
            // not.
            Assert.True(stage.IsDiscountable(uc));
            Assert.False(Stage.Table[204102].IsDiscountable(uc));
            Assert.False(Stage.Table[200101].IsDiscountable(uc));
            // Using up RegionDiscountCountMax discounts on region 204100 ends the discount for
            // this user.
            for (var i = 0; i < GameRule.Data.RegionDiscountCountMax; ++i)
                uc.IncreaseRegionDiscountCount(204100);
            Assert.False(stage.IsDiscountable(uc));

            // This rule blocks event discounts even for a fresh user. The discounted cost of
            // 204101 stays at its full 10, while normal 200101 still drops to 3, and Dispose
            // restores GameRule afterwards.
            GameRule.Data.NoDiscountForEventRegion = true;
            Assert.False(stage.IsDiscountable(User()));
            Assert.Equal(10, stage.GetRequiredStamina(false, true));
            Assert.Equal(3, Stage.Table[200101].GetRequiredStamina(false, true));
        }

        [Theory]
        [InlineData(200101, 60, UserStageGrade.S)]
        [InlineData(200101, 100, UserStageGrade.A)]
        [InlineData(200101, 150, UserStageGrade.B)]
        [InlineData(200101, 200, UserStageGrade.C)]
        [InlineData(206001, 200, UserStageGrade.B)]
        [InlineData(203101, 10, UserStageGrade.Cleared)]
        public void GradeFollowsTheTimeLimits(int stageId, int playTime, UserStageGrade grade)
        {
            // Shorter play times give better grades. The same 200 seconds gives C on 200101 but B
            // on 206001, so the limits belong to each stage.
            Assert.Equal(grade, Stage.Table[stageId].GetGrade(playTime));
        }

        [Fact]
        public void RegionsLinkStagesNeighboursAndRewards()
        {
            var field = Region.Table[200100];
            // Stages come ordered by id. 206000 is the superior counterpart of 200100 and shares
            // its ordinal number 1.
            Assert.Equal(new[] { 200101, 200102, 200103 }, field.Stages.Select(s => s.Id));
            Assert.Equal(new[] { 1, 2 }, new[] { field.OrdinalNumber, Region.Table[200200].OrdinalNumber });
            Assert.Same(Region.Table[206000], field.SuperiorRegion);
            Assert.Same(field, Region.Table[206000].NormalRegion);
            Assert.Equal(1, Region.Table[206000].OrdinalNumber);
            Assert.Same(Stage.Table[200103], Stage.Table[200201].PreviousStage);
            Assert.Same(Stage.Table[200301], Stage.Table[200202].NextStage);
            Assert.Null(Stage.Table[203101].NextStage);
            Assert.True(Region.Table[200300].IsLock());

            // Clear rewards come back as Goods in table order.
            Assert.Equal(new[] { Goods.Ruby(10), Goods.Gold(1000) }, field.GetClearRewards());
            Assert.Equal(new[] { Goods.Character(10020131), Goods.Stamina(10) }, Region.Table[200200].GetClearRewards());
            // For normal stages the full name joins the ordinal, region and stage names. Event and
            // gold stages use other formats.
            Assert.Equal("1. Green Field-1", Stage.Table[200101].GetFullName());
            Assert.Equal("Summer Event", Stage.Table[204101].GetFullName());
            Assert.Equal("Gold Mine-Gold 1", Stage.Table[203101].GetFullName());
            // The A grade limit is 120 seconds. C has no limit, so the call returns null.
            Assert.Equal(TimeSpan.FromSeconds(120), Stage.Table[200101].GetRequiredPlayTime(UserStageGrade.A));
            Assert.Null(Stage.Table[200101].GetRequiredPlayTime(UserStageGrade.C));
            // ClearFirstRegion is true for the last stage of the first region and false for an
            // earlier one.
            Assert.True(Stage.ClearFirstRegion(200103));
            Assert.False(Stage.ClearFirstRegion(200102));
        }

        [Fact]
        public void MonsterBuffsAddToTheStageMultipliers()
        {
            var boss = Stage.Table[200103];
            // Stage 200103 carries monster buffs on top of its multipliers. 200101 has none and
            // stays at 1.
            Assert.Equal(3f, boss.GetMonsterHpMultiplier());
            Assert.Equal(2f, boss.GetBulletHpMultiplier());
            Assert.Equal(0.3f, boss.GetElementResist(CharacterElement.Fire));
            Assert.Equal(0.2f, boss.GetClassResist(CharacterClass.Archer));
            Assert.Equal(0f, boss.GetClassResist(CharacterClass.Mage));
            Assert.False(boss.GetImmuneCC());
            Assert.Equal(1f, Stage.Table[200101].GetMonsterHpMultiplier());
        }

        [Theory]
        [InlineData(0, false, 10)]
        [InlineData(0, true, 5)]
        [InlineData(1, false, 8)]
        [InlineData(1, true, 8)]
        [InlineData(3, false, 6)]
        [InlineData(3, true, 3)]
        public void VipTiersOverrideThePrice(int vipLevel, bool dailyFirst, int price)
        {
            // VIP tiers override the base price. Vip 0 pays 10, or 5 on the daily first purchase;
            // vip 1 pays 8 either way; vip 3 pays 6 or 3.
            Assert.Equal(price, ShopProduct.Table[300201].GetPrice((short)vipLevel, dailyFirst, false));
        }

        [Fact]
        public void PricesFollowIndexRepurchaseAndVipValues()
        {
            var inventory = ShopProduct.Table[300401];
            // The price grows by 50 per purchase index and stays at 150 from index 2 on.
            Assert.Equal(new[] { 50, 100, 150, 150 }, new[] { 0, 1, 2, 5 }.Select(i => inventory.GetPrice(0, false, false, i)));
            var gold = ShopProduct.Table[300402];
            Assert.Equal(100, gold.Price);
            // Passing true as the third argument gives 90 instead of the base 100.
            Assert.Equal(90, gold.GetPrice(0, false, true));
            Assert.Equal(new[] { 10000, 15000 }, new short[] { 1, 2 }.Select(gold.GetValue));
            // Value and quota are read per VIP level; vip 9 gets a quota of 5.
            Assert.Equal(new[] { 3, 5 }, new short[] { 1, 9 }.Select(gold.GetQuota));
            Assert.Equal(1, ShopProduct.Table[300501].GetMonthlyQuota(3));
            // Only products on the Functional stand are returned, in id order.
            Assert.Equal(new[] { 300201, 300401, 300402 }, ShopProduct.Table.GetAvailableProducts(SaleStandType.Functional).Select(p => p.Id));
        }

        [Fact]
        public void RubyGachaTakesTheOpenFestivalProbabilities()
        {
            // A KR user gets the open festival's probabilities and a TH user gets the table's own.
            // After the festival data is cleared, KR falls back to the table's own as well.
            Assert.Equal(new[] { 0.5f, 0.35f, 0.15f }, Gacha.Table[310001].GetGradeProbs(User()));
            Assert.Equal(new[] { 0.7f, 0.25f, 0.05f }, Gacha.Table[310001].GetGradeProbs(User("TH")));
            Assert.Equal(new[] { 0.9f, 0.09f, 0.01f }, Gacha.Table[310002].GetGradeProbs(User()));

            FestivalManager.Instance.SetData(new JArray());
            Assert.Equal(new[] { 0.7f, 0.25f, 0.05f }, Gacha.Table[310001].GetGradeProbs(User()));
        }

        [Theory]
        [InlineData("2000-01-01T10:00:00", 0, CharacterElement.Fire, CharacterClass.Archer)]
        [InlineData("2000-01-15T10:00:00", 14, CharacterElement.Wood, CharacterClass.Gunner)]
        [InlineData("2000-01-22T10:00:00", 21, CharacterElement.Fire, CharacterClass.Shaman)]
        public void WeeklyGachaFilterCyclesByPeriod(string now, int dayIndex, CharacterElement element, CharacterClass characterClass)
        {
            At(Time(now));
            // In these cases DayIndex counts days from 2000-01-01: 0, 14 and 21. The weekly
            // element and class are chosen from it.
            Assert.Equal(dayIndex, DateHelper.DayIndex);
            Assert.Equal(element, Gacha.GetWeeklyElement());
            Assert.Equal(characterClass, Gacha.GetWeeklyClass());
        }

        [Fact]
        public void FriendRaidBossHpAndMedalRewards()
        {
            var slime = FriendRaid.Table[220001];
            var golem = FriendRaid.Table[220002];
            Assert.Equal(20000, slime.BossMaxHp);
            Assert.Equal(150000, golem.BossMaxHp);
            // Medals add up per entry in the list: two Finder entries give 10, one Finder and one
            // Participant give 5, and Participant alone gives Goods.Empty.
            Assert.Equal(Goods.Medal(5), slime.GetReward(new[] { FriendRaidRewardType.Finder, FriendRaidRewardType.Participant }));
            Assert.Equal(Goods.Medal(10), slime.GetReward(new[] { FriendRaidRewardType.Finder, FriendRaidRewardType.Finder }));
            Assert.Equal(Goods.Empty, slime.GetReward(new[] { FriendRaidRewardType.Participant }));
            Assert.Equal(Goods.Medal(60), golem.GetReward(new[] { FriendRaidRewardType.Contributor, FriendRaidRewardType.Finder, FriendRaidRewardType.Finisher, FriendRaidRewardType.Participant }));
            // A fresh level 1 user may play 3 times.
            Assert.Equal(3, slime.GetMaxPlayCount(User()));
        }

        [Fact]
        public void TankStatsAndSkillsByLevel()
        {
            var field = Tank.Table[180001];
            // Armor is read for tank levels 0, 1 and 2. WaveHeal only starts at level 2.
            Assert.Equal(new[] { 10f, 20f, 30f }, new short[] { 0, 1, 2 }.Select(l => field.GetStatValue(l, TankStatType.Armor)));
            Assert.Equal(0f, field.GetStatValue(1, TankStatType.WaveHeal));
            Assert.Equal(0.05f, field.GetStatValue(2, TankStatType.WaveHeal));
            // The Skill is cast to its concrete description type, whose rates are arrays indexed
            // by level.
            var heal = (HealTankSkillDesc)field.Skill;
            Assert.Equal("HealTankSkill", heal.GetComponentName());
            Assert.Equal(0.2f, heal.HealRate[2]);
            var pirate = (PiraticalTankSkillDesc)Tank.Table[180002].Skill;
            Assert.Equal(0.02f, pirate.KeyBonusProbability[1]);
        }

        [Fact]
        public void GameRuleLooksUpByLevelTeamIdsAndAwakenings()
        {
            var rule = GameRule.Data;
            // The team base count grows with level and stays at 5 from level 2 on.
            Assert.Equal(new[] { 3, 4, 5, 5 }, new short[] { 0, 1, 2, 9 }.Select(rule.GetTeamBaseCount));
            foreach (var type in new[] { UserTeamType.Normal, UserTeamType.Endless, UserTeamType.Pvp })
            {
                // A team id made for one type is recognised only by that type's check.
                var id = rule.GetTeamId(type, 3);
                Assert.Equal(new[] { type == UserTeamType.Normal, type == UserTeamType.Endless, type == UserTeamType.Pvp }, new[] { rule.IsNormalTeam(id), rule.IsEndlessTeam(id), rule.IsPvpTeam(id) });
            }
            Assert.False(rule.IsEndlessTeam(100));
            // Goddess regions open by weekday and element.
            Assert.True(rule.IsGoddessRegionOpen(DayOfWeek.Thursday, CharacterElement.Fire));
            Assert.False(rule.IsGoddessRegionOpen(DayOfWeek.Sunday, CharacterElement.Fire));
            Assert.False(rule.IsGoddessRegionOpen(DayOfWeek.Sunday, CharacterElement.None));
            Assert.Equal(0.15f, rule.GetAwakeningValue(0x0301, AwakeningSkillType.LeaderSkillUp), 5);
            Assert.Equal(0.1f, rule.GetAwakeningValue(0x030200, AwakeningSkillType.AttackPowerUp), 5);
        }

        [Theory]
        [InlineData(200101, EidHelper.Category.Stage, 101)]
        [InlineData(10010121, EidHelper.Category.Character, 10121)]
        [InlineData(50030141, EidHelper.Category.SoulStone, 30141)]
        [InlineData(130003, EidHelper.Category.Awakening, 3)]
        [InlineData(100000005, (EidHelper.Category)2001, 5)]
        public void EidSplitsIntoCategoryAndData(int id, EidHelper.Category category, int data)
        {
            // GetCategory and GetData split the id and MakeId joins the parts back, so each case
            // round-trips. 100000005 gives category 2001, which has no enum name.
            Assert.Equal(category, EidHelper.GetCategory(id));
            Assert.Equal(data, EidHelper.GetData(id));
            Assert.Equal(id, EidHelper.MakeId(category, data));
        }

        [Fact]
        public void EidHelperDerivesRelatedIds()
        {
            // Soul stone and character ids differ by 40000000, as with 10010121 and 50010121.
            Assert.Equal(50010121, EidHelper.GetSoulStoneIdFromCharacterId(10010121));
            Assert.Equal(10030141, EidHelper.GetCharacterIdFromSoulStoneId(50030141));
            // Base and previous character ids step back along the evolution chain. The first
            // character has no earlier step and returns itself.
            Assert.Equal(10010121, EidHelper.GetBaseCharacterId(10010123));
            Assert.Equal(new[] { 10010121, 10010122 }, new[] { 10010121, 10010123 }.Select(EidHelper.GetPreviousCharacter));
            Assert.Equal(10010133, EidHelper.GetElementConvertedCharacterId(10010123, CharacterElement.Water));
            Assert.Equal(200100, EidHelper.GetRegionId(200103));
            Assert.Equal(new[] { true, false, false }, new[] { 211001, 210001, 311001 }.Select(EidHelper.IsCharacterRewardBag));
            Assert.Equal(new[] { true, false }, new[] { 409001, 400001 }.Select(EidHelper.IsTestMission));
            // MakeUserLevelId(2) builds the key for level 2 in UserLevel.Table.
            Assert.Equal(2, UserLevel.Table[EidHelper.MakeUserLevelId(2)].Level);
        }

        [Theory]
        [InlineData("2024-01-01T00:00:00", "20240101", "20231225")]
        [InlineData("2024-01-07T12:00:00", "20240101", "20231225")]
        [InlineData("2024-01-08T00:00:00", "20240108", "20240101")]
        public void WeekKeysStartOnMondayAndSundayEndsTheWeek(string time, string week, string lastWeek)
        {
            // 2024-01-07 is a Sunday and still belongs to the week keyed 20240101. The next Monday
            // starts 20240108, and the last week key is seven days earlier.
            Assert.Equal(week, DateHelper.GetWeekKey(Time(time)));
            Assert.Equal(lastWeek, DateHelper.GetLastWeekKey(Time(time)));
            // Inserting at 6 and then at 4 turns 20240101 into 2024-01-01, the Monday at midnight
            // that GetWeek returns.
            Assert.Equal(Time(week.Insert(6, "-").Insert(4, "-")), DateHelper.GetWeek(Time(time)));
        }

        [Fact]
        public void DateKeysFollowTheServiceClock()
        {
            At(Time("2000-01-09T10:00:00"));   // 일요일
            Assert.Equal("20000109", DateHelper.TodayKey);
            // Nine days before 2000-01-09 is 1999-12-31.
            Assert.Equal("19991231", DateHelper.DateFromTodayKey(-9));
            // The Sunday belongs to the week starting on Monday 2000-01-03.
            Assert.Equal("20000103", DateHelper.WeekKey);
            Assert.Equal("19991227", DateHelper.LastWeekKey);
            Assert.Equal(DateHelper.GetWeekIndex(Time("2000-01-03T00:00:00")), DateHelper.WeekIndex);
            Assert.Equal(DateHelper.WeekIndex - 1, DateHelper.LastWeekIndex);
            // Week indexes count Monday-based weeks from 1900-01-01. Sunday 1900-01-07 is still
            // week 0, and the following Monday and Sunday are week 1.
            Assert.Equal(new[] { 0, 1, 1 }, new[] { "1900-01-07", "1900-01-08", "1900-01-14" }.Select(t => DateHelper.GetWeekIndex(Time(t))));
        }

        [Theory]
        [InlineData("C:10010121", "C:10010121")]
        [InlineData("C:10010121:3", "C:10010121:3")]
        [InlineData("C:1:2:3", "C:1:2")]
        [InlineData("O:50010121", "O:50010121:1")]
        [InlineData("A:310001", "A:310001:1")]
        [InlineData("P:300402:0", "P:300402")]
        [InlineData("P:300402:2", "P:300402:2")]
        [InlineData("N:5", "N")]
        [InlineData("None", "None")]
        public void GoodsTextRoundTrips(string text, string canonical)
        {
            // ToString gives the canonical text. A default count of 1 is written out for O and A,
            // a P count of 0 is dropped, N keeps no value, and parts after the second value are
            // discarded.
            var goods = Goods.Parse(text);
            Assert.Equal(canonical, goods.ToString());
            Assert.Equal(goods, Goods.Parse(canonical));
        }

        [Theory]
        [InlineData("X:1")]
        [InlineData("G")]
        [InlineData("G:abc")]
        [InlineData("")]
        public void BadGoodsTextFails(string text)
        {
            // A failed TryParse leaves Goods.Empty, and Parse rejects the same inputs with a
            // FormatException.
            Assert.False(Goods.TryParse(text, out var goods));
            Assert.Equal(Goods.Empty, goods);
            Assert.Throws<FormatException>(() => Goods.Parse(text));
        }

        [Fact]
        public void TryParseMultipleReadsEveryCodeAndStopsAtTheFirstBadItem()
        {
            // One item per goods code, joined by the same | separator that ToString uses.
            const string all = "D:3|B:210001|S:5|T:2|G:100|R:5|F:7|M:9|ES:4|K:1|Z:320001|Q:4";
            Assert.True(Goods.TryParseMultiple(all, out var list));
            Assert.Equal(new[] { GoodsType.CharacterGrade, GoodsType.RewardBag, GoodsType.Stamina, GoodsType.RaidStamina, GoodsType.Gold, GoodsType.Ruby,
                GoodsType.Fame, GoodsType.Medal, GoodsType.EndlessStar, GoodsType.JackpotKey, GoodsType.CharacterPickTicket, GoodsType.QuickPlayTicket }, list.Select(g => g.Type));
            Assert.Equal(all, string.Join("|", list));

            // Spaces around items are allowed. A trailing | makes an empty item that fails, yet
            // the list keeps the items read before it.
            Assert.True(Goods.TryParseMultiple("G:100 | R:5", out list));
            Assert.Equal(new[] { Goods.Gold(100), Goods.Ruby(5) }, list);
            Assert.False(Goods.TryParseMultiple("G:100|", out list));
            Assert.Equal(new[] { Goods.Gold(100) }, list);
        }

        [Fact]
        public void JsonConvertersUseTheCompactForms()
        {
            string Write(object value) { return JsonHelper.SerializeObject(value); }
            T Read<T>(string json) { return JsonHelper.DeserializeObjectFromData<T>(json); }

            // Goods serialize as their compact text, and an unknown code fails on read.
            Assert.Equal("\"O:50010121:2\"", Write(Goods.SoulStone(50010121, 2)));
            Assert.Equal(Goods.Gacha(310001, 3), Read<Goods>("\"A:310001:3\""));
            Assert.ThrowsAny<Exception>(() => Read<Goods>("\"X:1\""));

            var item = new RewardItem { Goods = Goods.Gold(100), Probability = 0.25f };
            // A RewardItem is written as a two-element array, and a third element is rejected.
            Assert.Equal("[\"G:100\",0.25]", Write(item));
            Assert.Equal(item, Read<RewardItem>("[\"G:100\",0.25]"));
            Assert.ThrowsAny<Exception>(() => Read<RewardItem>("[\"G:100\",0.25,1]"));

            Assert.Equal("[10920011,2]", Write(new CharacterAndCount { Id = 10920011, Count = 2 }));
            Assert.Equal("[\"Evil\",\"Evil10\"]", Write(new[] { CharacterTag.Evil, CharacterTag.Evil10 }));
            // A material written with only an id reads with a count of 0.
            var material = Read<CharacterAndCount>("[10920011]");
            Assert.Equal(new[] { 10920011, 0 }, new[] { material.Id, material.Count });

            // TranslationTable takes integer ids from the JSON object keys and writes them back as
            // the same object.
            var text = Read<TranslationTable>("{\"1\":\"one\",\"20\":\"twenty\"}");
            Assert.Equal("twenty", text.Table[20]);
            Assert.Equal("{\"1\":\"one\",\"20\":\"twenty\"}", Write(text));
        }

        [Fact]
        public void RewardPickerWalksProbabilitiesInOrder()
        {
            var pouch = RewardBag.Table[210001].Rewards;
            // Probabilities are summed in order, and the first item whose running sum exceeds the
            // roll wins: 0.49 stays at 0, 0.5 moves to 1, and 0.85 moves to 2.
            Assert.Equal(new[] { 0, 0, 1, 1, 2 }, new[] { 0f, 0.49f, 0.5f, 0.79f, 0.85f }.Select(d => RewardPicker.PickIndex(pouch, d)));
            Assert.Equal(Goods.Gold(500), RewardPicker.Pick(pouch, 0.6f));

            // With drops summing to 0.6, a roll of 0.7 hits nothing and gives -1 or null. With the
            // last argument true, the same roll returns the first reward.
            var drops = Stage.Table[200101].Rewards;   // 합이 0.6
            Assert.Equal(-1, RewardPicker.PickIndex(drops, 0.7f));
            Assert.Null(RewardPicker.Pick(drops, 0.7f));
            Assert.Equal(Goods.Character(10010121), RewardPicker.Pick(drops, 0.7f, true));

            // The float overload returns an index. 0.96 passes the first two cumulative grades and
            // lands on 2, and a roll equal to the total of 0.5 misses with -1.
            Assert.Equal(2, RewardPicker.Pick(Gacha.Table[310001].GradeProbs, 0.96f));
            Assert.Equal(-1, RewardPicker.Pick(new[] { 0.5f }, 0.5f));
        }

        [Theory]
        [InlineData("a_b-c.9Z", NameChecker.Result.Ok)]
        [InlineData("가나ひカ名", NameChecker.Result.Ok)]
        [InlineData("a", NameChecker.Result.LengthShort)]
        [InlineData("abcdefghi", NameChecker.Result.LengthLong)]
        [InlineData("a b", NameChecker.Result.IllegalCharacter)]
        public void NameCheckerLimitsLengthAndCharacters(string name, NameChecker.Result result)
        {
            // Lengths must be 2 to 8, so the eight-character name passes. Letters, digits,
            // underscore, hyphen, dot, Hangul, kana and CJK characters are accepted, while a space
            // is not.
            Assert.Equal(result, NameChecker.Check(name, 2, 8));
        }

        [Fact]
        public void WordCheckerFindsAndMasksBannedWordsIgnoringCase()
        {
            // null counts as valid.
            Assert.True(WordChecker.IsValid("hello"));
            Assert.True(WordChecker.IsValid(null));
            Assert.False(WordChecker.IsValid("a CURSE"));
            Assert.Equal("a ***** here", WordChecker.Filter("a curse here"));
            // Matching ignores case and each matched letter becomes *, so curseCurse turns into
            // ten stars.
            Assert.Equal("******* and **********", WordChecker.Filter("BadWord and curseCurse"));
            Assert.Equal("", WordChecker.Filter(""));
        }
    }
}
