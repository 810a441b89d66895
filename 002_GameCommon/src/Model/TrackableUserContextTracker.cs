/*
 * Bundles per-member change trackers for a user context into one protobuf-serializable tracker, so
 * a batch of changes to the user's data and its many keyed collections can be inspected,
 * serialized and replayed as one object. Each operation walks the same fixed set of child trackers
 * in declaration order and skips any child that is null. ApplyTo pushes the recorded changes onto
 * an IUserContext or into another tracker of this type, and RollbackTo hands the same targets to
 * each child's RollbackTo. Clear resets every child, while HasChange and ToString report only the
 * children that recorded something. The object and interface overloads cast their argument and
 * delegate to the typed overloads.
 */
using System;
using System.Text;
using ProtoBuf;
using TrackableData;
using TrackableData.Protobuf;

namespace GameCommon.Model
{
    /// <summary>
    /// The contract has no fields of its own; its state is entirely the child trackers below, each
    /// paired by name with a member of IUserContext in ApplyTo and RollbackTo. Adding a tracked
    /// member means adding a property here and a matching step in ToString, HasChange, Clear and
    /// all four typed ApplyTo and RollbackTo bodies, because any operation that lacks the step
    /// silently skips that member.
    /// </summary>
    [ProtoContract]
    public class TrackableUserContextTracker : IContainerTracker<IUserContext>
    {
        /// <summary>
        /// This is the only POCO tracker: it records changes to properties of the single IUserData
        /// object, while every other child is a dictionary tracker that records keyed entries. Each
        /// child starts as a new empty tracker, but the public setter lets callers replace it or
        /// set it to null, which is why every method below null-checks it first.
        /// </summary>
        [ProtoMember(1)] public TrackablePocoTracker<IUserData> UserTracker { get; set; } = new TrackablePocoTracker<IUserData>();
        /// <summary>
        /// Protobuf tags are fixed per property, so changing one or reusing it for a different
        /// tracker means previously serialized data no longer decodes into the same member.
        /// </summary>
        [ProtoMember(2)] public TrackableDictionaryTracker<int, UserItem> ItemsTracker { get; set; } = new TrackableDictionaryTracker<int, UserItem>();
        [ProtoMember(3)] public TrackableDictionaryTracker<byte, UserTeam> TeamsTracker { get; set; } = new TrackableDictionaryTracker<byte, UserTeam>();
        [ProtoMember(4)] public TrackableDictionaryTracker<byte, UserTeamEndless> TeamEndlessTracker { get; set; } = new TrackableDictionaryTracker<byte, UserTeamEndless>();
        [ProtoMember(5)] public TrackableDictionaryTracker<int, UserTank> TanksTracker { get; set; } = new TrackableDictionaryTracker<int, UserTank>();
        [ProtoMember(6)] public TrackableDictionaryTracker<int, UserSoulStone> SoulStonesTracker { get; set; } = new TrackableDictionaryTracker<int, UserSoulStone>();
        /// <summary>
        /// Cards, BaseCards and StageGrades share the same byte-to-long shape, so mixing them up
        /// still compiles; ApplyTo and RollbackTo pair each one only with its same-named
        /// IUserContext member.
        /// </summary>
        [ProtoMember(7)] public TrackableDictionaryTracker<byte, long> CardsTracker { get; set; } = new TrackableDictionaryTracker<byte, long>();
        [ProtoMember(8)] public TrackableDictionaryTracker<byte, long> BaseCardsTracker { get; set; } = new TrackableDictionaryTracker<byte, long>();
        [ProtoMember(9)] public TrackableDictionaryTracker<int, UserFriend> FriendsTracker { get; set; } = new TrackableDictionaryTracker<int, UserFriend>();
        [ProtoMember(10)] public TrackableDictionaryTracker<int, UserMission> MissionsTracker { get; set; } = new TrackableDictionaryTracker<int, UserMission>();
        [ProtoMember(11)] public TrackableDictionaryTracker<byte, long> StageGradesTracker { get; set; } = new TrackableDictionaryTracker<byte, long>();
        [ProtoMember(12)] public TrackableDictionaryTracker<int, int> RegionMaxScoresTracker { get; set; } = new TrackableDictionaryTracker<int, int>();
        [ProtoMember(13)] public TrackableDictionaryTracker<int, UserPost> PostsTracker { get; set; } = new TrackableDictionaryTracker<int, UserPost>();
        [ProtoMember(14)] public TrackableDictionaryTracker<byte, UserPurchase> PurchasesTracker { get; set; } = new TrackableDictionaryTracker<byte, UserPurchase>();
        /// <summary>
        /// Tag numbering jumps from 14 to 21 here, and no property in this class uses 15 to 20, so
        /// a new tracker needs a tag that collides with none of the ones listed.
        /// </summary>
        [ProtoMember(21)] public TrackableDictionaryTracker<int, short> RegionPlayCountsTracker { get; set; } = new TrackableDictionaryTracker<int, short>();
        [ProtoMember(22)] public TrackableDictionaryTracker<short, short> ShopProductBuyCountsTracker { get; set; } = new TrackableDictionaryTracker<short, short>();
        /// <summary>
        /// This is the only child whose values are DateTime rather than numbers or entity types,
        /// and it is keyed by short, like ShopProductBuyCountsTracker.
        /// </summary>
        [ProtoMember(23)] public TrackableDictionaryTracker<short, DateTime> ShopProductBuyTimesTracker { get; set; } = new TrackableDictionaryTracker<short, DateTime>();
        [ProtoMember(24)] public TrackableDictionaryTracker<byte, short> GuildCoplayCountTracker { get; set; } = new TrackableDictionaryTracker<byte, short>();
        [ProtoMember(25)] public TrackableDictionaryTracker<byte, short> GuildFreeContributionCountTracker { get; set; } = new TrackableDictionaryTracker<byte, short>();
        [ProtoMember(26)] public TrackableDictionaryTracker<int, short> RegionDiscountCountsTracker { get; set; } = new TrackableDictionaryTracker<int, short>();
        [ProtoMember(27)] public TrackableDictionaryTracker<int, short> StagePlayCountsTracker { get; set; } = new TrackableDictionaryTracker<int, short>();

        /// <summary>
        /// Builds a one-line summary that names only the children with changes, in declaration
        /// order, each label followed by that child's own ToString. For example, if only Items and
        /// Posts changed, the result is "{ Items:&lt;items text&gt;, Posts:&lt;posts text&gt; }";
        /// with no changes it is "{  }", the two padding spaces with nothing between them.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{ ");
            // fFirst stays true until the first changed child is written, so a separator goes
            // before every entry except the first and no trailing comma appears.
            bool fFirst = true;
            // A null child is left out just like an unchanged one; without this check, reading
            // HasChange on it would throw NullReferenceException.
            if(null != UserTracker)
            {
                if (UserTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("User:");
                    sb.Append(UserTracker.ToString());
                }
            }
            if(null != ItemsTracker)
            {
                if (ItemsTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("Items:");
                    sb.Append(ItemsTracker.ToString());
                }
            }
            if(null != TeamsTracker)
            {
                if (TeamsTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("Teams:");
                    sb.Append(TeamsTracker.ToString());
                }
            }
            if(null != TeamEndlessTracker)
            {
                if (TeamEndlessTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("TeamEndless:");
                    sb.Append(TeamEndlessTracker.ToString());
                }
            }
            if(null != TanksTracker)
            {
                if (TanksTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("Tanks:");
                    sb.Append(TanksTracker.ToString());
                }
            }
            if(null != SoulStonesTracker)
            {
                if (SoulStonesTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("SoulStones:");
                    sb.Append(SoulStonesTracker.ToString());
                }
            }
            if(null != CardsTracker)
            {
                if (CardsTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("Cards:");
                    sb.Append(CardsTracker.ToString());
                }
            }
            if(null != BaseCardsTracker)
            {
                if (BaseCardsTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("BaseCards:");
                    sb.Append(BaseCardsTracker.ToString());
                }
            }
            if(null != FriendsTracker)
            {
                if (FriendsTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("Friends:");
                    sb.Append(FriendsTracker.ToString());
                }
            }
            if(null != MissionsTracker)
            {
                if (MissionsTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("Missions:");
                    sb.Append(MissionsTracker.ToString());
                }
            }
            if(null != StageGradesTracker)
            {
                if (StageGradesTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("StageGrades:");
                    sb.Append(StageGradesTracker.ToString());
                }
            }
            if(null != RegionMaxScoresTracker)
            {
                if (RegionMaxScoresTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("RegionMaxScores:");
                    sb.Append(RegionMaxScoresTracker.ToString());
                }
            }
            if(null != PostsTracker)
            {
                if (PostsTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("Posts:");
                    sb.Append(PostsTracker.ToString());
                }
            }
            if(null != PurchasesTracker)
            {
                if (PurchasesTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("Purchases:");
                    sb.Append(PurchasesTracker.ToString());
                }
            }
            if(null != RegionPlayCountsTracker)
            {
                if (RegionPlayCountsTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("RegionPlayCounts:");
                    sb.Append(RegionPlayCountsTracker.ToString());
                }
            }
            if(null != ShopProductBuyCountsTracker)
            {
                if (ShopProductBuyCountsTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("ShopProductBuyCounts:");
                    sb.Append(ShopProductBuyCountsTracker.ToString());
                }
            }
            // This block follows the same pattern as every block above: label, then the child's
            // text. Nothing in this class reads the label strings back, so renaming one only
            // changes the summary text.
            if(null != ShopProductBuyTimesTracker)
            {
                if (ShopProductBuyTimesTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("ShopProductBuyTimes:");
                    sb.Append(ShopProductBuyTimesTracker.ToString());
                }
            }
            if(null != GuildCoplayCountTracker)
            {
                if (GuildCoplayCountTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("GuildCoplayCount:");
                    sb.Append(GuildCoplayCountTracker.ToString());
                }
            }
            if(null != GuildFreeContributionCountTracker)
            {
                if (GuildFreeContributionCountTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("GuildFreeContributionCount:");
                    sb.Append(GuildFreeContributionCountTracker.ToString());
                }
            }
            if(null != RegionDiscountCountsTracker)
            {
                if (RegionDiscountCountsTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("RegionDiscountCounts:");
                    sb.Append(RegionDiscountCountsTracker.ToString());
                }
            }
            if(null != StagePlayCountsTracker)
            {
                if (StagePlayCountsTracker.HasChange)
                {
                    if (fFirst) fFirst = false; else sb.Append(", ");
                    sb.Append("StagePlayCounts:");
                    sb.Append(StagePlayCountsTracker.ToString());
                }
            }
            // The closing brace is appended unconditionally, so the output stays bracketed even
            // when every child is null or unchanged.
            sb.Append(" }");
            return sb.ToString();
        }

        #region ITracker implementation

        /// <summary>
        /// Returns true as soon as any non-null child reports a change, and false when every child
        /// is null or unchanged. The || chain stops at the first hit in declaration order, so later
        /// children are not evaluated. It is recomputed on every read rather than cached, so it
        /// also reflects changes made to the children directly.
        /// </summary>
        public bool HasChange { get
            {
                return
                    (null != UserTracker && UserTracker.HasChange) ||
                    (null != ItemsTracker && ItemsTracker.HasChange) ||
                    (null != TeamsTracker && TeamsTracker.HasChange) ||
                    (null != TeamEndlessTracker && TeamEndlessTracker.HasChange) ||
                    (null != TanksTracker && TanksTracker.HasChange) ||
                    (null != SoulStonesTracker && SoulStonesTracker.HasChange) ||
                    (null != CardsTracker && CardsTracker.HasChange) ||
                    (null != BaseCardsTracker && BaseCardsTracker.HasChange) ||
                    (null != FriendsTracker && FriendsTracker.HasChange) ||
                    (null != MissionsTracker && MissionsTracker.HasChange) ||
                    (null != StageGradesTracker && StageGradesTracker.HasChange) ||
                    (null != RegionMaxScoresTracker && RegionMaxScoresTracker.HasChange) ||
                    (null != PostsTracker && PostsTracker.HasChange) ||
                    (null != PurchasesTracker && PurchasesTracker.HasChange) ||
                    (null != RegionPlayCountsTracker && RegionPlayCountsTracker.HasChange) ||
                    (null != ShopProductBuyCountsTracker && ShopProductBuyCountsTracker.HasChange) ||
                    (null != ShopProductBuyTimesTracker && ShopProductBuyTimesTracker.HasChange) ||
                    (null != GuildCoplayCountTracker && GuildCoplayCountTracker.HasChange) ||
                    (null != GuildFreeContributionCountTracker && GuildFreeContributionCountTracker.HasChange) ||
                    (null != RegionDiscountCountsTracker && RegionDiscountCountsTracker.HasChange) ||
                    (null != StagePlayCountsTracker && StagePlayCountsTracker.HasChange) ;
            }
        }
        /// <summary>
        /// The empty accessors discard handlers: subscribing succeeds, but this class never raises
        /// the event, so callers that need to know about changes must read HasChange instead.
        /// </summary>
        public event TrackerHasChangeSet HasChangeSet
        {
            add { }
            remove { }
        }
        /// <summary>
        /// Calls Clear on each non-null child in declaration order, and HasChange reads false
        /// afterwards provided each child's Clear empties its own record. The child instances
        /// themselves are kept, so the same object can collect the next batch.
        /// </summary>
        public void Clear()
        {
            if (null != UserTracker) UserTracker.Clear();
            if (null != ItemsTracker) ItemsTracker.Clear();
            if (null != TeamsTracker) TeamsTracker.Clear();
            if (null != TeamEndlessTracker) TeamEndlessTracker.Clear();
            if (null != TanksTracker) TanksTracker.Clear();
            if (null != SoulStonesTracker) SoulStonesTracker.Clear();
            if (null != CardsTracker) CardsTracker.Clear();
            if (null != BaseCardsTracker) BaseCardsTracker.Clear();
            if (null != FriendsTracker) FriendsTracker.Clear();
            if (null != MissionsTracker) MissionsTracker.Clear();
            if (null != StageGradesTracker) StageGradesTracker.Clear();
            if (null != RegionMaxScoresTracker) RegionMaxScoresTracker.Clear();
            if (null != PostsTracker) PostsTracker.Clear();
            if (null != PurchasesTracker) PurchasesTracker.Clear();
            if (null != RegionPlayCountsTracker) RegionPlayCountsTracker.Clear();
            if (null != ShopProductBuyCountsTracker) ShopProductBuyCountsTracker.Clear();
            if (null != ShopProductBuyTimesTracker) ShopProductBuyTimesTracker.Clear();
            if (null != GuildCoplayCountTracker) GuildCoplayCountTracker.Clear();
            if (null != GuildFreeContributionCountTracker) GuildFreeContributionCountTracker.Clear();
            if (null != RegionDiscountCountsTracker) RegionDiscountCountsTracker.Clear();
            // Children are cleared one by one with no undo, so if a Clear throws partway, the
            // earlier children are already cleared and the later ones still hold their changes.
            if (null != StagePlayCountsTracker) StagePlayCountsTracker.Clear();
        }
        /// <summary>
        /// The cast is what routes this call to the IUserContext overload; passing the object
        /// uncast would bind back to this same overload and recurse. An argument of another type
        /// throws InvalidCastException before any child is applied, while null passes the cast and
        /// fails later, at the first member access by a non-null child.
        /// </summary>
        public void ApplyTo(object trackable)
        {
            ApplyTo((IUserContext)trackable);
        }
        /// <summary>
        /// Gives each non-null child the matching member of the context in declaration order; for
        /// example, ItemsTracker gets trackable.Items. The steps are not transactional: if one
        /// child throws, the children before it have already changed the context and the rest are
        /// never applied.
        /// </summary>
        public void ApplyTo(IUserContext trackable)
        {
            if (null != UserTracker) UserTracker.ApplyTo(trackable.User);
            if (null != ItemsTracker) ItemsTracker.ApplyTo(trackable.Items);
            if (null != TeamsTracker) TeamsTracker.ApplyTo(trackable.Teams);
            if (null != TeamEndlessTracker) TeamEndlessTracker.ApplyTo(trackable.TeamEndless);
            if (null != TanksTracker) TanksTracker.ApplyTo(trackable.Tanks);
            if (null != SoulStonesTracker) SoulStonesTracker.ApplyTo(trackable.SoulStones);
            if (null != CardsTracker) CardsTracker.ApplyTo(trackable.Cards);
            if (null != BaseCardsTracker) BaseCardsTracker.ApplyTo(trackable.BaseCards);
            if (null != FriendsTracker) FriendsTracker.ApplyTo(trackable.Friends);
            if (null != MissionsTracker) MissionsTracker.ApplyTo(trackable.Missions);
            if (null != StageGradesTracker) StageGradesTracker.ApplyTo(trackable.StageGrades);
            if (null != RegionMaxScoresTracker) RegionMaxScoresTracker.ApplyTo(trackable.RegionMaxScores);
            if (null != PostsTracker) PostsTracker.ApplyTo(trackable.Posts);
            if (null != PurchasesTracker) PurchasesTracker.ApplyTo(trackable.Purchases);
            if (null != RegionPlayCountsTracker) RegionPlayCountsTracker.ApplyTo(trackable.RegionPlayCounts);
            if (null != ShopProductBuyCountsTracker) ShopProductBuyCountsTracker.ApplyTo(trackable.ShopProductBuyCounts);
            if (null != ShopProductBuyTimesTracker) ShopProductBuyTimesTracker.ApplyTo(trackable.ShopProductBuyTimes);
            if (null != GuildCoplayCountTracker) GuildCoplayCountTracker.ApplyTo(trackable.GuildCoplayCount);
            if (null != GuildFreeContributionCountTracker) GuildFreeContributionCountTracker.ApplyTo(trackable.GuildFreeContributionCount);
            if (null != RegionDiscountCountsTracker) RegionDiscountCountsTracker.ApplyTo(trackable.RegionDiscountCounts);
            // This is the last step, and a newly added child must get a line here too or its
            // changes never reach the context.
            if (null != StagePlayCountsTracker) StagePlayCountsTracker.ApplyTo(trackable.StagePlayCounts);
        }
        /// <summary>
        /// Both interface overloads cast to the concrete type so that the call binds to the typed
        /// overload below instead of to themselves. A tracker of any other class throws
        /// InvalidCastException before anything is merged.
        /// </summary>
        public void ApplyTo(ITracker tracker)
        {
            ApplyTo((TrackableUserContextTracker)tracker);
        }
        /// <summary>
        /// Uses the same cast as the overload above, for callers that hold the generic interface
        /// type.
        /// </summary>
        public void ApplyTo(ITracker<IUserContext> tracker)
        {
            ApplyTo((TrackableUserContextTracker)tracker);
        }
        /// <summary>
        /// Merges this tracker's changes into another tracker of the same type, each child into the
        /// same-named child of the target. Only this instance's children are null-checked; what
        /// happens when the target's matching child is null depends on that child tracker's own
        /// ApplyTo.
        /// </summary>
        public void ApplyTo(TrackableUserContextTracker tracker)
        {
            if (null != UserTracker) UserTracker.ApplyTo(tracker.UserTracker);
            if (null != ItemsTracker) ItemsTracker.ApplyTo(tracker.ItemsTracker);
            if (null != TeamsTracker) TeamsTracker.ApplyTo(tracker.TeamsTracker);
            if (null != TeamEndlessTracker) TeamEndlessTracker.ApplyTo(tracker.TeamEndlessTracker);
            if (null != TanksTracker) TanksTracker.ApplyTo(tracker.TanksTracker);
            if (null != SoulStonesTracker) SoulStonesTracker.ApplyTo(tracker.SoulStonesTracker);
            if (null != CardsTracker) CardsTracker.ApplyTo(tracker.CardsTracker);
            if (null != BaseCardsTracker) BaseCardsTracker.ApplyTo(tracker.BaseCardsTracker);
            if (null != FriendsTracker) FriendsTracker.ApplyTo(tracker.FriendsTracker);
            if (null != MissionsTracker) MissionsTracker.ApplyTo(tracker.MissionsTracker);
            if (null != StageGradesTracker) StageGradesTracker.ApplyTo(tracker.StageGradesTracker);
            if (null != RegionMaxScoresTracker) RegionMaxScoresTracker.ApplyTo(tracker.RegionMaxScoresTracker);
            if (null != PostsTracker) PostsTracker.ApplyTo(tracker.PostsTracker);
            if (null != PurchasesTracker) PurchasesTracker.ApplyTo(tracker.PurchasesTracker);
            if (null != RegionPlayCountsTracker) RegionPlayCountsTracker.ApplyTo(tracker.RegionPlayCountsTracker);
            if (null != ShopProductBuyCountsTracker) ShopProductBuyCountsTracker.ApplyTo(tracker.ShopProductBuyCountsTracker);
            if (null != ShopProductBuyTimesTracker) ShopProductBuyTimesTracker.ApplyTo(tracker.ShopProductBuyTimesTracker);
            if (null != GuildCoplayCountTracker) GuildCoplayCountTracker.ApplyTo(tracker.GuildCoplayCountTracker);
            if (null != GuildFreeContributionCountTracker) GuildFreeContributionCountTracker.ApplyTo(tracker.GuildFreeContributionCountTracker);
            if (null != RegionDiscountCountsTracker) RegionDiscountCountsTracker.ApplyTo(tracker.RegionDiscountCountsTracker);
            // Every child listed in the property block needs a line here as well; a child left out
            // keeps its changes in this tracker instead of merging them into the target.
            if (null != StagePlayCountsTracker) StagePlayCountsTracker.ApplyTo(tracker.StagePlayCountsTracker);
        }
        /// <summary>
        /// Mirrors ApplyTo(object): the cast selects the IUserContext overload and avoids
        /// self-recursion, and a wrong type throws InvalidCastException before any rollback step
        /// runs.
        /// </summary>
        public void RollbackTo(object trackable)
        {
            RollbackTo((IUserContext)trackable);
        }
        /// <summary>
        /// Calls each non-null child's RollbackTo with the same context member that ApplyTo writes
        /// to, in the same declaration order. As with ApplyTo, a failure partway leaves the earlier
        /// members rolled back and the later ones untouched.
        /// </summary>
        public void RollbackTo(IUserContext trackable)
        {
            if (null != UserTracker) UserTracker.RollbackTo(trackable.User);
            if (null != ItemsTracker) ItemsTracker.RollbackTo(trackable.Items);
            if (null != TeamsTracker) TeamsTracker.RollbackTo(trackable.Teams);
            if (null != TeamEndlessTracker) TeamEndlessTracker.RollbackTo(trackable.TeamEndless);
            if (null != TanksTracker) TanksTracker.RollbackTo(trackable.Tanks);
            if (null != SoulStonesTracker) SoulStonesTracker.RollbackTo(trackable.SoulStones);
            if (null != CardsTracker) CardsTracker.RollbackTo(trackable.Cards);
            if (null != BaseCardsTracker) BaseCardsTracker.RollbackTo(trackable.BaseCards);
            if (null != FriendsTracker) FriendsTracker.RollbackTo(trackable.Friends);
            if (null != MissionsTracker) MissionsTracker.RollbackTo(trackable.Missions);
            if (null != StageGradesTracker) StageGradesTracker.RollbackTo(trackable.StageGrades);
            if (null != RegionMaxScoresTracker) RegionMaxScoresTracker.RollbackTo(trackable.RegionMaxScores);
            if (null != PostsTracker) PostsTracker.RollbackTo(trackable.Posts);
            if (null != PurchasesTracker) PurchasesTracker.RollbackTo(trackable.Purchases);
            if (null != RegionPlayCountsTracker) RegionPlayCountsTracker.RollbackTo(trackable.RegionPlayCounts);
            if (null != ShopProductBuyCountsTracker) ShopProductBuyCountsTracker.RollbackTo(trackable.ShopProductBuyCounts);
            if (null != ShopProductBuyTimesTracker) ShopProductBuyTimesTracker.RollbackTo(trackable.ShopProductBuyTimes);
            if (null != GuildCoplayCountTracker) GuildCoplayCountTracker.RollbackTo(trackable.GuildCoplayCount);
            if (null != GuildFreeContributionCountTracker) GuildFreeContributionCountTracker.RollbackTo(trackable.GuildFreeContributionCount);
            if (null != RegionDiscountCountsTracker) RegionDiscountCountsTracker.RollbackTo(trackable.RegionDiscountCounts);
            if (null != StagePlayCountsTracker) StagePlayCountsTracker.RollbackTo(trackable.StagePlayCounts);
        }
        /// <summary>
        /// Casts to the concrete type for the same binding reason as the ApplyTo interface
        /// overloads.
        /// </summary>
        public void RollbackTo(ITracker tracker)
        {
            RollbackTo((TrackableUserContextTracker)tracker);
        }
        public void RollbackTo(ITracker<IUserContext> tracker)
        {
            RollbackTo((TrackableUserContextTracker)tracker);
        }
        /// <summary>
        /// Runs each non-null child's RollbackTo against the same-named child of the given tracker,
        /// using the same pairing and order as ApplyTo(TrackableUserContextTracker); only this
        /// instance's children are null-checked.
        /// </summary>
        public void RollbackTo(TrackableUserContextTracker tracker)
        {
            if (null != UserTracker) UserTracker.RollbackTo(tracker.UserTracker);
            if (null != ItemsTracker) ItemsTracker.RollbackTo(tracker.ItemsTracker);
            if (null != TeamsTracker) TeamsTracker.RollbackTo(tracker.TeamsTracker);
            if (null != TeamEndlessTracker) TeamEndlessTracker.RollbackTo(tracker.TeamEndlessTracker);
            if (null != TanksTracker) TanksTracker.RollbackTo(tracker.TanksTracker);
            if (null != SoulStonesTracker) SoulStonesTracker.RollbackTo(tracker.SoulStonesTracker);
            if (null != CardsTracker) CardsTracker.RollbackTo(tracker.CardsTracker);
            if (null != BaseCardsTracker) BaseCardsTracker.RollbackTo(tracker.BaseCardsTracker);
            if (null != FriendsTracker) FriendsTracker.RollbackTo(tracker.FriendsTracker);
            if (null != MissionsTracker) MissionsTracker.RollbackTo(tracker.MissionsTracker);
            if (null != StageGradesTracker) StageGradesTracker.RollbackTo(tracker.StageGradesTracker);
            if (null != RegionMaxScoresTracker) RegionMaxScoresTracker.RollbackTo(tracker.RegionMaxScoresTracker);
            if (null != PostsTracker) PostsTracker.RollbackTo(tracker.PostsTracker);
            if (null != PurchasesTracker) PurchasesTracker.RollbackTo(tracker.PurchasesTracker);
            if (null != RegionPlayCountsTracker) RegionPlayCountsTracker.RollbackTo(tracker.RegionPlayCountsTracker);
            if (null != ShopProductBuyCountsTracker) ShopProductBuyCountsTracker.RollbackTo(tracker.ShopProductBuyCountsTracker);
            if (null != ShopProductBuyTimesTracker) ShopProductBuyTimesTracker.RollbackTo(tracker.ShopProductBuyTimesTracker);
            if (null != GuildCoplayCountTracker) GuildCoplayCountTracker.RollbackTo(tracker.GuildCoplayCountTracker);
            if (null != GuildFreeContributionCountTracker) GuildFreeContributionCountTracker.RollbackTo(tracker.GuildFreeContributionCountTracker);
            if (null != RegionDiscountCountsTracker) RegionDiscountCountsTracker.RollbackTo(tracker.RegionDiscountCountsTracker);
            // This is the last step; a child missing from this list is never rolled back against
            // the target tracker.
            if (null != StagePlayCountsTracker) StagePlayCountsTracker.RollbackTo(tracker.StagePlayCountsTracker);
        }
        #endregion
    }
}
