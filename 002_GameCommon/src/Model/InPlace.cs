/*
 * Declares chat channel and message kinds, friend-request codes, a flag set for grow-package
 * rewards, and IUserContext. IUserContext is a protobuf contract that groups the tracked parts of
 * a user's state. It extends ITrackableContainer over itself and exposes the user record plus
 * dictionaries keyed by int, byte or short. Its properties carry protobuf tags and
 * TrackableProperty strings that split them into two groups: tags 1 to 14 are marked redis.ignore,
 * and tags 21 to 27 are marked sql.ignore with a named redis field.
 */
using System;

using GameCommon.Data;
using GameCommon;

using Type = System.Type;
using ProtoBuf;
using TemplateTable;
using TrackableData;

namespace GameCommon.Model {
    // /GameCommon/Model/ChatChannel.cs
    public enum ChatChannelType : byte {
        /// <summary>
        /// ChatChannelType is a byte enum, and None is 0 and the default.
        /// </summary>
        None = 0,

        Normal = 1,
        Private = 2,
        Guild = 3,
    }

    // /GameCommon/Model/ChatMessage.cs
    public enum ChatMessageType : byte {
        /// <summary>
        /// None is 0 and the default; the four message kinds take 1 to 4.
        /// </summary>
        None = 0,

        Notice = 1,
        Admin = 2,
        User = 3,
        Tip = 4,
    }

    // /GameCommon/Model/FriendRequestSubtype.cs
    public enum FriendRequestSubtype : int {
        /// <summary>
        /// Request is 0, so a default FriendRequestSubtype reads as Request.
        /// </summary>
        Request = 0,
        Requested = 1,
        Accepted = 2,
        Denied = 3,
    }

    // /GameCommon/Model/FriendRequestType.cs
    public enum FriendRequestType : int {
        None = 0,

        /// <summary>
        /// GroupRequest (20) through GroupRequestDenied (23) match FriendRequestSubtype's Request
        /// (0) through Denied (3) in the same order, offset by 20. DeleteGroup stands apart at 52.
        /// </summary>
        GroupRequest = 20,
        GroupRequested = 21,
        GroupRequestAccepted = 22,
        GroupRequestDenied = 23,

        DeleteGroup = 52,
    }

    // /GameCommon/Model/GrowPackageRewardFlag.cs
    [Flags]
    public enum GrowPackageRewardFlag : int {
        /// <summary>
        /// Flags lets values combine with bitwise OR. Start takes bit value 1, so further flags
        /// would need 2, 4, 8 and so on to stay distinct.
        /// </summary>
        Start = 1,
    }

    // /GameCommon/Model/IUserContext.cs
    [ProtoContract]
    public interface IUserContext : ITrackableContainer<IUserContext> {
        /// <summary>
        /// The tags run 1 to 14 and then 21 to 27, with 15 to 20 unused. The tag, not the
        /// declaration order, identifies each member in the serialized form, so a tag must not be
        /// reused for another property.
        /// </summary>
        [ProtoMember(1)]
        [TrackableProperty("redis.ignore")]
        TrackableUserData User { get; set; }

        [ProtoMember(2)]
        [TrackableProperty("redis.ignore")]
        TrackableDictionary<int, UserItem> Items { get; set; }

        [ProtoMember(3)]
        [TrackableProperty("redis.ignore")]
        TrackableDictionary<byte, UserTeam> Teams { get; set; }

        [ProtoMember(4)]
        [TrackableProperty("redis.ignore")]
        TrackableDictionary<byte, UserTeamEndless> TeamEndless { get; set; }

        [ProtoMember(5)]
        [TrackableProperty("redis.ignore")]
        TrackableDictionary<int, UserTank> Tanks { get; set; }

        [ProtoMember(6)]
        [TrackableProperty("redis.ignore")]
        TrackableDictionary<int, UserSoulStone> SoulStones { get; set; }

        [ProtoMember(7)]
        [TrackableProperty("redis.ignore")]
        TrackableDictionary<byte, long> Cards { get; set; }

        [ProtoMember(8)]
        [TrackableProperty("redis.ignore")]
        TrackableDictionary<byte, long> BaseCards { get; set; }

        [ProtoMember(9)]
        [TrackableProperty("redis.ignore")]
        TrackableDictionary<int, UserFriend> Friends { get; set; }

        [ProtoMember(10)]
        [TrackableProperty("redis.ignore")]
        TrackableDictionary<int, UserMission> Missions { get; set; }

        [ProtoMember(11)]
        [TrackableProperty("redis.ignore")]
        TrackableDictionary<byte, long> StageGrades { get; set; }

        [ProtoMember(12)]
        [TrackableProperty("redis.ignore")]
        TrackableDictionary<int, int> RegionMaxScores { get; set; }

        [ProtoMember(13)]
        [TrackableProperty("redis.ignore")]
        TrackableDictionary<int, UserPost> Posts { get; set; }

        [ProtoMember(14)]
        [TrackableProperty("redis.ignore")]
        TrackableDictionary<byte, UserPurchase> Purchases { get; set; }

        /// <summary>
        /// In this second group the redis.field name is set in the attribute and in several places
        /// differs from the property name. RegionPlayCounts is named RegionPlayCount,
        /// ShopProductBuyCounts is ShopQuota, and ShopProductBuyTimes is ShopBuyTime, so renaming
        /// the property leaves the field name unchanged.
        /// </summary>
        [ProtoMember(21)]
        [TrackableProperty("sql.ignore", "redis.field:RegionPlayCount")]
        TrackableDictionary<int, short> RegionPlayCounts { get; set; }

        [ProtoMember(22)]
        [TrackableProperty("sql.ignore", "redis.field:ShopQuota")]
        TrackableDictionary<short, short> ShopProductBuyCounts { get; set; }

        /// <summary>
        /// ShopProductBuyTimes uses the same short key type as ShopProductBuyCounts but holds
        /// DateTime values instead of counts.
        /// </summary>
        [ProtoMember(23)]
        [TrackableProperty("sql.ignore", "redis.field:ShopBuyTime")]
        TrackableDictionary<short, DateTime> ShopProductBuyTimes { get; set; }

        [ProtoMember(24)]
        [TrackableProperty("sql.ignore", "redis.field:GuildCoplayCount")]
        TrackableDictionary<byte, short> GuildCoplayCount { get; set; }

        [ProtoMember(25)]
        [TrackableProperty("sql.ignore", "redis.field:GuildFreeContributionCount")]
        TrackableDictionary<byte, short> GuildFreeContributionCount { get; set; }

        [ProtoMember(26)]
        [TrackableProperty("sql.ignore", "redis.field:RegionDiscountCount")]
        TrackableDictionary<int, short> RegionDiscountCounts { get; set; }

        /// <summary>
        /// StagePlayCounts uses int keys and short counts, the same shape as RegionPlayCounts and
        /// RegionDiscountCounts.
        /// </summary>
        [ProtoMember(27)]
        [TrackableProperty("sql.ignore", "redis.field:StagePlayCount")]
        TrackableDictionary<int, short> StagePlayCounts { get; set; }
    }
}
