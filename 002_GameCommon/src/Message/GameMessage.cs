/*
 * Declares protobuf-net contracts for messages about stage play (normal, quick play, horde, friend
 * raid, endless, infinite) and guild management, plus the plain records some of them nest. Most
 * classes derive from Core.Message.MessageBase and carry [TypeAlias]. Classes named Pq… and Pr…
 * with the same suffix form pairs: the Pq side holds stage or guild choices and play statistics,
 * and the Pr side mostly holds result stats and Goods lists. Each field's wire identity is its
 * ProtoMember number alone, so declaration order may differ from tag order and the same member
 * name can sit under different numbers in different classes.
 */
using ProtoBuf;
using GameCommon.Data;
using GameCommon.Model;
using System.Collections.Generic;
using System;
using TypeAlias;

namespace GameCommon.Message
{
    /// <summary>
    /// Tags 1 and 3 to 9 are taken and tag 2 is not used; any added field needs a number outside
    /// that set, because protobuf-net matches fields only by number and rejects two members sharing
    /// one number in a contract.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqStartGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int StageId;

        /// <summary>
        /// A byte, so team ids range from 0 to 255.
        /// </summary>
        [ProtoMember(3)]
        public byte TeamId;

        [ProtoMember(4)]
        public int CoplayUid;

        [ProtoMember(5)]
        public UserItem CoplayFriendItem;

        /// <summary>
        /// Declared before tag 6 but numbered 9; source order has no effect on encoding, only the
        /// number does.
        /// </summary>
        [ProtoMember(9)]
        public bool CoplayFriendSecondaryItem;

        [ProtoMember(6)]
        public bool CoplayQuickBonus;

        [ProtoMember(7)]
        public int AttackPower;

        /// <summary>
        /// Sent as the enum's integer value, so renumbering CoplayType members changes what peers
        /// decode, while renaming them does not.
        /// </summary>
        [ProtoMember(8)]
        public CoplayType CoplayType;
    }

    [ProtoContract]
    [TypeAlias]
    public class PrStartGame : Core.Message.MessageBase
    {
        /// <summary>
        /// A null string is not written, so in that case the receiver sees null rather than an
        /// empty string.
        /// </summary>
        [ProtoMember(1)]
        public string FriendData;

        [ProtoMember(2)]
        public int RewardMaxCount;

        [ProtoMember(3)]
        public int DailyElementIndex;

        [ProtoMember(4)]
        public int DailyElementSubIndex;
    }

    /// <summary>
    /// Same members under the same tag numbers as PqFinishHordeGame, so both carry identical play
    /// statistics on the wire; PqFinishFriendRaidGame holds similar fields under shifted numbers.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqFinishGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public GameResult Result;

        [ProtoMember(2)]
        public float PlayTime;

        /// <summary>
        /// Numbered 14, above every other tag in this class, though declared next to PlayTime.
        /// </summary>
        [ProtoMember(14)]
        public float PauseTime;

        /// <summary>
        /// A byte, so only 0 to 255 waves can be reported.
        /// </summary>
        [ProtoMember(3)]
        public byte WaveProgress;

        [ProtoMember(4)]
        public float CoreHealth;

        [ProtoMember(5)]
        public int CoreMaxHp;

        [ProtoMember(6)]
        public int TotalCoreHeal;

        [ProtoMember(7)]
        public int TotalCoreDamage;

        [ProtoMember(8)]
        public int AttackPower;

        /// <summary>
        /// Counts are shorts, so values above 32767 cannot be represented.
        /// </summary>
        [ProtoMember(9)]
        public short SkillUseCount;

        [ProtoMember(10)]
        public short ManualMoveCount;

        [ProtoMember(11)]
        public float GameFpsAvg;

        [ProtoMember(12)]
        public float GameFpsMin;

        /// <summary>
        /// A null list and an empty list both encode to nothing, so the receiver may get null when
        /// no wave times were added.
        /// </summary>
        [ProtoMember(13)]
        public List<float> WavePlayTimes;
    }

    /// <summary>
    /// Unlike its neighbours it has no [TypeAlias]; here it travels only as the ResultStat field of
    /// PrFinishGame, PrQuickPlayGame, PrFinishHordeGame and PrFinishInfiniteGame.
    /// </summary>
    [ProtoContract]
    public class GameResultStat : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int Exp;

        [ProtoMember(2)]
        public float ExpBonusRatio;

        [ProtoMember(3)]
        public int Gold;

        [ProtoMember(4)]
        public float GoldBonusRatio;

        [ProtoMember(5)]
        public int Fame;

        [ProtoMember(6)]
        public float FameBonusRatio;

        /// <summary>
        /// Levels are shorts and exps are ints in two separate lists; nothing in this contract ties
        /// their lengths or order together.
        /// </summary>
        [ProtoMember(7)]
        public List<short> CharacterOldLevels;

        [ProtoMember(8)]
        public List<int> CharacterOldExps;

        [ProtoMember(9)]
        public bool RegionClear;

        [ProtoMember(10)]
        public bool RankUp;

        [ProtoMember(11)]
        public bool StageUnlocked;

        [ProtoMember(12)]
        public UserStageGrade StageGrade;

        [ProtoMember(13)]
        public bool NewStageGradeRecorded;

        /// <summary>
        /// Like every numeric field here, a value of 0 is not written by protobuf-net, so 0 and an
        /// absent field decode the same.
        /// </summary>
        [ProtoMember(14)]
        public int QuickPlayTicket;

        [ProtoMember(15)]
        public int UserExp;

        [ProtoMember(16)]
        public int UserOldLevel;

        [ProtoMember(17)]
        public int UserOldExp;
    }

    /// <summary>
    /// Tags 6 and 7 are declared before 4 and 5; the numbers, not source order, fix the encoding.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PrFinishGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public GameResultStat ResultStat;

        [ProtoMember(2)]
        public List<Data.Goods> Rewards;

        [ProtoMember(3)]
        public List<Data.Goods> RewardMores;

        /// <summary>
        /// Tag 6 here, while PrFinishHordeGame sends RewardExtras under tag 3, the number this
        /// class uses for RewardMores; code mapping one reply onto the other must go by member, not
        /// by number.
        /// </summary>
        [ProtoMember(6)]
        public List<Data.Goods> RewardExtras;

        [ProtoMember(7)]
        public List<Data.Goods> RegionMaxScoreRewards;

        [ProtoMember(4)]
        public List<int> FriendRewardIndices;

        [ProtoMember(5)]
        public FriendRaidData FriendRaidInstance;
    }
    
    /// <summary>
    /// Carries PqStartGame's coplay fields without AttackPower, and CoplayQuickBonus and
    /// CoplayFriendItem swap numbers (5 and 6 here, 6 and 5 there); tag 2 is unused here too.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqQuickPlayGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int StageId;

        [ProtoMember(3)]
        public byte TeamId;

        [ProtoMember(4)]
        public int CoplayUid;

        [ProtoMember(5)]
        public bool CoplayQuickBonus;

        [ProtoMember(6)]
        public UserItem CoplayFriendItem;

        [ProtoMember(8)]
        public bool CoplayFriendSecondaryItem;

        [ProtoMember(7)]
        public CoplayType CoplayType;
    }

    /// <summary>
    /// Uses the same numbers 1 to 5 for the same members as PrFinishGame, without RewardExtras and
    /// RegionMaxScoreRewards.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PrQuickPlayGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public GameResultStat ResultStat;

        [ProtoMember(2)]
        public List<Data.Goods> Rewards;

        [ProtoMember(3)]
        public List<Data.Goods> RewardMores;

        [ProtoMember(4)]
        public List<int> FriendRewardIndices;

        [ProtoMember(5)]
        public FriendRaidData FriendRaidInstance;
    }
    
    /// <summary>
    /// A FriendRewardIndex of 0 and IsSpecial false are omitted on the wire and read back as 0 and
    /// false.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqEndGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int FriendRewardIndex;

        [ProtoMember(2)]
        public bool IsSpecial;

        [ProtoMember(3)]
        public string Comment;
    }

    /// <summary>
    /// Same single-field shape as PqBuyRewardMore; the two differ only by type.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqContinueGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int ShopProductId;
    }

    [ProtoContract]
    [TypeAlias]
    public class PqBuyRewardMore : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int ShopProductId;
    }

    [ProtoContract]
    [TypeAlias]
    public class PrBuyRewardMore : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public List<Data.Goods> RewardMores;
    }

    /// <summary>
    /// Numbered contiguously 1 to 3, with none of PqStartGame's coplay fields.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqStartHordeGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int StageId;

        [ProtoMember(2)]
        public byte TeamId;

        [ProtoMember(3)]
        public int AttackPower;
    }

    /// <summary>
    /// Same two members as the end of PrStartGame, but under tags 1 and 2 instead of 3 and 4.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PrStartHordeGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int DailyElementIndex;

        [ProtoMember(2)]
        public int DailyElementSubIndex;
    }

    /// <summary>
    /// Any change to tags here should be mirrored in PqFinishGame if the two are to stay
    /// wire-identical.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqFinishHordeGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public GameResult Result;

        [ProtoMember(2)]
        public float PlayTime;

        [ProtoMember(14)]
        public float PauseTime;

        [ProtoMember(3)]
        public byte WaveProgress;

        [ProtoMember(4)]
        public float CoreHealth;

        [ProtoMember(5)]
        public int CoreMaxHp;

        [ProtoMember(6)]
        public int TotalCoreHeal;

        [ProtoMember(7)]
        public int TotalCoreDamage;

        [ProtoMember(8)]
        public int AttackPower;

        [ProtoMember(9)]
        public short SkillUseCount;

        [ProtoMember(10)]
        public short ManualMoveCount;

        [ProtoMember(11)]
        public float GameFpsAvg;

        [ProtoMember(12)]
        public float GameFpsMin;

        [ProtoMember(13)]
        public List<float> WavePlayTimes;
    }

    /// <summary>
    /// RewardExtras is tag 3 here, where PrFinishGame has RewardMores.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PrFinishHordeGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public GameResultStat ResultStat;

        [ProtoMember(2)]
        public List<Data.Goods> Rewards;

        [ProtoMember(3)]
        public List<Data.Goods> RewardExtras;
    }

    /// <summary>
    /// Numbered 1 to 5; InstanceId sits at tag 2, unlike PqQuickPlayFriendRaid, where TeamId is 3
    /// in both.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqStartFriendRaidGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int StageId;

        [ProtoMember(2)]
        public int InstanceId;

        [ProtoMember(3)]
        public byte TeamId;

        [ProtoMember(4)]
        public int AttackPower;

        [ProtoMember(5)]
        public int EnterableRaidCount;
    }

    /// <summary>
    /// Holds only the boss hit points as an int.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PrStartFriendRaidGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int BossHp;
    }

    /// <summary>
    /// InstanceId and AttackDamage take tags 2 and 3, pushing the shared statistics up by two
    /// compared with PqFinishGame (PlayTime 4 instead of 2, CoreHealth 6 instead of 4, GameFpsMin
    /// 14 instead of 12), PauseTime becomes 15, and there is no WavePlayTimes list.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqFinishFriendRaidGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public GameResult Result;

        [ProtoMember(2)]
        public int InstanceId;

        [ProtoMember(3)]
        public int AttackDamage;

        [ProtoMember(4)]
        public float PlayTime;

        [ProtoMember(15)]
        public float PauseTime;

        [ProtoMember(5)]
        public byte WaveProgress;

        [ProtoMember(6)]
        public float CoreHealth;

        [ProtoMember(7)]
        public int CoreMaxHp;

        [ProtoMember(8)]
        public int TotalCoreHeal;

        [ProtoMember(9)]
        public int TotalCoreDamage;

        [ProtoMember(10)]
        public int AttackPower;

        [ProtoMember(11)]
        public short SkillUseCount;

        [ProtoMember(12)]
        public short ManualMoveCount;

        [ProtoMember(13)]
        public float GameFpsAvg;

        [ProtoMember(14)]
        public float GameFpsMin;
    }

    /// <summary>
    /// Uses the same numbers 1 to 3 for the same members as PrQuickPlayFriendRaid.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PrFinishFriendRaidGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public FriendRaidData RaidInstance;

        [ProtoMember(2)]
        public List<Data.Goods> Rewards;

        [ProtoMember(3)]
        public List<Data.Goods> RewardMores;
    }
    
    /// <summary>
    /// Shares StageId, InstanceId and TeamId numbering with PqStartFriendRaidGame, but
    /// EnterableRaidCount is tag 4 here and 5 there, and AttackPower is absent.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqQuickPlayFriendRaid : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int StageId;

        [ProtoMember(2)]
        public int InstanceId;

        [ProtoMember(3)]
        public byte TeamId;

        [ProtoMember(4)]
        public int EnterableRaidCount;
    }

    [ProtoContract]
    [TypeAlias]
    public class PrQuickPlayFriendRaid : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public FriendRaidData RaidInstance;

        [ProtoMember(2)]
        public List<Data.Goods> Rewards;

        [ProtoMember(3)]
        public List<Data.Goods> RewardMores;
    }

    [ProtoContract]
    [TypeAlias]
    public class PqStartEndlessGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int StageId;
    }

    [ProtoContract]
    [TypeAlias]
    public class PrStartEndlessGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public List<EndlessScore> GroupUsers;
    }

    /// <summary>
    /// PauseTime is tag 4 though declared before Distance at tag 3; PqFinishInfiniteGame has the
    /// same members and numbers.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqFinishEndlessGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public GameResult Result;

        [ProtoMember(2)]
        public float PlayTime;

        [ProtoMember(4)]
        public float PauseTime;

        [ProtoMember(3)]
        public int Distance;
    }

    /// <summary>
    /// IsMaxDistance false is not written and reads back as false.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PrFinishEndlessGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public bool IsMaxDistance;

        [ProtoMember(2)]
        public int AccumDistance;

        [ProtoMember(3)]
        public List<Data.Goods> MaxDistanceRewards;

        [ProtoMember(4)]
        public List<Data.Goods> AccumDistanceRewards;
    }

    [ProtoContract]
    [TypeAlias]
    public class PqStartInfiniteGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int StageId;
    }

    /// <summary>
    /// Declares no fields of its own.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PrStartInfiniteGame : Core.Message.MessageBase
    {
    }

    /// <summary>
    /// Wire-identical to PqFinishEndlessGame, member for member.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqFinishInfiniteGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public GameResult Result;

        [ProtoMember(2)]
        public float PlayTime;

        [ProtoMember(4)]
        public float PauseTime;

        [ProtoMember(3)]
        public int Distance;
    }

    /// <summary>
    /// Returns only a GameResultStat, without the reward lists the other finish replies carry.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PrFinishInfiniteGame : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public GameResultStat ResultStat;
    }

    [ProtoContract]
    [TypeAlias]
    public class PqRewardInfiniteBestDistance : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int RewardIndex;
    }

    [ProtoContract]
    [TypeAlias]
    public class PrRewardInfiniteBestDistance : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public List<Data.Goods> BestDistanceRewards;
    }

    /// <summary>
    /// Holds a single int star count.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqWaveChange : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int StarCount;
    }

    [ProtoContract]
    [TypeAlias]
    public class PqCreateGuild : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public string Name;
    }

    /// <summary>
    /// Same members and numbers as PrJoinGuild.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PrCreateGuild : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public GuildDigestData GuildDigestData;

        [ProtoMember(2)]
        public List<GuildMemberDigest> GuildMembers;
    }

    [ProtoContract]
    [TypeAlias]
    public class PqCheckCreateGuildName : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public string Name;
    }

    /// <summary>
    /// No MessageBase base or [TypeAlias]; it is nested in PrCreateGuild, PrJoinGuild,
    /// PrGetGuildData, PrSearchGuild, PrGetRecommendedGuild and PrGetGuildDigests.
    /// </summary>
    [ProtoContract]
    public class GuildDigestData
    {
        [ProtoMember(1)]
        public int GuildId;

        [ProtoMember(2)]
        public string Name;

        [ProtoMember(3)]
        public int LeaderUid;

        [ProtoMember(4)]
        public string Notice;

        /// <summary>
        /// A short, so levels above 32767 cannot be represented.
        /// </summary>
        [ProtoMember(5)]
        public short Level;

        [ProtoMember(6)]
        public int Reputation;

        [ProtoMember(7)]
        public bool AutoApproval;
        
        // Rank
        [ProtoMember(8)]
        public int MaxScore;

        [ProtoMember(9)]
        public int MemberCount;

        /// <summary>
        /// Sent as the enum's integer value, as with CoplayType.
        /// </summary>
        [ProtoMember(10)]
        public EndlessGuildLeagueType LeagueType;
    }

    /// <summary>
    /// A plain record with no MessageBase base, nested as a list in PrCreateGuild, PrJoinGuild,
    /// PrGetGuildData and PrGetGuildMembers.
    /// </summary>
    [ProtoContract]
    public class GuildMemberDigest
    {
        [ProtoMember(1)]
        public int Uid;

        [ProtoMember(2)]
        public int Contribution;

        [ProtoMember(3)]
        public DateTime RegisterTime;
    }

    [ProtoContract]
    [TypeAlias]
    public class PqJoinGuild : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int GuildId;
    }

    [ProtoContract]
    [TypeAlias]
    public class PrJoinGuild : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public GuildDigestData GuildDigestData;

        [ProtoMember(2)]
        public List<GuildMemberDigest> GuildMembers;
    }

    [ProtoContract]
    [TypeAlias]
    public class PqSetGuildNotice : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public string Notice;
    }

    [ProtoContract]
    [TypeAlias]
    public class PqSetGuildAutoApproval : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public bool AutoApproval;
    }
    
    [ProtoContract]
    [TypeAlias]
    public class PqSetGuildLeader : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int LeaderUid;
    }

    /// <summary>
    /// Declares no fields of its own.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqGetGuildData : Core.Message.MessageBase
    {
    }
    
    /// <summary>
    /// Combines the guild digest and member list with both kinds of join request lists in one
    /// reply.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PrGetGuildData : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public GuildDigestData Guild;

        [ProtoMember(2)]
        public List<GuildMemberDigest> GuildMembers;

        [ProtoMember(3)]
        public List<GuildJoinRequest> JoinRequests;

        [ProtoMember(4)]
        public List<GuildUserJoinRequest> UserJoinRequests;
    }
    
    [ProtoContract]
    [TypeAlias]
    public class PqGetGuildMembers : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int GuildId;
    }
    
    [ProtoContract]
    [TypeAlias]
    public class PrGetGuildMembers : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public List<GuildMemberDigest> GuildMembers;
    }

    /// <summary>
    /// Ok false is omitted on the wire and decodes as false.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqConfirmGuildMemberRequest : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int Uid;

        [ProtoMember(2)]
        public bool Ok;
    }

    /// <summary>
    /// Keyed by GuildId, while GuildJoinRequest puts MemberUid under the same tag 1; both lists
    /// appear in PrGetGuildData.
    /// </summary>
    [ProtoContract]
    public class GuildUserJoinRequest
    {
        [ProtoMember(1)]
        public int GuildId;

        [ProtoMember(2)]
        public DateTime RequestTime;
    }

    [ProtoContract]
    [TypeAlias]
    public class PqGetGuildUserJoinRequests : Core.Message.MessageBase
    {
    }

    [ProtoContract]
    [TypeAlias]
    public class PrGetGuildUserJoinRequests : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public List<GuildUserJoinRequest> Requests;
    }

    /// <summary>
    /// Holds the member's uid and time only, with no guild id.
    /// </summary>
    [ProtoContract]
    public class GuildJoinRequest
    {
        [ProtoMember(1)]
        public int MemberUid;

        [ProtoMember(2)]
        public DateTime RequestTime;
    }
    
    [ProtoContract]
    [TypeAlias]
    public class PqGetGuildJoinRequests : Core.Message.MessageBase
    {
    }

    [ProtoContract]
    [TypeAlias]
    public class PrGetGuildJoinRequests : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public List<GuildJoinRequest> Requests;
    }

    [ProtoContract]
    [TypeAlias]
    public class PqCancelGuildJoinRequest : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public int GuildId;
    }

    [ProtoContract]
    [TypeAlias]
    public class PqSearchGuild : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public string Name;
    }

    [ProtoContract]
    [TypeAlias]
    public class PrSearchGuild : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public List<GuildDigestData> GuildList;
    }

    [ProtoContract]
    [TypeAlias]
    public class PqGetRecommendedGuild : Core.Message.MessageBase
    {
    }

    [ProtoContract]
    [TypeAlias]
    public class PrGetRecommendedGuild : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public List<GuildDigestData> GuildDigestDatas;
    }

    /// <summary>
    /// Holds a single Goods value.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqContributeToGuild : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public Goods Goods;
    }
    
    /// <summary>
    /// Nothing in this contract limits the list's length or removes duplicate ids.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqGetGuildDigests : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public List<int> GuildIdList;
    }

    [ProtoContract]
    [TypeAlias]
    public class PrGetGuildDigests : Core.Message.MessageBase
    {
        [ProtoMember(1)]
        public List<GuildDigestData> GuildList;
    }

    /// <summary>
    /// Declares no fields of its own.
    /// </summary>
    [ProtoContract]
    [TypeAlias]
    public class PqLeaveGuild : Core.Message.MessageBase
    {
    }
}
