/*
 * Declares one TrackableData protobuf tracker surrogate field for each tracked dictionary, typed
 * by its key and value, with no methods and no other state; every field holds null.
 */
using Core.Utility;
using GameCommon.Model;
using ProtoBuf;
using System;
using TrackableData;
using TrackableData.Protobuf;
namespace GameCommon.Model
{
    /// <summary>
    /// With no ProtoMember attributes and ImplicitFields left at its default, protobuf-net maps
    /// none of these fields when serializing this class itself.
    /// </summary>
    [ProtoContract]
    public class UserContextProtobufSurrogateDirectives
    {
        public TrackableDictionaryTrackerSurrogate<int, UserItem> Items = null;
        public TrackableDictionaryTrackerSurrogate<byte, UserTeam> Teams = null;
        public TrackableDictionaryTrackerSurrogate<byte, UserTeamEndless> TeamEndless = null;
        public TrackableDictionaryTrackerSurrogate<int, UserTank> Tanks = null;
        public TrackableDictionaryTrackerSurrogate<int, UserSoulStone> SoulStones = null;
        /// <summary>
        /// Cards, BaseCards and StageGrades share the byte-to-long pairing, but each still gets its
        /// own field.
        /// </summary>
        public TrackableDictionaryTrackerSurrogate<byte, long> Cards = null;
        public TrackableDictionaryTrackerSurrogate<byte, long> BaseCards = null;
        public TrackableDictionaryTrackerSurrogate<int, UserFriend> Friends = null;
        public TrackableDictionaryTrackerSurrogate<int, UserMission> Missions = null;
        public TrackableDictionaryTrackerSurrogate<byte, long> StageGrades = null;
        public TrackableDictionaryTrackerSurrogate<int, int> RegionMaxScores = null;
        public TrackableDictionaryTrackerSurrogate<int, UserPost> Posts = null;
        public TrackableDictionaryTrackerSurrogate<byte, UserPurchase> Purchases = null;
        public TrackableDictionaryTrackerSurrogate<short, short> ShopProductBuyCountsMonthly = null;
        /// <summary>
        /// Lacks the explicit initializer the other fields have, yet as a reference-typed field it
        /// also starts as null.
        /// </summary>
        public TrackableDictionaryTrackerSurrogate<int, short> RegionPlayCounts;
        public TrackableDictionaryTrackerSurrogate<short, short> ShopProductBuyCounts = null;
        /// <summary>
        /// The only pairing whose values are DateTime.
        /// </summary>
        public TrackableDictionaryTrackerSurrogate<short, DateTime> ShopProductBuyTimes = null;
        public TrackableDictionaryTrackerSurrogate<byte, short> GuildCoplayCount = null;
        public TrackableDictionaryTrackerSurrogate<byte, short> GuildFreeContributionCount = null;
        public TrackableDictionaryTrackerSurrogate<int, short> RegionDiscountCounts = null;
        public TrackableDictionaryTrackerSurrogate<int, short> StagePlayCounts = null;
    }
}
