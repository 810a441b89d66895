/*
 * Holds one user's game state as twenty-one trackable children: a single user record plus twenty
 * keyed dictionaries. One TrackableUserContextTracker can record changes across all of them.
 * Assigning Tracker hands each child its matching sub-tracker. Each public child setter detaches
 * the outgoing child and attaches the incoming one, so the wiring survives replacement from either
 * side. Changed, GetChildTrackable and GetChildTrackables let callers read change state and walk
 * the children by string names equal to the property names. The ProtoContract and ProtoMember
 * attributes define the protobuf layout, and trackers take no part in it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using TrackableData;

namespace GameCommon.Model
{
    /// <summary>
    /// protobuf-net reads and writes only the members marked ProtoMember below, identified by their
    /// numbers rather than their names. The tracker fields carry no ProtoMember, so they exist only
    /// at runtime and never travel with serialized data.
    /// </summary>
    [ProtoContract]
    public class TrackableUserContext : IUserContext, ITrackableContainer<IUserContext>, ITrackable<IUserContext>, ITrackable, ITrackableContainer
    {
        /// <summary>
        /// Backing store shared by the public Tracker and all three explicit interface views. Null
        /// means nothing done to this context or its children is being recorded.
        /// </summary>
        [IgnoreDataMember]
        TrackableUserContextTracker _tracker;

        /// <summary>
        /// This setter is the single point where the whole tree is rewired. Each child receives its
        /// own sub-tracker from the new value, or null when value is null, which detaches every
        /// child at once. Each line dereferences the child, so every child property must be
        /// non-null when this runs; the field initializers guarantee that for a freshly constructed
        /// context.
        /// </summary>
        [IgnoreDataMember]
        public TrackableUserContextTracker Tracker
        {
            get => _tracker;
            set
            {
                _tracker = value;
                // User is a single object rather than a dictionary, but it takes its sub-tracker
                // the same way. Each following line pairs a dictionary with the tracker member of
                // the same name plus "Tracker".
                User.Tracker = value?.UserTracker;
                Items.Tracker = value?.ItemsTracker;
                Teams.Tracker = value?.TeamsTracker;
                TeamEndless.Tracker = value?.TeamEndlessTracker;
                Tanks.Tracker = value?.TanksTracker;
                SoulStones.Tracker = value?.SoulStonesTracker;
                Cards.Tracker = value?.CardsTracker;
                BaseCards.Tracker = value?.BaseCardsTracker;
                Friends.Tracker = value?.FriendsTracker;
                Missions.Tracker = value?.MissionsTracker;
                StageGrades.Tracker = value?.StageGradesTracker;
                RegionMaxScores.Tracker = value?.RegionMaxScoresTracker;
                Posts.Tracker = value?.PostsTracker;
                Purchases.Tracker = value?.PurchasesTracker;
                RegionPlayCounts.Tracker = value?.RegionPlayCountsTracker;
                ShopProductBuyCounts.Tracker = value?.ShopProductBuyCountsTracker;
                ShopProductBuyTimes.Tracker = value?.ShopProductBuyTimesTracker;
                GuildCoplayCount.Tracker = value?.GuildCoplayCountTracker;
                GuildFreeContributionCount.Tracker = value?.GuildFreeContributionCountTracker;
                RegionDiscountCounts.Tracker = value?.RegionDiscountCountsTracker;
                StagePlayCounts.Tracker = value?.StagePlayCountsTracker;
            }
        }

        /// <summary>
        /// Reports false whenever no tracker is attached, even if data was edited, because
        /// untracked edits are not recorded anywhere. Once a tracker is attached, the answer comes
        /// entirely from its HasChange.
        /// </summary>
        public bool Changed => Tracker != null && Tracker.HasChange;

        /// <summary>
        /// The three explicit interface views share the one _tracker field and route writes through
        /// the public setter, so child rewiring happens for them too. Their casts mean a tracker of
        /// any other type throws InvalidCastException, while null passes the cast and detaches the
        /// tree.
        /// </summary>
        ITracker ITrackable.Tracker
        {
            get => Tracker;
            set => Tracker = (TrackableUserContextTracker) value;
        }

        /// <summary>
        /// Generic ITrackable view over the same field, with the same cast rule.
        /// </summary>
        ITracker<IUserContext> ITrackable<IUserContext>.Tracker
        {
            get => Tracker;
            set => Tracker = (TrackableUserContextTracker) value;
        }

        /// <summary>
        /// Container view, again limited by the cast to a TrackableUserContextTracker or null.
        /// </summary>
        IContainerTracker<IUserContext> ITrackableContainer<IUserContext>.Tracker
        {
            get => Tracker;
            set => Tracker = (TrackableUserContextTracker) value;
        }

        /// <summary>
        /// Finds a child by its exact, case-sensitive property name: "Items" returns the Items
        /// dictionary and "items" returns null. The name is cast to string, so a non-string key
        /// such as an int throws InvalidCastException. A null name casts to a null string, matches
        /// no case and falls to default. The result can also be null when that child's property was
        /// set to null.
        /// </summary>
        public ITrackable GetChildTrackable(object name)
        {
            switch ((string) name)
            {
                case "User":
                    return User;
                case "Items":
                    return Items;
                case "Teams":
                    return Teams;
                case "TeamEndless":
                    return TeamEndless;
                case "Tanks":
                    return Tanks;
                case "SoulStones":
                    return SoulStones;
                case "Cards":
                    return Cards;
                case "BaseCards":
                    return BaseCards;
                case "Friends":
                    return Friends;
                case "Missions":
                    return Missions;
                case "StageGrades":
                    return StageGrades;
                case "RegionMaxScores":
                    return RegionMaxScores;
                case "Posts":
                    return Posts;
                case "Purchases":
                    return Purchases;
                case "RegionPlayCounts":
                    return RegionPlayCounts;
                case "ShopProductBuyCounts":
                    return ShopProductBuyCounts;
                case "ShopProductBuyTimes":
                    return ShopProductBuyTimes;
                case "GuildCoplayCount":
                    return GuildCoplayCount;
                case "GuildFreeContributionCount":
                    return GuildFreeContributionCount;
                case "RegionDiscountCounts":
                    return RegionDiscountCounts;
                case "StagePlayCounts":
                    return StagePlayCounts;
                // Unknown names give null instead of throwing, so callers must check the result
                // before using it.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Lazy iterator that reads nothing until enumerated, then reads each child property only
        /// when its block is reached. Pairs come out in the fixed order below, keyed by the same
        /// strings GetChildTrackable accepts. Null children are skipped in both modes. With
        /// changedOnly true, a child appears only if its own Changed is true. For example, if just
        /// Items and Posts were edited, the sequence is ("Items", Items) then ("Posts", Posts).
        /// </summary>
        public IEnumerable<KeyValuePair<object, ITrackable>> GetChildTrackables(bool changedOnly = false)
        {
            {
                // Each block copies the property into a local, so the null check and the yielded
                // pair refer to the same instance.
                var child = User;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("User", child);
            }
            {
                var child = Items;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("Items", child);
            }
            {
                var child = Teams;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("Teams", child);
            }
            {
                var child = TeamEndless;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("TeamEndless", child);
            }
            {
                var child = Tanks;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("Tanks", child);
            }
            {
                var child = SoulStones;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("SoulStones", child);
            }
            {
                var child = Cards;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("Cards", child);
            }
            {
                var child = BaseCards;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("BaseCards", child);
            }
            {
                var child = Friends;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("Friends", child);
            }
            {
                // Children with no attached tracker report Changed as false, so changedOnly
                // filtering leaves them out.
                var child = Missions;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("Missions", child);
            }
            {
                var child = StageGrades;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("StageGrades", child);
            }
            {
                var child = RegionMaxScores;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("RegionMaxScores", child);
            }
            {
                var child = Posts;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("Posts", child);
            }
            {
                var child = Purchases;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("Purchases", child);
            }
            {
                var child = RegionPlayCounts;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("RegionPlayCounts", child);
            }
            {
                var child = ShopProductBuyCounts;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("ShopProductBuyCounts", child);
            }
            {
                var child = ShopProductBuyTimes;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("ShopProductBuyTimes", child);
            }
            {
                var child = GuildCoplayCount;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("GuildCoplayCount", child);
            }
            {
                var child = GuildFreeContributionCount;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("GuildFreeContributionCount", child);
            }
            {
                var child = RegionDiscountCounts;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("RegionDiscountCounts", child);
            }
            {
                // Final block. The names here, the cases in GetChildTrackable and the lines in the
                // Tracker setter list the same twenty-one children, and a child added to one list
                // needs adding to the others.
                var child = StagePlayCounts;
                if (child != null && (!changedOnly || child.Changed))
                    yield return new KeyValuePair<object, ITrackable>("StagePlayCounts", child);
            }
        }

        /// <summary>
        /// Every child starts as an empty instance, so a new context has no null children before
        /// any tracker is attached.
        /// </summary>
        private TrackableUserData _User = new TrackableUserData();
        /// <summary>
        /// Field numbers are the protobuf wire identity. Changing a number stops data written under
        /// the old number from reaching this member.
        /// </summary>
        [ProtoMember(1)]
        public TrackableUserData User
        {
            get { return _User; }
            // First detaches the outgoing child so it drops its sub-tracker, then attaches the
            // incoming one to UserTracker, or to null when this context is untracked. Assigning
            // the instance already held detaches and then reattaches it, leaving it attached. The
            // setter records nothing in the tracker itself. Null is accepted, but a later Tracker
            // assignment dereferences User.
            set
            {
                if (_User != null)
                    _User.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.UserTracker;
                _User = value;
            }
        }

        /// <summary>
        /// The IUserContext view writes the field directly and does no tracker wiring. An object
        /// assigned here keeps whatever tracker it already had, and the outgoing object keeps its
        /// reference to this context's sub-tracker.
        /// </summary>
        TrackableUserData IUserContext.User
        {
            get { return _User; }
            set { _User = value; }
        }

        /// <summary>
        /// Items are keyed by int and wired to ItemsTracker.
        /// </summary>
        private TrackableDictionary<int, UserItem> _Items = new TrackableDictionary<int, UserItem>();
        [ProtoMember(2)]
        public TrackableDictionary<int, UserItem> Items
        {
            get { return _Items; }
            // Same detach-then-attach sequence as User, against ItemsTracker.
            set
            {
                if (_Items != null)
                    _Items.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.ItemsTracker;
                _Items = value;
            }
        }

        /// <summary>
        /// Direct field access like the User interface view, bypassing the wiring done by the
        /// public setter.
        /// </summary>
        TrackableDictionary<int, UserItem> IUserContext.Items
        {
            get { return _Items; }
            set { _Items = value; }
        }

        /// <summary>
        /// The byte key limits Teams to 256 distinct entries, keys 0 through 255. The same limit
        /// applies to every byte-keyed dictionary here.
        /// </summary>
        private TrackableDictionary<byte, UserTeam> _Teams = new TrackableDictionary<byte, UserTeam>();
        [ProtoMember(3)]
        public TrackableDictionary<byte, UserTeam> Teams
        {
            get { return _Teams; }
            // Detach-then-attach against TeamsTracker, so the outgoing dictionary drops its
            // sub-tracker.
            set
            {
                if (_Teams != null)
                    _Teams.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.TeamsTracker;
                _Teams = value;
            }
        }

        TrackableDictionary<byte, UserTeam> IUserContext.Teams
        {
            get { return _Teams; }
            set { _Teams = value; }
        }

        /// <summary>
        /// TeamEndless is a separate byte-keyed dictionary with its own TeamEndlessTracker, tracked
        /// independently of Teams.
        /// </summary>
        private TrackableDictionary<byte, UserTeamEndless> _TeamEndless = new TrackableDictionary<byte, UserTeamEndless>();
        [ProtoMember(4)]
        public TrackableDictionary<byte, UserTeamEndless> TeamEndless
        {
            get { return _TeamEndless; }
            set
            {
                if (_TeamEndless != null)
                    _TeamEndless.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.TeamEndlessTracker;
                _TeamEndless = value;
            }
        }

        /// <summary>
        /// Plain field access with no tracker wiring.
        /// </summary>
        TrackableDictionary<byte, UserTeamEndless> IUserContext.TeamEndless
        {
            get { return _TeamEndless; }
            set { _TeamEndless = value; }
        }

        /// <summary>
        /// Tanks are keyed by int and wired to TanksTracker.
        /// </summary>
        private TrackableDictionary<int, UserTank> _Tanks = new TrackableDictionary<int, UserTank>();
        [ProtoMember(5)]
        public TrackableDictionary<int, UserTank> Tanks
        {
            get { return _Tanks; }
            set
            {
                if (_Tanks != null)
                    _Tanks.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.TanksTracker;
                _Tanks = value;
            }
        }

        TrackableDictionary<int, UserTank> IUserContext.Tanks
        {
            get { return _Tanks; }
            set { _Tanks = value; }
        }

        /// <summary>
        /// SoulStones are keyed by int and wired to SoulStonesTracker.
        /// </summary>
        private TrackableDictionary<int, UserSoulStone> _SoulStones = new TrackableDictionary<int, UserSoulStone>();
        [ProtoMember(6)]
        public TrackableDictionary<int, UserSoulStone> SoulStones
        {
            get { return _SoulStones; }
            set
            {
                if (_SoulStones != null)
                    _SoulStones.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.SoulStonesTracker;
                _SoulStones = value;
            }
        }

        TrackableDictionary<int, UserSoulStone> IUserContext.SoulStones
        {
            get { return _SoulStones; }
            set { _SoulStones = value; }
        }

        /// <summary>
        /// Cards maps byte keys to long values, with at most 256 entries.
        /// </summary>
        private TrackableDictionary<byte, long> _Cards = new TrackableDictionary<byte, long>();
        [ProtoMember(7)]
        public TrackableDictionary<byte, long> Cards
        {
            get { return _Cards; }
            set
            {
                if (_Cards != null)
                    _Cards.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.CardsTracker;
                _Cards = value;
            }
        }

        TrackableDictionary<byte, long> IUserContext.Cards
        {
            get { return _Cards; }
            set { _Cards = value; }
        }

        /// <summary>
        /// BaseCards has the same key and value types as Cards but its own field number and
        /// BaseCardsTracker, so the two change independently.
        /// </summary>
        private TrackableDictionary<byte, long> _BaseCards = new TrackableDictionary<byte, long>();
        [ProtoMember(8)]
        public TrackableDictionary<byte, long> BaseCards
        {
            get { return _BaseCards; }
            set
            {
                if (_BaseCards != null)
                    _BaseCards.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.BaseCardsTracker;
                _BaseCards = value;
            }
        }

        TrackableDictionary<byte, long> IUserContext.BaseCards
        {
            get { return _BaseCards; }
            set { _BaseCards = value; }
        }

        /// <summary>
        /// Friends are keyed by int and wired to FriendsTracker.
        /// </summary>
        private TrackableDictionary<int, UserFriend> _Friends = new TrackableDictionary<int, UserFriend>();
        [ProtoMember(9)]
        public TrackableDictionary<int, UserFriend> Friends
        {
            get { return _Friends; }
            set
            {
                if (_Friends != null)
                    _Friends.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.FriendsTracker;
                _Friends = value;
            }
        }

        TrackableDictionary<int, UserFriend> IUserContext.Friends
        {
            get { return _Friends; }
            set { _Friends = value; }
        }

        /// <summary>
        /// Missions are keyed by int and wired to MissionsTracker.
        /// </summary>
        private TrackableDictionary<int, UserMission> _Missions = new TrackableDictionary<int, UserMission>();
        [ProtoMember(10)]
        public TrackableDictionary<int, UserMission> Missions
        {
            get { return _Missions; }
            set
            {
                if (_Missions != null)
                    _Missions.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.MissionsTracker;
                _Missions = value;
            }
        }

        TrackableDictionary<int, UserMission> IUserContext.Missions
        {
            get { return _Missions; }
            set { _Missions = value; }
        }

        /// <summary>
        /// StageGrades maps byte keys to long values, with the same 256-key limit as Cards.
        /// </summary>
        private TrackableDictionary<byte, long> _StageGrades = new TrackableDictionary<byte, long>();
        [ProtoMember(11)]
        public TrackableDictionary<byte, long> StageGrades
        {
            get { return _StageGrades; }
            set
            {
                if (_StageGrades != null)
                    _StageGrades.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.StageGradesTracker;
                _StageGrades = value;
            }
        }

        TrackableDictionary<byte, long> IUserContext.StageGrades
        {
            get { return _StageGrades; }
            set { _StageGrades = value; }
        }

        /// <summary>
        /// RegionMaxScores maps int to int, with plain value types on both sides.
        /// </summary>
        private TrackableDictionary<int, int> _RegionMaxScores = new TrackableDictionary<int, int>();
        [ProtoMember(12)]
        public TrackableDictionary<int, int> RegionMaxScores
        {
            get { return _RegionMaxScores; }
            set
            {
                if (_RegionMaxScores != null)
                    _RegionMaxScores.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.RegionMaxScoresTracker;
                _RegionMaxScores = value;
            }
        }

        TrackableDictionary<int, int> IUserContext.RegionMaxScores
        {
            get { return _RegionMaxScores; }
            set { _RegionMaxScores = value; }
        }

        /// <summary>
        /// Posts are keyed by int and wired to PostsTracker.
        /// </summary>
        private TrackableDictionary<int, UserPost> _Posts = new TrackableDictionary<int, UserPost>();
        [ProtoMember(13)]
        public TrackableDictionary<int, UserPost> Posts
        {
            get { return _Posts; }
            set
            {
                if (_Posts != null)
                    _Posts.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.PostsTracker;
                _Posts = value;
            }
        }

        TrackableDictionary<int, UserPost> IUserContext.Posts
        {
            get { return _Posts; }
            set { _Posts = value; }
        }

        /// <summary>
        /// Purchases are byte-keyed, so at most 256 entries.
        /// </summary>
        private TrackableDictionary<byte, UserPurchase> _Purchases = new TrackableDictionary<byte, UserPurchase>();
        [ProtoMember(14)]
        public TrackableDictionary<byte, UserPurchase> Purchases
        {
            get { return _Purchases; }
            set
            {
                if (_Purchases != null)
                    _Purchases.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.PurchasesTracker;
                _Purchases = value;
            }
        }

        /// <summary>
        /// Plain field access with no tracker wiring.
        /// </summary>
        TrackableDictionary<byte, UserPurchase> IUserContext.Purchases
        {
            get { return _Purchases; }
            set { _Purchases = value; }
        }

        private TrackableDictionary<int, short> _RegionPlayCounts = new TrackableDictionary<int, short>();
        /// <summary>
        /// Field numbers jump from 14 to 21, and 15 through 20 are not assigned in this contract.
        /// protobuf allows such gaps, and these members keep their own numbers from 21 onward.
        /// </summary>
        [ProtoMember(21)]
        public TrackableDictionary<int, short> RegionPlayCounts
        {
            get { return _RegionPlayCounts; }
            set
            {
                if (_RegionPlayCounts != null)
                    _RegionPlayCounts.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.RegionPlayCountsTracker;
                _RegionPlayCounts = value;
            }
        }

        TrackableDictionary<int, short> IUserContext.RegionPlayCounts
        {
            get { return _RegionPlayCounts; }
            set { _RegionPlayCounts = value; }
        }

        /// <summary>
        /// Both key and value are short, so stored counts range from -32768 to 32767.
        /// </summary>
        private TrackableDictionary<short, short> _ShopProductBuyCounts = new TrackableDictionary<short, short>();
        [ProtoMember(22)]
        public TrackableDictionary<short, short> ShopProductBuyCounts
        {
            get { return _ShopProductBuyCounts; }
            set
            {
                if (_ShopProductBuyCounts != null)
                    _ShopProductBuyCounts.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.ShopProductBuyCountsTracker;
                _ShopProductBuyCounts = value;
            }
        }

        TrackableDictionary<short, short> IUserContext.ShopProductBuyCounts
        {
            get { return _ShopProductBuyCounts; }
            set { _ShopProductBuyCounts = value; }
        }

        /// <summary>
        /// Values are System.DateTime, and this class does no conversion of them.
        /// </summary>
        private TrackableDictionary<short, System.DateTime> _ShopProductBuyTimes = new TrackableDictionary<short, System.DateTime>();
        [ProtoMember(23)]
        public TrackableDictionary<short, System.DateTime> ShopProductBuyTimes
        {
            get { return _ShopProductBuyTimes; }
            set
            {
                if (_ShopProductBuyTimes != null)
                    _ShopProductBuyTimes.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.ShopProductBuyTimesTracker;
                _ShopProductBuyTimes = value;
            }
        }

        TrackableDictionary<short, System.DateTime> IUserContext.ShopProductBuyTimes
        {
            get { return _ShopProductBuyTimes; }
            set { _ShopProductBuyTimes = value; }
        }

        /// <summary>
        /// GuildCoplayCount is a byte-keyed dictionary with short values.
        /// </summary>
        private TrackableDictionary<byte, short> _GuildCoplayCount = new TrackableDictionary<byte, short>();
        [ProtoMember(24)]
        public TrackableDictionary<byte, short> GuildCoplayCount
        {
            get { return _GuildCoplayCount; }
            set
            {
                if (_GuildCoplayCount != null)
                    _GuildCoplayCount.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.GuildCoplayCountTracker;
                _GuildCoplayCount = value;
            }
        }

        TrackableDictionary<byte, short> IUserContext.GuildCoplayCount
        {
            get { return _GuildCoplayCount; }
            set { _GuildCoplayCount = value; }
        }

        /// <summary>
        /// GuildFreeContributionCount has the same key and value types as GuildCoplayCount but is
        /// tracked separately.
        /// </summary>
        private TrackableDictionary<byte, short> _GuildFreeContributionCount = new TrackableDictionary<byte, short>();
        [ProtoMember(25)]
        public TrackableDictionary<byte, short> GuildFreeContributionCount
        {
            get { return _GuildFreeContributionCount; }
            set
            {
                if (_GuildFreeContributionCount != null)
                    _GuildFreeContributionCount.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.GuildFreeContributionCountTracker;
                _GuildFreeContributionCount = value;
            }
        }

        TrackableDictionary<byte, short> IUserContext.GuildFreeContributionCount
        {
            get { return _GuildFreeContributionCount; }
            set { _GuildFreeContributionCount = value; }
        }

        /// <summary>
        /// RegionDiscountCounts maps int keys to short counts.
        /// </summary>
        private TrackableDictionary<int, short> _RegionDiscountCounts = new TrackableDictionary<int, short>();
        [ProtoMember(26)]
        public TrackableDictionary<int, short> RegionDiscountCounts
        {
            get { return _RegionDiscountCounts; }
            set
            {
                if (_RegionDiscountCounts != null)
                    _RegionDiscountCounts.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.RegionDiscountCountsTracker;
                _RegionDiscountCounts = value;
            }
        }

        TrackableDictionary<int, short> IUserContext.RegionDiscountCounts
        {
            get { return _RegionDiscountCounts; }
            set { _RegionDiscountCounts = value; }
        }

        /// <summary>
        /// StagePlayCounts holds field number 27, the highest in this contract.
        /// </summary>
        private TrackableDictionary<int, short> _StagePlayCounts = new TrackableDictionary<int, short>();
        [ProtoMember(27)]
        public TrackableDictionary<int, short> StagePlayCounts
        {
            get { return _StagePlayCounts; }
            set
            {
                // As in every setter here, the outgoing dictionary is detached before the incoming
                // one is attached to its sub-tracker.
                if (_StagePlayCounts != null)
                    _StagePlayCounts.Tracker = null;
                if (value != null)
                    value.Tracker = Tracker?.StagePlayCountsTracker;
                _StagePlayCounts = value;
            }
        }

        /// <summary>
        /// Last interface view, writing the field directly like the others.
        /// </summary>
        TrackableDictionary<int, short> IUserContext.StagePlayCounts
        {
            get { return _StagePlayCounts; }
            set { _StagePlayCounts = value; }
        }
    }
}
