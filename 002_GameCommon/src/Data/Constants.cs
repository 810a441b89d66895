/*
 * Declares the shared enumerations, two small structs and two interfaces that give fixed integer
 * or byte codes to game concepts: skills, sign-in kinds, character classes, elements and tags,
 * goods, missions, regions, shop products, result codes and more. None of these types holds logic
 * or state. Each enum's meaning lies in the number behind each name, so changing an existing
 * member's value changes what every stored or compared number means. Several enums leave gaps
 * between groups of values. Several also use implicit numbering, where a member without an
 * initializer takes the previous member's value plus one.
 */
using System.Collections.Generic;
using ProtoBuf;
using GameCommon.Model;
using GameCommon.Data;
using System.Collections;
using System.Text.RegularExpressions;
using TemplateTable;
using TrackableData;
using TrackableData.Protobuf;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TypeAlias;

namespace GameCommon.Data {
    // /GameCommon/Data/ActiveSkillType.cs
    public enum ActiveSkillType : int {
        /// <summary>
        /// ActiveSkillType starts at 1 and has no zero member, so a default-initialized
        /// ActiveSkillType field holds 0, which matches none of the named values.
        /// </summary>
        Heal = 1,
        Mezz = 2,
        Buff = 3,
        Attack = 4,
    }

    // /GameCommon/Data/AuthType.cs
    public enum AuthType : byte {
        /// <summary>
        /// AuthType is backed by byte, so every value must fit in 0 to 255. The number 6 has no
        /// member, and 0 has none either, so a default AuthType names no sign-in kind.
        /// </summary>
        Impersonation = 1,
        Bot = 2,
        Simple = 3,
        Guest = 4,
        Google = 5,
        Facebook = 7,
        GameCenter = 8,
    }

    // /GameCommon/Data/AwakeningGrade.cs
    public enum AwakeningGrade : int {
        /// <summary>
        /// None is 0 and is also the default of any AwakeningGrade field, so an uninitialized grade
        /// reads as None rather than Normal; the grades then rise from 1 to 4.
        /// </summary>
        None = 0,
        Normal = 1,
        Valuable = 2,
        Rare = 3,
        Legend = 4,
    }

    // /GameCommon/Data/AwakeningSkillType.cs
    public enum AwakeningSkillType : int {
        /// <summary>
        /// None is 0, the default value, and the four skill kinds take 1 to 4 with no gaps.
        /// </summary>
        None = 0,
        AttackPowerUp = 1,
        AttackPowerMultiplyUp = 2,
        SkillUp = 3,
        LeaderSkillUp = 4,
    }

    // /GameCommon/Data/BadActionType.cs
    public enum BadActionType : byte {
        /// <summary>
        /// Values are grouped by tens: 11, 21, then 31 and 32, then 41 to 43, then 102 to 106. As a
        /// byte enum, 255 is the largest value a new member could take.
        /// </summary>
        ObscuredTypeModified = 11,

        DllInjection = 21,

        SpeedHackTypeA = 31,
        SpeedHackTypeB = 32,

        /// <summary>
        /// Within this group each member counts up from the group's tens value, giving 41, 42 and
        /// 43.
        /// </summary>
        XigncodeHackDetected = 41,
        XigncodeCookieError = 42,
        XigncodeCookieMissed = 43,

        /// <summary>
        /// The last group starts at 102; 101 has no member.
        /// </summary>
        AttackPowerModified = 102,

        CoreHpModified = 103,
        CoreTotalHpModified = 104,
        CoreMaxHpModified = 105,
        PlayTimeModified = 106,
    }

    // /GameCommon/Data/CharacterAndCount.cs
    public struct CharacterAndCount {
        /// <summary>
        /// Id carries a Ref attribute naming the Character type, while Count has none. A default
        /// CharacterAndCount has Id 0 and Count 0.
        /// </summary>
        [Ref(typeof(Character), false)]
        public int Id;
        public int Count;
    }

    // /GameCommon/Data/CharacterClass.cs
    public enum CharacterClass : int {
        /// <summary>
        /// Values 1 to 6 are contiguous. 91, 92, 94 and 95 form a separate block with 93 unused, so
        /// a range test such as value &lt; 91 separates the two blocks.
        /// </summary>
        None = 0,
        Archer = 1,
        Mage = 2,
        Gunner = 3,
        Shaman = 4,
        Warrior = 5,
        Cannon = 6,
        Experience = 91,
        Evolution = 92,
        Awaken = 94,
        Transcend = 95,
    }

    // /GameCommon/Data/CharacterElement.cs
    public enum CharacterElement : int {
        /// <summary>
        /// None is 0 and is the default, while Neutral is 1, so a check for "no element" has to
        /// test None, not Neutral.
        /// </summary>
        None = 0,
        Neutral = 1,
        Fire = 2,
        Water = 3,
        Wood = 4,
    }

    // /GameCommon/Data/CharacterTag.cs
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum CharacterTag : int {
        //성별
        Female = 100,
        /// <summary>
        /// The StringEnumConverter on this enum makes Json.NET write tags by member name rather
        /// than number, so renaming a member changes the JSON text. Male has no initializer and
        /// follows Female as 101, then Gender3 is 102 and Gender4 is 103.
        /// </summary>
        Male,
        Gender3,
        Gender4,

        //새러드볼
        Saladbowl = 200,
        /// <summary>
        /// Saladbowl1 through Saladbowl10 count up from 200 to 210, leaving 211 to 229 unused
        /// before Neutral at 230.
        /// </summary>
        Saladbowl1,
        Saladbowl2,
        Saladbowl3,
        Saladbowl4,
        Saladbowl5,
        Saladbowl6,
        Saladbowl7,
        Saladbowl8,
        Saladbowl9,
        Saladbowl10,

        //중립
        Neutral = 230,
        /// <summary>
        /// Neutral1 is 231 and Neutral6 is 236; the block ends well before Evil at 260.
        /// </summary>
        Neutral1,
        Neutral2,
        Neutral3,
        Neutral4,
        Neutral5,
        Neutral6,

        //악당
        Evil = 260,
        /// <summary>
        /// Counting up from 260 gives Evil1 as 261 through Evil10 as 270.
        /// </summary>
        Evil1,
        Evil2,
        Evil3,
        Evil4,
        Evil5,
        Evil6,
        Evil7,
        Evil8,
        Evil9,
        Evil10,

        //종족
        Human = 300,
        /// <summary>
        /// Human takes 300, so Animal is 301, Plant 302, Dragon 303, and Species5 is 304 rather
        /// than 305, up to Species10 at 309.
        /// </summary>
        Animal,
        Plant,
        Dragon,
        Species5,
        Species6,
        Species7,
        Species8,
        Species9,
        Species10,

        //사용자정의
        Tag1 = 900,
        /// <summary>
        /// Tag2 is 901 through Tag10 at 909. Inserting a member in the middle of any implicit block
        /// here shifts every later member of that block up by one.
        /// </summary>
        Tag2,
        Tag3,
        Tag4,
        Tag5,
        Tag6,
        Tag7,
        Tag8,
        Tag9,
        Tag10,
    }

    // /GameCommon/Data/CoplayType.cs
    public enum CoplayType : byte {
        /// <summary>
        /// CoplayType is a byte enum; None is 0 and is the default.
        /// </summary>
        None = 0,
        Group = 1,
        GuildMember = 2,
        Adventurer = 3
    }

    // /GameCommon/Data/DynDataId.cs
    public enum DynDataId : int {
        /// <summary>
        /// Festival has no initializer, so it is 2; ScheduledNotification then jumps to 11.
        /// </summary>
        Game = 1,
        Festival,

        ScheduledNotification = 11,
    }

    // /GameCommon/Data/EndlessGuildLeagueType.cs
    public enum EndlessGuildLeagueType : int {
        /// <summary>
        /// C through S rise from 1 to 4, so S compares greater than C numerically. Max is 5, one
        /// more than S.
        /// </summary>
        None = 0,
        C = 1,
        B = 2,
        A = 3,
        S = 4,

        Max = 5,
    }

    // /GameCommon/Data/EndlessLeagueType.cs
    public enum EndlessLeagueType : int {
        /// <summary>
        /// Newbie 1 through Champion 8 ascend without gaps; Max is 9, one more than Champion.
        /// </summary>
        None = 0,
        Newbie = 1,
        Bronze = 2,
        Silver = 3,
        Gold = 4,
        Platinum = 5,
        Diamond = 6,
        Master = 7,
        Champion = 8,

        Max = 9,
    }

    // /GameCommon/Data/FestivalFameGachaType.cs
    public enum FestivalFameGachaType : int {
        /// <summary>
        /// Normal is the only member, and as 0 it is also the default value.
        /// </summary>
        Normal = 0,
    }

    // /GameCommon/Data/FestivalRubyGachaType.cs
    public enum FestivalRubyGachaType : int {
        /// <summary>
        /// Normal is 0, the default, and Special is 1.
        /// </summary>
        Normal = 0,
        Special = 1,
    }

    // /GameCommon/Data/FriendRaidRewardType.cs
    public enum FriendRaidRewardType : int {
        /// <summary>
        /// None is 0 and the default; the four reward roles take 1 to 4.
        /// </summary>
        None = 0,
        Finder = 1,
        Contributor = 2,
        Finisher = 3,
        Participant = 4,
    }

    // /GameCommon/Data/FriendRaidType.cs
    public enum FriendRaidType : int {
        /// <summary>
        /// None is 0 and the default value of the field.
        /// </summary>
        None = 0,
        Normal = 1, // 일반
        Elite = 2, // 정예
    }

    // /GameCommon/Data/FriendRewardSenderBonusType.cs
    public enum FriendRewardSenderBonusType : int {
        None = 0,
        RarelyDropCharacterDropRate = 1,
        PowerLevelUpRate = 2,
    }

    // /GameCommon/Data/GoodsType.cs
    public enum GoodsType : int {
        /// <summary>
        /// Values come in blocks: 1 to 4, 11 to 18, 21 to 24, and 31. A number in a gap, such as 5
        /// or 19, names nothing, and casting it to GoodsType yields an unnamed value rather than an
        /// error.
        /// </summary>
        None = 0,

        Character = 1,

        CharacterGrade = 2,

        RewardBag = 3,

        SoulStone = 4,

        Stamina = 11,

        Gold = 12,

        Ruby = 13,

        Fame = 14, // 명성

        Medal = 15, // 임시 메달

        RaidStamina = 16, // 레이드 티켓

        EndlessStar = 17,

        JackpotKey = 18,

        ShopProduct = 21,

        Gacha = 22,

        CharacterPickTicket = 23,

        QuickPlayTicket = 24,

        NameTicket = 31,
    }

    // /GameCommon/Data/IMonsterBehaviour.cs
    public interface IMonsterBehaviour : IMonsterResource {
        /// <summary>
        /// IMonsterBehaviour extends IMonsterResource, so an implementer must supply this method
        /// plus the three resource enumerations, four members in all.
        /// </summary>
        string GetComponentName();
    }

    // /GameCommon/Data/IMonsterResource.cs
    public interface IMonsterResource {
        /// <summary>
        /// Monster resources are identified by int, while prefab and particle resources are
        /// identified by string; each is returned as a sequence rather than a fixed collection.
        /// </summary>
        IEnumerable<int> GetMonsterResources();
        IEnumerable<string> GetPrefabResources();
        IEnumerable<string> GetParticleResources();
    }

    // /GameCommon/Data/LeaderBuffType.cs
    public enum LeaderBuffType : int {
        /// <summary>
        /// None is 0, and NoSkill is a separate named value, 1, so the two are not interchangeable
        /// in comparisons.
        /// </summary>
        None = 0,
        NoSkill = 1,
        HpRegen = 2,
        HpPlus = 3,
        LootingRange = 4,
    }

    // /GameCommon/Data/LeaderSkillType.cs
    public enum LeaderSkillType : int {
        None = 0,
        Normal = 1,
        ClassHarmony = 2,
        SkillHarmony = 3,
        ElementHarmony = 4,
    }

    // /GameCommon/Data/MarketType.cs
    public enum MarketType : byte {
        /// <summary>
        /// MarketType is a byte enum; its values are 11, 12 and then 14 to 18, with 13 unused.
        /// </summary>
        None = 0,
        //ios = AppleStore
        AppleStore = 11,
        //Android = GoogleStore
        GoogleStore = 12,

        OllelStore = 14,
        OZStore = 15,
        SamsungStore = 16,
        AppFree = 17,
        NStore = 18,
    }

    // /GameCommon/Data/MissionPeriodType.cs
    public enum MissionPeriodType : int {
        /// <summary>
        /// None is 0 and the default; the four periods take 1 to 4.
        /// </summary>
        None = 0,
        Daily = 1,
        Weekly = 2,
        Monthly = 3,
        Infinitly = 4,
    }

    // /GameCommon/Data/MissionState.cs
    public enum MissionState : int {
        /// <summary>
        /// Unused is 0, so a new MissionState field reads as Unused. Values 0 to 6 are contiguous.
        /// </summary>
        Unused = 0,
        Completed = 1,
        Test = 2,
        Hidden = 3,
        Open = 4,
        Locked = 5,
        RewardReceived = 6,
    }

    // /GameCommon/Data/MissionType.cs
    public enum MissionType : int {
        /// <summary>
        /// Every member has an explicit value, running from 1 to 31 without gaps.
        /// </summary>
        None = 0,

        StageClear = 1,
        StagePlay = 2,
        StageNoFriendClear = 3,
        StageNoDamageClear = 4,
        StageNoSkillClear = 5,
        StageInTimeClear = 6,
        StageAutoPlayClear = 7,
        RegionAllClear = 8,

        UseActiveSkill = 9,

        RaiseItem = 10,
        EvolveItem = 11,
        AwakenItem = 12,
        TranscendItem = 13,
        CraftItem = 14,
        SellItem = 15,
        GetItem = 16,
        GetCharacter = 17,

        PickReward = 18,

        SpendStamina = 19,

        FriendRequest = 20, //친구신청
        GroupFriendRequest = 21, //친구승인
        DeleteGroupFriend = 22,//친구취소

        Gacha = 23, // 상점가챠
        RubyGacha = 24, // 다이아 가챠
        FameGacha = 25, // 명성 가챠

        GetFriendReward = 26, // 우정포인트

        SpendGold = 27, // 골드 소비
        BuyProduct = 28, // 상품 구입

        QuickPlay = 29, // 퀵플레이

        AchieveUserLevel = 30, // 계정레벨 달성

        MissionComplete = 31, // 타 미션 완료
    }

    // /GameCommon/Data/MonsterBalloonType.cs
    public enum MonsterBalloonType : int {
        /// <summary>
        /// Normal is 0 and so is the default balloon type.
        /// </summary>
        Normal = 0, // 일반
        Hesitate = 1, // 망설임
        Shout = 2, // 소리침
        Thinking = 3, // 생각
    }

    // /GameCommon/Data/OsType.cs
    public enum OsType : byte {
        /// <summary>
        /// OsType is a byte enum starting at 1, so a default OsType of 0 names no system.
        /// </summary>
        IOS = 1,
        Android = 2,
        Tizen = 3,
        Windows = 4,
    }

    // /GameCommon/Data/RegionSubType.cs
    public enum RegionSubType : int {
        None = 0,
        Gold = 1,
        Experience = 2,
        Evolution = 3,
        KingSalad = 4,

        CaveOfTraining = 5,
    }

    // /GameCommon/Data/RegionType.cs
    public enum RegionType : int {
        /// <summary>
        /// Values run from 0 to 11 without gaps.
        /// </summary>
        None = 0,

        Normal = 1, // 일반류
        Horde = 2, // 혼돈류
        Weekly = 3, // 주간류
        Event = 4, // 기간한정류
        Guerrilla = 5, // 가뭄류
        FriendRaid = 6, // 친구류
        Endless = 7, // 무한류
        Superior = 8, // 초월
        Test = 9,
        Pvp = 10,

        Infinite = 11,
    }

    // /GameCommon/Data/ResultCode.cs
    public enum ResultCode : int {
        /// <summary>
        /// Ok is the only positive code and every failure is negative, so a sign test separates
        /// success from failure. Codes cluster by range: -1, the -100s, -10000s, -20000s, -30000s,
        /// -40000s, -41001 and -50000s.
        /// </summary>
        Ok = 1,
        Fail = -1,

        NetworkFail = -100,
        RequestFail = -101,
        CommandRequired = -102,
        CommandNotFound = -103,
        SessionNotFound = -104,

        InternalFail = -10000,
        DbFail = -10001,
        CacheFail = -10002,
        ParameterFail = -10003,

        /// <summary>
        /// ExceptionOccured (-50003) sits here in the source but numerically belongs among the
        /// -5000x codes further down. Enum members are compared by value, not by position in the
        /// source.
        /// </summary>
        ExceptionOccured = -50003,

        LogicFail = -20000,

        /// <summary>
        /// -20112 is unused between NotEnoughQuota and NotEnoughSoulStone.
        /// </summary>
        NotEnoughStamina = -20101,
        NotEnoughRaidStamina = -20102,
        NotEnoughGold = -20103,
        NotEnoughRuby = -20104,
        NotEnoughFame = -20105,
        NotEnoughRank = -20106,
        NotEnoughStageGrade = -20107,
        NotEnoughMedal = -20108,
        NotEnoughJackpotKey = -20109,
        NotEnoughVipLevel = -20110,
        NotEnoughQuota = -20111,
        NotEnoughSoulStone = -20113,
        NotEnoughMonthlyQuota = -20114,
        NotEnoughEndlessStar = -20115,

        GainInvalidShopProduct = -20201,
        GainFailedFullInventory = -20202,
        GainFailedMaxGold = -20203,
        GainFailedMaxFame = -20204,
        GainFailedMaxStamina = -20205,
        GainFailedMaxRuby = -20206,
        GainFailedMaxMedal = -20207,
        GainFailedInvalidGoods = -20208,
        GainFailedNegativeValue = -20209,
        GainFailedMaxRaidStamina = -20210,
        /// <summary>
        /// The GainFailed codes jump from -20210 to -20222, leaving -20211 to -20221 unused.
        /// </summary>
        GainFailedMaxJackpotKey = -20222,
        GainFailedMaxSoulStone = -20223,
        GainFailedMaxQuickPlayTicket = -20224,
        GainFailedMaxEndlessStar = -20225,

        UserNameInvalid = -20301,
        UserNameDuplicate = -20302,
        TeamNameInvalid = -20303,
        MainTeamLeaderEmpty = -20304,
        UserNotFound = -20305,
        UserNameNotChanged = -20306,

        StaminaRefillNotNow = -20311,
        RaidStaminaRefillNotNow = -20312,
        StaminaCoolTime = -20313,

        InviteCoolTime = -20321,
        InviteAlreadyUser = -20322,

        FriendCoolTime = -20323,

        CommentInvalid = -20324,

        MissionNotCompleted = -20331,
        MissionRewardAlreadyReceived = -20332,

        AwakeningNotPicked = -20333,

        RaiseStatMaxFail = -20334,

        PlayLimitExceed = -20341,

        StageClose = -20342,
        DayChangeNotYet = -20343,

        BreakStageRules = -20344,

        PriceNotMatch = -20401,
        BuyLimitExceed = -20402,
        BuyNotEffective = -20403,
        NotOnSale = -20404,

        PaymentOptionInvalid = -20405,
        PrePurchaseProductRequired = -20406,
        RubySubscriptionExpired = -20407,
        RubySubscriptionAlreadyReceived = -20408,

        ResetFriendCoolTimeNotEffective = -20409,

        StaminaFulled = -20435,

        GrowPackageRewardAlreadyTaken = -20436,

        /// <summary>
        /// The twenty coupon codes run consecutively from -20437 to -20456 even though their name
        /// suffixes skip, for example C106 to C201 and C206 to C211. The suffix therefore cannot be
        /// worked out from the number by arithmetic.
        /// </summary>
        CouponC101 = -20437,
        CouponC102 = -20438,
        CouponC103 = -20439,
        CouponC104 = -20440,
        CouponC105 = -20441,
        CouponC106 = -20442,
        CouponC201 = -20443,
        CouponC202 = -20444,
        CouponC203 = -20445,
        CouponC204 = -20446,
        CouponC205 = -20447,
        CouponC206 = -20448,
        CouponC211 = -20449,
        CouponC212 = -20450,
        CouponC213 = -20451,
        CouponC214 = -20452,
        CouponC221 = -20453,
        CouponC222 = -20454,
        CouponC223 = -20455,
        CouponC301 = -20456,

        FriendRaidNotFound = -20501,
        FriendRaidAlreadyFinished = -20502,
        FriendRaidNotCleared = -20503,
        FriendRaidRewardTimeout = -20504,
        FriendRaidNoRewardToTake = -20505,
        FriendRaidRewardAlreadyTaken = -20506,
        BossHpUnderLimit = -20507,

        GroupInvalidTarget = -20607,
        GroupNeedConfirm = -20608,
        GroupAlreadyRequested = -20609,
        GroupAlreadyGroup = -20610,
        GroupFull = -20611,
        GroupRequesterFull = -20612,

        /// <summary>
        /// -20613 is unused between GroupRequesterFull and FriendDeletedRecently.
        /// </summary>
        FriendDeletedRecently = -20614,
        GroupDeletedLimitExceed = -20615,
        FriendRequestTypeFail = -20616,
        IncomingFriendRequestFull = -20617,
        FriendNotFound = -20618,
        FriendDataNotSynchronized = -20619,
        GroupMyConfirmLimitExceed = -20620,
        GroupFriendConfirmLimitExceed = -20621,

        NotPermitted = -20701,

        ChatChannelFull = -20801,
        ChatChannelAlreadyJoined = -20802,

        PrivateChatRequestLimitExceed = -20811,
        PrivateChatRequestInvalid = -20812,
        PrivateChatRequestAlreadySent = -20813,

        GuildNotExist = -20901,
        GuildMemberFull = -20902,
        GuildAlreadyRequested = -20903,
        GuildAlreadyJoined = -20904,
        GuildLeftRecently = -20905,
        GuildNameInvalid = -20906,
        GuildNameDuplicate = -20907,
        GuildNotMember = -20908,
        GuildContributionInvalidGoods = -20909,
        GuildDailyFreeContributionCountExcess = -20910,
        GuildNoticeInvalid = -20911,

        AuthenticationFail = -30000,
        SaNoUser = -30001,

        FacebookAuthenFail = -30011,

        BindNoSessionFail = -30101,
        BindStubbornFail = -30102,

        LoginFailed = -30200,
        UserBanned = -30201,
        UserUnregistered = -30202,
        XignCodeFailed = -30203,
        InvalidClientVersion = -30230,
        InvalidUserDataVersion = -30231,

        AuthAlreadyBind = -30300,

        PaymentFail = -40000,
        PaymentInvalidReceipt = -40001,
        PaymentNotExist = -40002,
        PaymentAlreadyGiven = -40003,
        PaymentGivenWithoutReceiptToken = -40004,
        PaymentUnparsableReceipt = -40005,
        PaymentRefunded = -40006,
        PaymentInvalidProduct = -40007,

        NudgeRewardAlreadyTaken = -41001,

        ChannelOffline = -50001,
        UserOffline = -50002,
        /// <summary>
        /// ServiceOffline (-50004) follows ExceptionOccured (-50003) numerically.
        /// </summary>
        ServiceOffline = -50004,
    }

    // /GameCommon/Data/RewardItem.cs
    public struct RewardItem {
        /// <summary>
        /// Pairs a Goods value with a float Probability; a default RewardItem has Probability 0.
        /// </summary>
        public Goods Goods;
        public float Probability;
    }

    // /GameCommon/Data/SaleStandType.cs
    public enum SaleStandType : int {
        None = 0,
        Premium = 1,
        Functional = 2,
        Medal = 3,
        Ruby = 4,
        EndlessStar = 5,
        Ads = 6,

        /// <summary>
        /// __MAX__ has no initializer, so it is 7, one more than Ads; it equals the count of
        /// members before it, None included.
        /// </summary>
        __MAX__,
    }

    // /GameCommon/Data/ShopProductFestivalType.cs
    public enum ShopProductFestivalType : int {
        /// <summary>
        /// This is not a Flags enum, so FirstOrderBonus at 4 is just a number; 3 is unused.
        /// </summary>
        None = 0,
        DailyFreeCount = 1,
        DiscountRate = 2,
        FirstOrderBonus = 4,
        MedalCharacter = 5,
    }

    // /GameCommon/Data/ShopProductPaymentOption.cs
    public enum ShopProductPaymentOption : int {
        None = 0,
        Cash = 1, // 실결제
        /// <summary>
        /// Cash is explicitly 1 and the rest count up: Ruby 2, JackpotKey 3, Fame 4, Gold 5, Medal
        /// 6, EndlessStar 7, Ads 8. These differ from GoodsType's numbers (Ruby is 13 there), so
        /// one enum cannot be cast to the other.
        /// </summary>
        Ruby, // 다이아
        JackpotKey, // 잭팟키
        Fame, // 명성
        Gold, // 골드
        Medal, // 장인의 메달
        EndlessStar,
        Ads,
    }

    // /GameCommon/Data/ShopProductType.cs
    public enum ShopProductType : int {
        // 다이아 -100
        Ruby = 100,
        JackpotKey = 120,
        RubySubscription = 200,

        NpcUpgrade = 201,
        QuickPlayBonus = 202,

        // 패키지 - 300
        Package = 300,
        GrowPackage = 301,

        // 기타 - 400
        RefillStamina = 400, // 기력 구입
        InventorySize = 401, // 인벤토리 크기 확장
        Gold = 402, // 골드 구입
        ResetFriendsCoolTime = 403, // 우호도 쿨타임 리셋
        ResetRegionPlayCount = 404, // 스테이지 도전 횟수 리셋
        RechargeQuickPlayCount = 405, // 퀵플레이 횟수 충전
        NameTicket = 406,
        MedalCharacter = 407,
        ResetStagePlayCount = 408, // 개별스테이지 도전 횟수 리셋

        // 가챠 500
        RubyGacha = 500,
        FameGacha = 501,
        AdsGacha = 502,

        /// <summary>
        /// ContinueGame is 602 and RewardAdditional is 603, with no members at 600 or 601.
        /// </summary>
        ContinueGame = 602,
        RewardAdditional = 603,

        JackpotBox = 700,
    }

    // /GameCommon/Data/StageMonsterBuffType.cs
    public enum StageMonsterBuffType : int {
        None = 0,
        AttackBuff = 1,
        HpBuff = 2,
        ElementResist = 3,
        ClassResist = 4,
        ImmuneCC = 5,
        ImmuneSkill = 6,
    }

    // /GameCommon/Data/StageRewardIconType.cs
    public enum StageRewardIconType : int {
        None = 0,
        Experience = 1,
        Evolution = 2,
        Gold = 3,
    }

    // /GameCommon/Data/TankStatType.cs
    public enum TankStatType : int {
        Armor = 0,
        /// <summary>
        /// Armor is explicitly 0 and the rest are implicit, ending at SkillCoolTimeReduce as 12, 13
        /// members in all. A default TankStatType is therefore Armor, not an empty value.
        /// </summary>
        WaveHeal,
        SkillLevel,
        NearDamageReduce,
        FarDamageReduce,
        BigDamageReduce,
        SmallDamageReduce,
        KeyChance,
        CoolDownCharge,
        HpBonus,
        HpDrain,
        SkillDamageMultiplier,
        SkillCoolTimeReduce,
    }
}
