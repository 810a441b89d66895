/*
 * Tests the protobuf serialization used for messages and user contexts. Each sample is written by
 * a ProtoBufMessageSerializer over GameCommonSerializer, read back, and compared field by field
 * through Dump. The same bytes are also read under a RuntimeTypeModel, and the two models must
 * agree on fields, enum numbers and output bytes. The last test sends a user-context tracker
 * inside a packet and replays it on a copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Core.Message;
using Core.Utility;
using GameCommon.Data;
using GameCommon.Message;
using GameCommon.Model;
using ProtoBuf.Meta;
using TrackableData;
using Xunit;

namespace GameCommon.Tests
{
    public class SerializerTests
    {
        /// <summary>
        /// Shared by every test. Bytes always writes through this model, while Read takes whichever
        /// serializer the test is checking.
        /// </summary>
        static readonly GameCommonSerializer Model = new GameCommonSerializer();
        static readonly IMessageSerializer Serializer = new ProtoBufMessageSerializer(Model);
        /// <summary>
        /// UTC with sub-second ticks, so a round trip must keep full tick precision. The first test
        /// asserts that Kind is not kept.
        /// </summary>
        static readonly DateTime Time = new DateTime(2024, 2, 29, 13, 45, 7, DateTimeKind.Utc).AddTicks(1234567);

        static byte[] Bytes(object value)
        {
            var stream = new MemoryStream();
            Serializer.Serialize(stream, value);
            return stream.ToArray();
        }

        static object Read(IMessageSerializer serializer, byte[] bytes, Type type)
        {
            // The caller supplies the target type, because the raw bytes do not carry it.
            return serializer.Deserialize(new MemoryStream(bytes), null, type);
        }

        // 필드 단위 비교용 문자열: DateTime 은 ticks 만, 사전은 키 순서와 무관하게
        internal static string Dump(object o)
        {
            var type = o?.GetType();
            // Strings are quoted and null prints as null, so a null string and the text null stay
            // distinct.
            if (o == null || o is string || type.IsPrimitive || type.IsEnum || o is TimeSpan)
                return o == null ? "null" : o is string ? "\"" + o + "\"" : o.ToString();
            if (o is DateTime)
                return ((DateTime)o).Ticks.ToString();
            if (o is IEnumerable)
            {
                var items = ((IEnumerable)o).Cast<object>().Select(Dump);
                // Only dictionaries are sorted. Lists and arrays keep their order, so a reordered
                // list fails the comparison.
                if (type.GetInterface("IDictionary`2") != null)
                    items = items.OrderBy(x => x, StringComparer.Ordinal);
                return "[" + string.Join(",", items) + "]";
            }
            var fields = new List<string>();
            // Walks the base-type chain with DeclaredOnly, so private fields of base classes are
            // included once each. The type-name prefix makes two different types unequal even when
            // their fields match.
            for (var t = type; t != null; t = t.BaseType)
                fields.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Select(f => f.Name + "=" + Dump(f.GetValue(o))));
            return type.Name + "{" + string.Join(",", fields) + "}";
        }

        // 모양별 메시지: 평면, 중첩, 반복, 사전(enum 키 포함), enum, DateTime
        static object[] Samples()
        {
            // The samples include negative numbers, zero keys and values, an empty message, a
            // dictionary holding every AuthType, an early date, long.MinValue and an empty string.
            // These check that defaults and extreme values survive.
            return new object[]
            {
                new PqQueryConnectPointData(),
                new PqDevSendPost { Uid = 7, Goods = Goods.SoulStone(50010121, 3), Comment = "hi", CommentType = PostCommentType.VipLevelUpReward, CommentValue = -2 },
                new PrGetEndlessGroupInfo
                {
                    LeagueId = 3, GroupId = 9, Rank = 0, MaxDistance = 1200, PlayCount = 4,
                    GroupUsers = new List<EndlessScore> { new EndlessScore { Uid = 1, WeeklyMaxDistance = 50 }, new EndlessScore { Uid = 2 } },
                    GuildLeagueKey = new GuildLeagueKey { LeagueType = EndlessGuildLeagueType.C, GroupId = 2 },
                    GuildScores = new List<GuildScore> { new GuildScore { GuildId = 5, Score = 77 } },
                },
                new PqBindAuth
                {
                    AuthType = AuthType.Facebook, AuthToken = "t", DeviceOs = OsType.IOS, ClientBuildNumber = 12, Country = "KR",
                    AuthMap = Enum.GetValues(typeof(AuthType)).Cast<AuthType>().ToDictionary(a => a, a => a.ToString()),
                },
                new PrCheckAuth
                {
                    UidMap = new Dictionary<AuthType, int> { { AuthType.Guest, 10 }, { AuthType.GameCenter, 0 } },
                    DynDataDigests = new List<DynDataDigest> { new DynDataDigest { DataId = DynDataId.ScheduledNotification, Hash = -5 } },
                },
                new PrHordeDailyHallOfFame
                {
                    DailyList = new List<HallOfFameList> { new HallOfFameList { Rankers = new Dictionary<int, HallOfFameData>
                    {
                        { 1, new HallOfFameData { Uid = 3, Score = 900, Info = new HallOfFameData.PlayInfo { TankId = 2,
                            Characters = new List<HallOfFameData.Character> { new HallOfFameData.Character { CharacterId = 10010121, Level = 30, Transcendence = 2 } } } } },
                        { 0, new HallOfFameData { Uid = 4 } },
                    } } },
                },
                new PrGetUserLastOnlineTimes { Uids = new[] { 1, 2 }, LastOnlineTimes = new[] { Time, new DateTime(1969, 7, 20) }, CoplayCoolTimes = new short[] { 0, -3 } },
                new PrLogin { SessionToken = long.MinValue, AuthId = "", UserContext = new byte[] { 0, 255 }, RegisterTime = Time, IsDayChanged = true },
                new PcKickClient { Reason = KickedReason.CloseByTimeout },
                new UserItem(Time, 10010121, 1, 30, 500, 2, 1, 40, 0x0301),
                new UserPost(9, PostSendReason.GainGoodsFallback, Time, Time.AddDays(7), Goods.Gacha(400001, 2), "gift", PostCommentType.MissionClearReward, 3),
            };
        }

        /// <summary>
        /// Adds nested TimeSpan values, one of them negative, and a time zone id string inside the
        /// clock sync data.
        /// </summary>
        static readonly PcFirst First = new PcFirst
        {
            WrapKey1 = 11, WrapKey2 = -1, AppCode = 3, CountryCode = 82, RequiredAppVersionMin = 100, RequiredAppVersionMax = 200,
            ClockSyncData = new Clock.SyncData
            {
                SystemUtcNow = Time, ShiftOffset = TimeSpan.FromMinutes(-90), Scale = 3, ScaleOrigin = Time.AddHours(-1),
                ServiceTimeZoneId = "Asia/Seoul", ServiceTimeBaseUtcOffset = TimeSpan.FromHours(9),
            },
        };

        [Fact]
        public void MessagesOfEachShapeRoundTrip()
        {
            foreach (var value in Samples().Append(First))
                Assert.Equal(Dump(value), Dump(Read(Serializer, Bytes(value), value.GetType())));
            // Kind comes back Unspecified even though Time is UTC, which is why Dump compares
            // DateTime values by ticks.
            Assert.Equal(DateTimeKind.Unspecified, ((PcFirst)Read(Serializer, Bytes(First), typeof(PcFirst))).ClockSyncData.SystemUtcNow.Kind);
        }

        [Fact]
        public void PrecompiledBytesDecodeEqualUnderRuntimeModel()
        {
            // A model built at run time; decoding Model's bytes with it must give equal fields.
            var runtime = new ProtoBufMessageSerializer(RuntimeTypeModel.Create());
            foreach (var value in Samples().Append(First))
                Assert.Equal(Dump(value), Dump(Read(runtime, Bytes(value), value.GetType())));
            var stream = new MemoryStream();
            runtime.Serialize(stream, First);
            // The output must also match byte for byte, not just decode to equal values.
            Assert.Equal(Bytes(First), stream.ToArray());
        }

        // 와이어 번호는 enum 값 그대로다: 정밀 모델이 쓴 값을 런타임 모델도 같은 값으로 읽는다
        [Fact]
        public void EnumValuesKeepTheirNumbers()
        {
            var runtime = new ProtoBufMessageSerializer(RuntimeTypeModel.Create());
            // Takes every type in the assemblies of these three types and keeps the enums that
            // Model knows. The AuthType check shows the filter found the message enums.
            var enums = new[] { typeof(Clock), typeof(PcFirst), typeof(TrackableDictionaryOperation) }
                .SelectMany(a => a.Assembly.GetTypes()).Where(t => t.IsEnum && Model.IsDefined(t)).ToList();
            Assert.Contains(typeof(AuthType), enums);
            foreach (var type in enums)
                foreach (var value in Enum.GetValues(type))
                {
                    // Each value is written on its own by Model and must read back unchanged under
                    // both models.
                    var bytes = Bytes(value);
                    Assert.Equal(value, Read(runtime, bytes, type));
                    Assert.Equal(value, Read(Serializer, bytes, type));
                }
        }

        [Fact]
        public void UserContextChangeAppliesToSecondContext()
        {
            var context = new TrackableUserContext();
            context.User.Name = "alice";
            context.User.Gold = 100;
            context.Items.Add(1, new UserItem(Time, 10010121, 0, 1, 0, 0, 0, 0, 0));
            context.Items.Add(2, new UserItem(Time, 10020131, 0, 5, 10, 0, 0, 0, 0));
            context.Cards[1] = 5;
            // A full round trip comes first, so copy starts equal to context before any tracked
            // change.
            var copy = (TrackableUserContext)Read(Serializer, Bytes(context), typeof(TrackableUserContext));
            Assert.Equal(Dump(context), Dump(copy));

            // Tracking starts only here, so the tracker carries exactly the edits below: a null
            // name, enum values, a removed, a replaced and an added item, a new card key, a post
            // with a null comment, and entries in other dictionaries.
            context.Tracker = new TrackableUserContextTracker();
            context.User.Name = null;
            context.User.Gold = 250;
            context.User.Permission = UserPermission.Tester;
            context.User.TutorialProgress = UserTutorialProgress.EvolvePrepare;
            context.User.RegisterTime = Time;
            context.Items.Remove(1);
            context.Items[2] = context.Items[2].SetProtected(true);
            context.Items.Add(3, new UserItem(Time, 10030141, 0, 1, 0, 0, 0, 0, 0));
            context.Cards[1] = 9;
            context.Cards[2] = 1;
            context.Posts.Add(1, new UserPost(0, PostSendReason.GameMaster, Time, Time.AddDays(1), Goods.Gold(10), null, PostCommentType.None));
            context.ShopProductBuyTimes[5] = Time;
            context.RegionPlayCounts[200101] = 2;
            Assert.True(context.Changed);

            var writer = CoreTests.NewSerializer();
            var stream = new MemoryStream();
            // The tracker bytes travel inside a PcUserContextChange wrapped in a Packet, written
            // and read by two separate serializers from CoreTests.NewSerializer.
            writer.Serialize(stream, new Packet { Type = PacketType.Simple, Message = new PcUserContextChange { UserContextChange = Bytes(context.Tracker) } });
            // Rewinds after writing; otherwise reading would start at the end of the stream.
            stream.Position = 0;
            var change = (PcUserContextChange)((Packet)CoreTests.NewSerializer().Deserialize(stream)).Message;
            var tracker = (TrackableUserContextTracker)Read(Serializer, change.UserContextChange, typeof(TrackableUserContextTracker));
            tracker.ApplyTo(copy);
            // Detached before comparing so that the tracker held by context does not enter Dump's
            // field comparison.
            context.Tracker = null;
            Assert.Equal(Dump(context), Dump(copy));
        }
    }
}
