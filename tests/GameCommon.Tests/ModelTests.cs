/*
 * Tests change tracking on the user context, the packed per-slot storage helpers, chat channel
 * names, chat message JSON and the friend request type mappings. The tracking tests build a
 * baseline with NewUser and attach a TrackableUserContextTracker only afterwards, so the setup is
 * not recorded. Each test edits through the context, applies the tracker to a second baseline, and
 * rolls it back on the first. Snap and Str turn a context into a string of its stored values so
 * two contexts can be compared as text. ChangedParts lists the parts the tracker reports as
 * changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Core.Utility;
using GameCommon.Data;
using GameCommon.Model;
using Newtonsoft.Json;
using ProtoBuf;
using TrackableData;
using Xunit;

namespace GameCommon.Tests
{
    // 유저 상태의 변경 추적과 비트 저장, 채팅/친구 요청 보조 함수
    public class ModelTests
    {
        /// <summary>
        /// A fixed base time, so every context built by NewUser gets identical item, friend and
        /// post times.
        /// </summary>
        static readonly DateTime T0 = new DateTime(2024, 1, 1);

        public ModelTests()
        {
            // xUnit creates a new instance for each test, so the shared data is loaded before
            // every test.
            TestData.Load();
        }

        /// <summary>
        /// Every call builds an equal baseline, which is what lets one context's tracker replay
        /// onto another. Gold 500, item key 1, mission 400001 and friend 7 are the values the tests
        /// later change or check.
        /// </summary>
        static TrackableUserContext NewUser()
        {
            var uc = new TrackableUserContext();
            uc.User.Level = 1;
            uc.User.Name = "a";
            uc.User.Gold = 500;
            uc.User.LastItemId = 1;
            uc.Items.Add(1, new UserItem(T0, 10010121, 0, 1, 0, 0, 0, 0, 0));
            uc.Missions[400001] = new UserMission(MissionState.Open, 0);
            uc.Friends[7] = new UserFriend(T0, 60, T0, 1);
            return uc;
        }

        // 저장되는(ProtoMember) 값만 읽어 비교용 문자열로 만든다. 사전 순서는 무시한다.
        static string Str(object v)
        {
            // Null is checked before t is used, since t is null in that case. Strings are matched
            // before IEnumerable because a string also enumerates its characters.
            var t = v?.GetType();
            if (v == null || v is string || v is DateTime || t.IsPrimitive || t.IsEnum)
                return v + "";
            if (v is IEnumerable e)
                return "[" + string.Join(",", e.Cast<object>().Select(Str).OrderBy(s => s, StringComparer.Ordinal)) + "]";
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(KeyValuePair<,>))
                return Str(t.GetProperty("Key").GetValue(v)) + ":" + Str(t.GetProperty("Value").GetValue(v));
            // Any other object prints only its public properties marked ProtoMember, recursing
            // into each value.
            return "{" + string.Join(",", t.GetProperties().Where(p => p.IsDefined(typeof(ProtoMemberAttribute), true)).Select(p => p.Name + "=" + Str(p.GetValue(v)))) + "}";
        }

        static string Snap(TrackableUserContext uc)
        {
            return string.Join(";", uc.GetChildTrackables().Select(c => c.Key + Str(c.Value)));
        }

        static string[] ChangedParts(TrackableUserContext uc)
        {
            // Passing true is expected to return only the parts that changed, and the assertions
            // below rely on this.
            return uc.GetChildTrackables(true).Select(c => (string)c.Key).ToArray();
        }

        [Fact]
        public void TrackedEditsApplyToAnotherContextAndRollBack()
        {
            var uc = NewUser();
            var initial = Snap(uc);
            var tracker = new TrackableUserContextTracker();
            // Attached after NewUser, so the baseline is not recorded and Changed starts false.
            uc.Tracker = tracker;
            Assert.False(uc.Changed);

            uc.User.Gold += 100;
            uc.User.Name = "b";
            uc.GainItem(10030141);
            uc.RemoveItem(1);
            uc.UpdateMission(MissionType.SpendStamina, 3);
            uc.GainPost(new UserPost(0, PostSendReason.GameMaster, T0, T0.AddDays(1), Goods.Ruby(5), "hi", PostCommentType.None));

            Assert.True(uc.Changed);
            // Gaining the item also marks Cards as changed, not only Items.
            Assert.Equal(new[] { "User", "Items", "Cards", "Missions", "Posts" }, ChangedParts(uc));
            Assert.StartsWith("{ User:", tracker.ToString());

            var other = NewUser();
            // other starts equal to uc's baseline, so replaying the tracker must reproduce every
            // edit.
            tracker.ApplyTo(other);
            Assert.Equal(Snap(uc), Snap(other));
            Assert.NotEqual(initial, Snap(other));

            tracker.RollbackTo(uc);
            Assert.Equal(initial, Snap(uc));
        }

        [Fact]
        public void DictionaryChangesMergePerKey()
        {
            var uc = NewUser();
            uc.Tracker = new TrackableUserContextTracker();

            // 추가 후 삭제는 변경 없음
            var added = uc.GainItem(10040111).Key;
            uc.Items.Remove(added);
            // 같은 키의 연속 수정은 처음 값으로 되돌린다
            uc.Friends[7] = uc.Friends[7].SetRewardCount(2);
            uc.Friends[7] = uc.Friends[7].SetRewardCount(3);
            // Gold is edited twice: applying gives the last value 2, and rolling back gives the
            // first old value 500.
            uc.User.Gold = 1;
            uc.User.Gold = 2;

            Assert.DoesNotContain("Items", ChangedParts(uc));
            var other = NewUser();
            uc.Tracker.ApplyTo(other);
            // Applying uses the newest value for each key, and the rollback below uses the oldest,
            // so the two friend edits collapse into one change from 1 to 3.
            Assert.Equal(3, other.Friends[7].RewardCount);
            Assert.Equal(2, other.User.Gold);

            uc.Tracker.RollbackTo(uc);
            Assert.Equal(1, uc.Friends[7].RewardCount);
            Assert.Equal(500, uc.User.Gold);
        }

        [Fact]
        public void TrackerFollowsReplacedPartsAndDetaches()
        {
            var uc = NewUser();
            var tracker = new TrackableUserContextTracker();
            uc.Tracker = tracker;

            var oldSoulStones = uc.SoulStones;
            // The new dictionary is expected to be tracked once it is assigned, and the replaced
            // one is left untracked, so its edit two lines below is not recorded.
            uc.SoulStones = new TrackableDictionary<int, UserSoulStone>();
            uc.GainSoulStone(50010121, 3);
            oldSoulStones[1] = new UserSoulStone(1);
            Assert.Equal(new[] { "SoulStones" }, ChangedParts(uc));
            Assert.Single(tracker.SoulStonesTracker.ChangeMap);

            // 다른 추적기로 옮겨 담은 뒤 적용해도 같은 결과
            var merged = new TrackableUserContextTracker();
            tracker.ApplyTo(merged);
            var other = NewUser();
            merged.ApplyTo(other);
            Assert.Equal(3, other.SoulStones[50010121].Count);

            // Clear empties the changes without detaching. Setting Tracker to null then detaches
            // the parts, so the later gold edit reaches no tracker and User.Tracker is null.
            tracker.Clear();
            Assert.False(uc.Changed);
            uc.Tracker = null;
            uc.User.Gold = 9;
            Assert.False(tracker.HasChange);
            Assert.Null(uc.User.Tracker);
        }

        [Fact]
        public void UserTrackerSurrogateConvertsEveryPropertyBothWays()
        {
            var props = typeof(IUserData).GetProperties();
            // This fixed count ties the test to IUserData: adding a property changes the number,
            // and the new property must also survive the surrogate.
            Assert.Equal(69, props.Length);
            var source = new TrackableUserData { Tracker = new TrackablePocoTracker<IUserData>() };
            for (var i = 0; i < props.Length; i++)
            {
                var t = props[i].PropertyType;
                // Each property gets a value tied to its index: strings and dates are built from
                // i, enums get 1, and the rest get i + 1 converted to their type. The ChangeMap
                // count of 69 below shows that every one was recorded.
                props[i].SetValue(source, t == typeof(string) ? "s" + i : t == typeof(DateTime) ? T0.AddDays(i)
                    : t.IsEnum ? Enum.ToObject(t, 1) : Convert.ChangeType(i + 1, t));
            }

            // Implicit conversions turn the tracker into its surrogate and back, and all 69
            // changes must survive both steps.
            TrackableUserDataTrackerSurrogate surrogate = (TrackablePocoTracker<IUserData>)source.Tracker;
            TrackablePocoTracker<IUserData> back = surrogate;
            Assert.Equal(69, back.ChangeMap.Count);
            var target = new TrackableUserData();
            back.ApplyTo(target);
            foreach (var p in props)
                Assert.Equal(p.GetValue(source), p.GetValue(target));

            // 바뀌지 않은 값은 봉투가 비고, 없는 추적기는 없는 채로 돌아온다
            var one = new TrackablePocoTracker<IUserData>();
            new TrackableUserData { Tracker = one }.Gold = 7;
            surrogate = one;
            Assert.Equal(7, surrogate.Gold.Value);
            Assert.Null(surrogate.Level);
            Assert.Null((TrackableUserDataTrackerSurrogate)(TrackablePocoTracker<IUserData>)null);
            Assert.Null((TrackablePocoTracker<IUserData>)(TrackableUserDataTrackerSurrogate)null);
        }

        [Fact]
        public void PackedGradesCardsAndBaseCardsKeepEachSlotApart()
        {
            var uc = NewUser();
            // Rewriting stage 21 from S to C must leave stage 22 at A. The never-set indices 2 and
            // 0 read as None.
            uc.SetStageGrade(1, UserStageGrade.Sss);
            uc.SetStageGrade(21, UserStageGrade.S);
            uc.SetStageGrade(22, UserStageGrade.A);
            uc.SetStageGrade(21, UserStageGrade.C);
            uc.SetStageGrade(50, UserStageGrade.None);
            Assert.Equal(new[] { UserStageGrade.Sss, UserStageGrade.C, UserStageGrade.A, UserStageGrade.None, UserStageGrade.None },
                new[] { 1, 21, 22, 2, 0 }.Select(uc.GetStageGrade));
            // All these stage indices fit in just two keys, so several stages share one packed
            // entry.
            Assert.Equal(new byte[] { 0, 1 }, uc.StageGrades.Keys.OrderBy(k => k));

            uc.User.MaxStage = 200102;
            // 200102 counts as cleared from MaxStage alone and 200103 does not. 203101 is cleared
            // only by its own Cleared grade, which is stored at index 7.
            Assert.True(uc.IsStageCleared(200102));
            Assert.False(uc.IsStageCleared(200103));
            Assert.False(uc.IsStageCleared(203101));
            uc.SetStageGrade(7, UserStageGrade.Cleared);
            Assert.True(uc.IsStageCleared(203101));

            uc.SetCardState(31, UserCardState.MaxLevelAchieved);
            uc.SetCardState(32, UserCardState.Collected);
            uc.SetCardState(30, UserCardState.Collected);
            uc.SetCardState(30, UserCardState.NeverCollected);
            Assert.Equal(new[] { UserCardState.NeverCollected, UserCardState.MaxLevelAchieved, UserCardState.Collected },
                new[] { 30, 31, 32 }.Select(uc.GetCardState));
            Assert.Equal(new byte[] { 0, 1 }, uc.Cards.Keys.OrderBy(k => k));

            uc.SetBaseCardMaxTranscended(64, true);
            uc.SetBaseCardMaxTranscended(65, true);
            uc.SetBaseCardMaxTranscended(200, false);
            // Worked bits: index 64 sets the top bit of entry 0, giving long.MinValue, and 65 sets
            // bit 0 of entry 1, giving 1. Clearing 200, which was never set, adds no entry, so
            // Count stays 2.
            Assert.Equal(long.MinValue, uc.BaseCards[0]);
            Assert.Equal(1, uc.BaseCards[1]);
            Assert.Equal(2, uc.BaseCards.Count);
            Assert.True(uc.GetBaseCardMaxTranscended(64));
            Assert.False(uc.GetBaseCardMaxTranscended(63));
        }

        [Fact]
        public void ChatChannelNamesCarryKindAndNumber()
        {
            var normal = ChatExtensions.GetNormalChannelName(3, LocaleCode.Korean);
            Assert.Equal("N:Korean:3", normal);
            Assert.Equal("P:12", ChatExtensions.GetPrivateChannelName(12));
            Assert.Equal("G:40", ChatExtensions.GetGuildChannelName(40));

            Assert.True(ChatExtensions.IsNormalChannel(normal));
            Assert.False(ChatExtensions.IsPrivateChannel(normal));
            Assert.True(ChatExtensions.IsPrivateChannel("P:12"));
            Assert.True(ChatExtensions.IsGuildChannel("G:40"));
            Assert.False(ChatExtensions.IsGuildChannel("P:40"));

            Assert.Equal(3, ChatExtensions.GetChannelNumber(normal));
            Assert.Equal(40, ChatExtensions.GetChannelNumber("G:40"));
            // Returns -1 for null and for a name whose last part is not a number.
            Assert.Equal(-1, ChatExtensions.GetChannelNumber(null));
            Assert.Equal(-1, ChatExtensions.GetChannelNumber("N:ko:x"));
        }

        [Fact]
        public void ChatMessageSavesToJsonWithGoodsAsText()
        {
            var info = new ChatMessageInfo
            {
                Type = ChatMessageType.Notice, Uid = 5, Name = "n", Message = "m", Countries = new[] { "KR" },
                GoodsAcquiredSource = ChatMessageInfo.GoodsAcquiredType.Jackpot, Goods = Goods.Character(10030141), StageId = 200101,
            };
            var json = info.SaveToJson();
            // Goods is written as its text form rather than as a nested object, and must read back
            // equal.
            Assert.Contains("\"Goods\":\"C:10030141\"", json);

            var back = JsonConvert.DeserializeObject<ChatMessageInfo>(json, JsonHelper.DeserializerSettings);
            Assert.Equal(ChatMessageType.Notice, back.Type);
            Assert.Equal(5, back.Uid);
            Assert.Equal("m", back.Message);
            Assert.Equal(new[] { "KR" }, back.Countries);
            Assert.Equal(ChatMessageInfo.GoodsAcquiredType.Jackpot, back.GoodsAcquiredSource);
            Assert.Equal(Goods.Character(10030141), back.Goods);
            Assert.Equal(200101, back.StageId);
        }

        [Fact]
        public void FriendRequestTypesMapBetweenSides()
        {
            Assert.Equal(FriendRequestType.GroupRequested, FriendRequestType.GroupRequest.GetRequested());
            Assert.Equal(FriendRequestType.GroupRequest, FriendRequestType.GroupRequested.GetRequest());
            Assert.Equal(FriendRequestType.GroupRequestAccepted, FriendRequestType.GroupRequested.GetResponseFromRequested(true));
            Assert.Equal(FriendRequestType.GroupRequestDenied, FriendRequestType.GroupRequested.GetResponseFromRequested(false));
            // A mapping that does not apply, such as asking a requested type for its requested
            // side, yields None.
            Assert.Equal(FriendRequestType.None, FriendRequestType.GroupRequested.GetRequested());
            Assert.Equal(FriendRequestType.None, FriendRequestType.GroupRequest.GetRequest());
            Assert.Equal(FriendRequestType.None, FriendRequestType.GroupRequest.GetResponseFromRequested(true));

            Assert.True(FriendRequestType.GroupRequest.IsRequest());
            Assert.False(FriendRequestType.GroupRequested.IsRequest());
            Assert.True(FriendRequestType.GroupRequested.IsRequested());
            Assert.False(FriendRequestType.None.IsRequest());
            Assert.False(FriendRequestType.DeleteGroup.IsRequested());
            Assert.Equal(FriendRequestSubtype.Denied, FriendRequestType.GroupRequestDenied.GetSubtype());
            Assert.Equal(FriendRequestSubtype.Accepted, FriendRequestType.DeleteGroup.GetSubtype());
        }
    }
}
