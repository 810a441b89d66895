/*
 * Converts the change set of a TrackablePocoTracker<IUserData> to and from a protocol-buffer
 * contract, so pending edits to user data can be serialized and rebuilt. Each of the 69 tracked
 * properties has one optional EnvelopedObject field with a fixed tag from 1 to 69. A null envelope
 * means the property is unchanged; a non-null one carries the new value, even when that value is
 * null. The tracker-to-surrogate operator matches changes by their key's Name string, while the
 * reverse operator adds entries keyed by TrackableUserData.PropertyTable, so both directions must
 * use the same property names.
 */
#pragma warning disable 162
namespace GameCommon.Model
{
    using System;


    using System.Collections.Concurrent;
    ///<summary>Serialization surrogate for TrackableUserData; used for protocol-buffer serialization</summary>
    [global::ProtoBuf.ProtoContractAttribute()]
    public class TrackableUserDataTrackerSurrogate
    {
        /// <summary>
        /// The tag number, not the C# field name, identifies a value on the wire. Renumbering or
        /// reusing a tag breaks reading data written with the old layout, while renaming the field
        /// alone does not. IsRequired=false lets the serializer skip a field whose envelope is
        /// null. A tracker with two changes therefore produces a message holding just those two
        /// fields.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.String> Name;
        /// <summary>
        /// EncPhotoUrl carries a string, so, like Name, Comment, RegisterCountry, EncFacebookId and
        /// PlatformCode, it can hold a null Value inside a non-null envelope. That is how setting
        /// the string to null is told apart from leaving it unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.String> EncPhotoUrl;
        /// <summary>
        /// The forward operator casts NewValue to UserPermission. A change entry under the name
        /// Permission that holds some other runtime type throws InvalidCastException and aborts the
        /// whole conversion.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3,IsRequired=false)]
        public TrackableData.EnvelopedObject<UserPermission> Permission;
        /// <summary>
        /// LastItemId and LastPostId carry Int32 values. The forward switch unboxes NewValue with
        /// an (Int32) cast, so a change stored as a boxed long or short throws InvalidCastException
        /// even when the number would fit in an int.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> LastItemId;
        [global::ProtoBuf.ProtoMemberAttribute(5,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> LastPostId;
        /// <summary>
        /// Stamina is an Int16, holding -32,768 to 32,767. The forward cast is an unboxing
        /// conversion, so NewValue must be a boxed short. A boxed int 30 throws
        /// InvalidCastException even though 30 fits; (object)(short)30 passes and yields Value 30.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int16> Stamina;
        /// <summary>
        /// DateTime is a value type, so a null NewValue filed under StaminaRefillTime throws
        /// NullReferenceException at the unboxing cast rather than producing a default date. The
        /// same holds for every other value-typed field in this contract.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.DateTime> StaminaRefillTime;
        /// <summary>
        /// RaidStamina follows the same Int16 rule as Stamina but has its own tag, 8. A change to
        /// one of them never sends the other.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int16> RaidStamina;
        [global::ProtoBuf.ProtoMemberAttribute(9,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.DateTime> RaidStaminaRefillTime;
        /// <summary>
        /// Gold, RubyCash and RubyEvent are separate Int32 fields under tags 10, 11 and 12. Each
        /// one travels only when its own name appears in the change map, so a change to Gold alone
        /// leaves the other two envelopes null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> Gold;
        [global::ProtoBuf.ProtoMemberAttribute(11,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> RubyCash;
        [global::ProtoBuf.ProtoMemberAttribute(12,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> RubyEvent;
        [global::ProtoBuf.ProtoMemberAttribute(13,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> Fame;
        [global::ProtoBuf.ProtoMemberAttribute(14,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> Medal;
        [global::ProtoBuf.ProtoMemberAttribute(15,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> JackpotKey;
        /// <summary>
        /// From Rank onward, tags are 16 or higher. A protobuf field key is tag × 8 plus the wire
        /// type. Tag 15 gives at most 127 and fits in one varint byte, while tag 16 gives at least
        /// 128 and needs two. Each field written from here down costs one extra byte per occurrence
        /// compared with tags 1–15.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(16,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int16> Rank;
        [global::ProtoBuf.ProtoMemberAttribute(17,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> Level;
        [global::ProtoBuf.ProtoMemberAttribute(18,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> Exp;
        [global::ProtoBuf.ProtoMemberAttribute(19,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int16> VipLevel;
        [global::ProtoBuf.ProtoMemberAttribute(20,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> VipPoint;
        [global::ProtoBuf.ProtoMemberAttribute(21,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> TotalMoneySpent;
        [global::ProtoBuf.ProtoMemberAttribute(22,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> MaxStage;
        [global::ProtoBuf.ProtoMemberAttribute(23,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> SuperiorMaxStage;
        [global::ProtoBuf.ProtoMemberAttribute(24,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> MainStage;
        /// <summary>
        /// MainTeamId is a Byte, so its value ranges from 0 to 255. The forward cast requires
        /// NewValue to be a boxed byte; a boxed int such as 3 throws InvalidCastException instead
        /// of being narrowed.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(25,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Byte> MainTeamId;
        [global::ProtoBuf.ProtoMemberAttribute(26,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> MainItemId;
        [global::ProtoBuf.ProtoMemberAttribute(27,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> SecondaryItemId;
        [global::ProtoBuf.ProtoMemberAttribute(28,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> MainTankId;
        [global::ProtoBuf.ProtoMemberAttribute(29,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.DateTime> LastRubyMadeTime;
        [global::ProtoBuf.ProtoMemberAttribute(30,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.DateTime> DayChangeTime;
        /// <summary>
        /// Byte fields such as MissionReplaceCount and the four Festival progress fields hold 0 to
        /// 255. The reverse operator boxes the byte back into NewValue, so code that reads the
        /// rebuilt change must unbox it as byte, not as int.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(31,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Byte> MissionReplaceCount;
        [global::ProtoBuf.ProtoMemberAttribute(32,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Byte> FestivalVisitProgress;
        [global::ProtoBuf.ProtoMemberAttribute(33,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Byte> FestivalCustomVisitProgress;
        [global::ProtoBuf.ProtoMemberAttribute(34,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Byte> FestivalNewUserSupportProgress;
        [global::ProtoBuf.ProtoMemberAttribute(35,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Byte> FestivalReturnUserSupportProgress;
        [global::ProtoBuf.ProtoMemberAttribute(36,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int16> GrowPackageRewardProgress;
        [global::ProtoBuf.ProtoMemberAttribute(37,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> HordeMaxStage;
        [global::ProtoBuf.ProtoMemberAttribute(38,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> EndlessLastLeagueId;
        [global::ProtoBuf.ProtoMemberAttribute(39,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.DateTime> EndlessLastPlayTime;
        [global::ProtoBuf.ProtoMemberAttribute(40,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> EndlessMaxDistance;
        [global::ProtoBuf.ProtoMemberAttribute(41,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> EndlessMaxDistanceRewardIndex;
        /// <summary>
        /// Tutorial, UserFlag, UserConfigFlag and TutorialProgress carry the types named in their
        /// envelopes. Their values pass through both operators unchanged apart from boxing, under
        /// tags 42, 43, 44 and 64.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(42,IsRequired=false)]
        public TrackableData.EnvelopedObject<UserTutorial> Tutorial;
        [global::ProtoBuf.ProtoMemberAttribute(43,IsRequired=false)]
        public TrackableData.EnvelopedObject<UserFlag> UserFlag;
        [global::ProtoBuf.ProtoMemberAttribute(44,IsRequired=false)]
        public TrackableData.EnvelopedObject<UserConfigFlag> UserConfigFlag;
        /// <summary>
        /// Locale is typed with the fully qualified global::Core.Utility.LocaleCode. The forward
        /// case must use that same type in its cast, or a change under the name Locale throws.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(45,IsRequired=false)]
        public TrackableData.EnvelopedObject<global::Core.Utility.LocaleCode> Locale;
        [global::ProtoBuf.ProtoMemberAttribute(46,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> InvitedFriendCount;
        [global::ProtoBuf.ProtoMemberAttribute(47,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> RemainingQuickPlayCount;
        [global::ProtoBuf.ProtoMemberAttribute(48,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int16> SpecialFriendRewardSendCount;
        [global::ProtoBuf.ProtoMemberAttribute(49,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> DesiredFriendRewardSetting;
        /// <summary>
        /// Comment and CommentModifyTime are independent fields. Each crosses only if its own
        /// change is tracked, and nothing here ties an update of one to the other.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(50,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.String> Comment;
        [global::ProtoBuf.ProtoMemberAttribute(51,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.DateTime> CommentModifyTime;
        [global::ProtoBuf.ProtoMemberAttribute(52,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int16> InventoryExtraSize;
        [global::ProtoBuf.ProtoMemberAttribute(53,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Byte> GroupExtraSize;
        [global::ProtoBuf.ProtoMemberAttribute(54,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Byte> GroupPostBoxExtraSize;
        [global::ProtoBuf.ProtoMemberAttribute(55,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Byte> GroupPostBoxExtraTime;
        [global::ProtoBuf.ProtoMemberAttribute(56,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> GuildId;
        [global::ProtoBuf.ProtoMemberAttribute(57,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int16> GuildLevel;
        [global::ProtoBuf.ProtoMemberAttribute(58,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Byte> FacebookFriendCountRewardIndex;
        /// <summary>
        /// FirstSignInBonusReceived is a Byte, not a bool. A change that boxes a bool under this
        /// name fails the (Byte) cast in the forward operator, and the rebuilt change carries a
        /// boxed byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(59,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Byte> FirstSignInBonusReceived;
        /// <summary>
        /// RegisterCountry, EncFacebookId and PlatformCode are strings. A null NewValue for them
        /// does not throw; it becomes a non-null envelope with a null Value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(60,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.String> RegisterCountry;
        [global::ProtoBuf.ProtoMemberAttribute(61,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.String> EncFacebookId;
        [global::ProtoBuf.ProtoMemberAttribute(62,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Byte> AccountType;
        [global::ProtoBuf.ProtoMemberAttribute(63,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.String> PlatformCode;
        [global::ProtoBuf.ProtoMemberAttribute(64,IsRequired=false)]
        public TrackableData.EnvelopedObject<UserTutorialProgress> TutorialProgress;
        [global::ProtoBuf.ProtoMemberAttribute(65,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.DateTime> TimeVisitRewardTime;
        [global::ProtoBuf.ProtoMemberAttribute(66,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> InfiniteBestDistance;
        [global::ProtoBuf.ProtoMemberAttribute(67,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int16> InfiniteBestDistanceRewardCount;
        [global::ProtoBuf.ProtoMemberAttribute(68,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.Int32> EndlessStar;
        /// <summary>
        /// RegisterTime uses tag 69, the highest here. A new tracked property needs three matching
        /// pieces: a field with the next unused tag, a case in the forward switch spelled exactly
        /// as the property name, and a null check in the reverse operator that adds the matching
        /// PropertyTable key.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(69,IsRequired=false)]
        public TrackableData.EnvelopedObject<System.DateTime> RegisterTime;

        /// <summary>
        /// Because the operator is implicit, assigning a tracker to a variable of this type runs
        /// it. It reads only the NewValue of each change entry, so anything else stored in the
        /// entry does not reach the surrogate.
        /// </summary>
        public static implicit operator TrackableUserDataTrackerSurrogate(TrackableData.TrackablePocoTracker<IUserData> tracker)
        {
            // A null tracker maps to a null surrogate rather than an empty one. The reverse
            // operator mirrors this, so null survives a round trip as null.
            if(tracker == null)
                return null;
            // Every envelope starts as null, meaning unchanged. Only properties found in the
            // change map below get a non-null envelope.
            var surr = new TrackableUserDataTrackerSurrogate();
            // Each entry's Key supplies a Name and its Value supplies NewValue. Entry order does
            // not matter, because every name writes its own field. If two entries shared a Name,
            // the one enumerated last would overwrite the earlier envelope.
            foreach(var change in tracker.ChangeMap)
            {
                // The match is a case-sensitive string comparison on the property name. There is
                // no default branch, so a name that matches no case is skipped without error and
                // its change is not carried. A property named "gold" instead of "Gold" would be
                // dropped this way.
                switch(change.Key.Name)
                {
                    // If NewValue is "abc", surr.Name.Value becomes "abc". If NewValue is null,
                    // surr.Name is still a non-null envelope, now with a null Value, so the clear
                    // is recorded as a change.
                    case "Name":
                        surr.Name = new TrackableData.EnvelopedObject<System.String>{ Value = (System.String)change.Value.NewValue };
                        break;
                    case "EncPhotoUrl":
                        surr.EncPhotoUrl = new TrackableData.EnvelopedObject<System.String>{ Value = (System.String)change.Value.NewValue };
                        break;
                    case "Permission":
                        surr.Permission = new TrackableData.EnvelopedObject<UserPermission>{ Value = (UserPermission)change.Value.NewValue };
                        break;
                    // A boxed int 42 under LastItemId becomes an envelope with Value 42, which the
                    // serializer writes under tag 4.
                    case "LastItemId":
                        surr.LastItemId = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "LastPostId":
                        surr.LastPostId = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    // A boxed short 30 becomes Value 30 under tag 6. A boxed int 30 throws here,
                    // and the exception escapes the operator, so no partial surrogate is returned.
                    case "Stamina":
                        surr.Stamina = new TrackableData.EnvelopedObject<System.Int16>{ Value = (System.Int16)change.Value.NewValue };
                        break;
                    // The DateTime is copied into the envelope as-is. This operator does not
                    // adjust or check its Kind.
                    case "StaminaRefillTime":
                        surr.StaminaRefillTime = new TrackableData.EnvelopedObject<System.DateTime>{ Value = (System.DateTime)change.Value.NewValue };
                        break;
                    case "RaidStamina":
                        surr.RaidStamina = new TrackableData.EnvelopedObject<System.Int16>{ Value = (System.Int16)change.Value.NewValue };
                        break;
                    case "RaidStaminaRefillTime":
                        surr.RaidStaminaRefillTime = new TrackableData.EnvelopedObject<System.DateTime>{ Value = (System.DateTime)change.Value.NewValue };
                        break;
                    // For a tracker holding Gold → 500 and Name → "abc", the loop visits two
                    // entries. It sets surr.Gold.Value to 500 and surr.Name.Value to "abc", and
                    // the other 67 fields stay null. The serialized message then contains only
                    // tags 1 and 10.
                    case "Gold":
                        surr.Gold = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "RubyCash":
                        surr.RubyCash = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "RubyEvent":
                        surr.RubyEvent = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "Fame":
                        surr.Fame = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "Medal":
                        surr.Medal = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "JackpotKey":
                        surr.JackpotKey = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "Rank":
                        surr.Rank = new TrackableData.EnvelopedObject<System.Int16>{ Value = (System.Int16)change.Value.NewValue };
                        break;
                    case "Level":
                        surr.Level = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "Exp":
                        surr.Exp = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "VipLevel":
                        surr.VipLevel = new TrackableData.EnvelopedObject<System.Int16>{ Value = (System.Int16)change.Value.NewValue };
                        break;
                    case "VipPoint":
                        surr.VipPoint = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "TotalMoneySpent":
                        surr.TotalMoneySpent = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "MaxStage":
                        surr.MaxStage = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "SuperiorMaxStage":
                        surr.SuperiorMaxStage = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "MainStage":
                        surr.MainStage = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    // The cast needs a boxed byte. A team id boxed as an int fails here even when
                    // it is within 0 to 255.
                    case "MainTeamId":
                        surr.MainTeamId = new TrackableData.EnvelopedObject<System.Byte>{ Value = (System.Byte)change.Value.NewValue };
                        break;
                    case "MainItemId":
                        surr.MainItemId = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "SecondaryItemId":
                        surr.SecondaryItemId = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "MainTankId":
                        surr.MainTankId = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "LastRubyMadeTime":
                        surr.LastRubyMadeTime = new TrackableData.EnvelopedObject<System.DateTime>{ Value = (System.DateTime)change.Value.NewValue };
                        break;
                    case "DayChangeTime":
                        surr.DayChangeTime = new TrackableData.EnvelopedObject<System.DateTime>{ Value = (System.DateTime)change.Value.NewValue };
                        break;
                    case "MissionReplaceCount":
                        surr.MissionReplaceCount = new TrackableData.EnvelopedObject<System.Byte>{ Value = (System.Byte)change.Value.NewValue };
                        break;
                    case "FestivalVisitProgress":
                        surr.FestivalVisitProgress = new TrackableData.EnvelopedObject<System.Byte>{ Value = (System.Byte)change.Value.NewValue };
                        break;
                    case "FestivalCustomVisitProgress":
                        surr.FestivalCustomVisitProgress = new TrackableData.EnvelopedObject<System.Byte>{ Value = (System.Byte)change.Value.NewValue };
                        break;
                    case "FestivalNewUserSupportProgress":
                        surr.FestivalNewUserSupportProgress = new TrackableData.EnvelopedObject<System.Byte>{ Value = (System.Byte)change.Value.NewValue };
                        break;
                    case "FestivalReturnUserSupportProgress":
                        surr.FestivalReturnUserSupportProgress = new TrackableData.EnvelopedObject<System.Byte>{ Value = (System.Byte)change.Value.NewValue };
                        break;
                    case "GrowPackageRewardProgress":
                        surr.GrowPackageRewardProgress = new TrackableData.EnvelopedObject<System.Int16>{ Value = (System.Int16)change.Value.NewValue };
                        break;
                    case "HordeMaxStage":
                        surr.HordeMaxStage = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "EndlessLastLeagueId":
                        surr.EndlessLastLeagueId = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "EndlessLastPlayTime":
                        surr.EndlessLastPlayTime = new TrackableData.EnvelopedObject<System.DateTime>{ Value = (System.DateTime)change.Value.NewValue };
                        break;
                    case "EndlessMaxDistance":
                        surr.EndlessMaxDistance = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "EndlessMaxDistanceRewardIndex":
                        surr.EndlessMaxDistanceRewardIndex = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    // The case string "Tutorial" and the field Tutorial share a name. Renaming the
                    // tracked property without updating this string silently drops its changes.
                    case "Tutorial":
                        surr.Tutorial = new TrackableData.EnvelopedObject<UserTutorial>{ Value = (UserTutorial)change.Value.NewValue };
                        break;
                    case "UserFlag":
                        surr.UserFlag = new TrackableData.EnvelopedObject<UserFlag>{ Value = (UserFlag)change.Value.NewValue };
                        break;
                    case "UserConfigFlag":
                        surr.UserConfigFlag = new TrackableData.EnvelopedObject<UserConfigFlag>{ Value = (UserConfigFlag)change.Value.NewValue };
                        break;
                    // The cast target is the same fully qualified LocaleCode type as the Locale
                    // field declaration.
                    case "Locale":
                        surr.Locale = new TrackableData.EnvelopedObject<global::Core.Utility.LocaleCode>{ Value = (global::Core.Utility.LocaleCode)change.Value.NewValue };
                        break;
                    case "InvitedFriendCount":
                        surr.InvitedFriendCount = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "RemainingQuickPlayCount":
                        surr.RemainingQuickPlayCount = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "SpecialFriendRewardSendCount":
                        surr.SpecialFriendRewardSendCount = new TrackableData.EnvelopedObject<System.Int16>{ Value = (System.Int16)change.Value.NewValue };
                        break;
                    case "DesiredFriendRewardSetting":
                        surr.DesiredFriendRewardSetting = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    // A null Comment produces a non-null envelope with a null Value, which the
                    // reverse operator turns back into a change whose NewValue is null.
                    case "Comment":
                        surr.Comment = new TrackableData.EnvelopedObject<System.String>{ Value = (System.String)change.Value.NewValue };
                        break;
                    case "CommentModifyTime":
                        surr.CommentModifyTime = new TrackableData.EnvelopedObject<System.DateTime>{ Value = (System.DateTime)change.Value.NewValue };
                        break;
                    case "InventoryExtraSize":
                        surr.InventoryExtraSize = new TrackableData.EnvelopedObject<System.Int16>{ Value = (System.Int16)change.Value.NewValue };
                        break;
                    case "GroupExtraSize":
                        surr.GroupExtraSize = new TrackableData.EnvelopedObject<System.Byte>{ Value = (System.Byte)change.Value.NewValue };
                        break;
                    case "GroupPostBoxExtraSize":
                        surr.GroupPostBoxExtraSize = new TrackableData.EnvelopedObject<System.Byte>{ Value = (System.Byte)change.Value.NewValue };
                        break;
                    case "GroupPostBoxExtraTime":
                        surr.GroupPostBoxExtraTime = new TrackableData.EnvelopedObject<System.Byte>{ Value = (System.Byte)change.Value.NewValue };
                        break;
                    case "GuildId":
                        surr.GuildId = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "GuildLevel":
                        surr.GuildLevel = new TrackableData.EnvelopedObject<System.Int16>{ Value = (System.Int16)change.Value.NewValue };
                        break;
                    case "FacebookFriendCountRewardIndex":
                        surr.FacebookFriendCountRewardIndex = new TrackableData.EnvelopedObject<System.Byte>{ Value = (System.Byte)change.Value.NewValue };
                        break;
                    // The Byte cast here rejects a boxed bool or int under the name
                    // FirstSignInBonusReceived.
                    case "FirstSignInBonusReceived":
                        surr.FirstSignInBonusReceived = new TrackableData.EnvelopedObject<System.Byte>{ Value = (System.Byte)change.Value.NewValue };
                        break;
                    case "RegisterCountry":
                        surr.RegisterCountry = new TrackableData.EnvelopedObject<System.String>{ Value = (System.String)change.Value.NewValue };
                        break;
                    case "EncFacebookId":
                        surr.EncFacebookId = new TrackableData.EnvelopedObject<System.String>{ Value = (System.String)change.Value.NewValue };
                        break;
                    case "AccountType":
                        surr.AccountType = new TrackableData.EnvelopedObject<System.Byte>{ Value = (System.Byte)change.Value.NewValue };
                        break;
                    case "PlatformCode":
                        surr.PlatformCode = new TrackableData.EnvelopedObject<System.String>{ Value = (System.String)change.Value.NewValue };
                        break;
                    case "TutorialProgress":
                        surr.TutorialProgress = new TrackableData.EnvelopedObject<UserTutorialProgress>{ Value = (UserTutorialProgress)change.Value.NewValue };
                        break;
                    case "TimeVisitRewardTime":
                        surr.TimeVisitRewardTime = new TrackableData.EnvelopedObject<System.DateTime>{ Value = (System.DateTime)change.Value.NewValue };
                        break;
                    case "InfiniteBestDistance":
                        surr.InfiniteBestDistance = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    case "InfiniteBestDistanceRewardCount":
                        surr.InfiniteBestDistanceRewardCount = new TrackableData.EnvelopedObject<System.Int16>{ Value = (System.Int16)change.Value.NewValue };
                        break;
                    case "EndlessStar":
                        surr.EndlessStar = new TrackableData.EnvelopedObject<System.Int32>{ Value = (System.Int32)change.Value.NewValue };
                        break;
                    // RegisterTime is the last of the 69 cases, one for each field. The cases
                    // appear in the same order as the tags.
                    case "RegisterTime":
                        surr.RegisterTime = new TrackableData.EnvelopedObject<System.DateTime>{ Value = (System.DateTime)change.Value.NewValue };
                        break;
                }
            }
            // An empty ChangeMap still yields a non-null surrogate with every field null. The
            // reverse operator turns that into a non-null tracker with no changes, which is
            // distinct from the null tracker produced for a null surrogate.
            return surr;
        }

        /// <summary>
        /// Builds a new tracker instead of updating an existing one. Its keys come from
        /// TrackableUserData.PropertyTable rather than from strings, so the names matched in the
        /// forward switch and the PropertyTable members must refer to the same properties.
        /// </summary>
        public static implicit operator TrackableData.TrackablePocoTracker<IUserData>(TrackableUserDataTrackerSurrogate surrogate)
        {
            // A null surrogate maps to a null tracker, matching the null check in the forward
            // operator.
            if(surrogate == null)
                return null;
            // The tracker is created here, and each field is checked exactly once below. Each
            // PropertyTable key is therefore passed to Add at most once by this operator.
            var tracker = new TrackableData.TrackablePocoTracker<IUserData>();
            // Only NewValue is set on the Change; its other members keep their defaults. A round
            // trip therefore keeps the new value and nothing else from the original change entry.
            if(surrogate.Name != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.Name, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.Name.Value });
            if(surrogate.EncPhotoUrl != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.EncPhotoUrl, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.EncPhotoUrl.Value });
            if(surrogate.Permission != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.Permission, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.Permission.Value });
            // The envelope's Int32 Value is boxed as an int into NewValue. A later forward
            // conversion's (Int32) unboxing cast succeeds on it.
            if(surrogate.LastItemId != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.LastItemId, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.LastItemId.Value });
            if(surrogate.LastPostId != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.LastPostId, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.LastPostId.Value });
            // A Stamina Value of 30 is boxed back as a short, so the (Int16) cast in the forward
            // switch accepts it on the next conversion.
            if(surrogate.Stamina != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.Stamina, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.Stamina.Value });
            if(surrogate.StaminaRefillTime != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.StaminaRefillTime, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.StaminaRefillTime.Value });
            if(surrogate.RaidStamina != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.RaidStamina, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.RaidStamina.Value });
            if(surrogate.RaidStaminaRefillTime != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.RaidStaminaRefillTime, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.RaidStaminaRefillTime.Value });
            // Continuing the Gold and Name example, the surrogate has only those two envelopes
            // set. Two Add calls run, one for Name and one for Gold, and the rebuilt tracker holds
            // exactly two changes: Name → "abc" and Gold → 500.
            if(surrogate.Gold != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.Gold, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.Gold.Value });
            if(surrogate.RubyCash != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.RubyCash, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.RubyCash.Value });
            if(surrogate.RubyEvent != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.RubyEvent, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.RubyEvent.Value });
            if(surrogate.Fame != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.Fame, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.Fame.Value });
            if(surrogate.Medal != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.Medal, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.Medal.Value });
            if(surrogate.JackpotKey != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.JackpotKey, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.JackpotKey.Value });
            if(surrogate.Rank != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.Rank, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.Rank.Value });
            if(surrogate.Level != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.Level, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.Level.Value });
            if(surrogate.Exp != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.Exp, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.Exp.Value });
            if(surrogate.VipLevel != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.VipLevel, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.VipLevel.Value });
            if(surrogate.VipPoint != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.VipPoint, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.VipPoint.Value });
            if(surrogate.TotalMoneySpent != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.TotalMoneySpent, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.TotalMoneySpent.Value });
            if(surrogate.MaxStage != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.MaxStage, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.MaxStage.Value });
            if(surrogate.SuperiorMaxStage != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.SuperiorMaxStage, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.SuperiorMaxStage.Value });
            if(surrogate.MainStage != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.MainStage, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.MainStage.Value });
            // The byte Value is boxed as a byte, keeping the type that the forward (Byte) cast
            // requires.
            if(surrogate.MainTeamId != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.MainTeamId, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.MainTeamId.Value });
            if(surrogate.MainItemId != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.MainItemId, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.MainItemId.Value });
            if(surrogate.SecondaryItemId != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.SecondaryItemId, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.SecondaryItemId.Value });
            if(surrogate.MainTankId != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.MainTankId, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.MainTankId.Value });
            if(surrogate.LastRubyMadeTime != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.LastRubyMadeTime, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.LastRubyMadeTime.Value });
            if(surrogate.DayChangeTime != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.DayChangeTime, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.DayChangeTime.Value });
            if(surrogate.MissionReplaceCount != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.MissionReplaceCount, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.MissionReplaceCount.Value });
            if(surrogate.FestivalVisitProgress != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.FestivalVisitProgress, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.FestivalVisitProgress.Value });
            if(surrogate.FestivalCustomVisitProgress != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.FestivalCustomVisitProgress, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.FestivalCustomVisitProgress.Value });
            if(surrogate.FestivalNewUserSupportProgress != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.FestivalNewUserSupportProgress, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.FestivalNewUserSupportProgress.Value });
            if(surrogate.FestivalReturnUserSupportProgress != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.FestivalReturnUserSupportProgress, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.FestivalReturnUserSupportProgress.Value });
            if(surrogate.GrowPackageRewardProgress != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.GrowPackageRewardProgress, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.GrowPackageRewardProgress.Value });
            if(surrogate.HordeMaxStage != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.HordeMaxStage, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.HordeMaxStage.Value });
            if(surrogate.EndlessLastLeagueId != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.EndlessLastLeagueId, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.EndlessLastLeagueId.Value });
            if(surrogate.EndlessLastPlayTime != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.EndlessLastPlayTime, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.EndlessLastPlayTime.Value });
            if(surrogate.EndlessMaxDistance != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.EndlessMaxDistance, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.EndlessMaxDistance.Value });
            if(surrogate.EndlessMaxDistanceRewardIndex != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.EndlessMaxDistanceRewardIndex, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.EndlessMaxDistanceRewardIndex.Value });
            // The null test checks the envelope, not the value inside it. An envelope holding a
            // null Tutorial would still add a change.
            if(surrogate.Tutorial != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.Tutorial, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.Tutorial.Value });
            if(surrogate.UserFlag != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.UserFlag, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.UserFlag.Value });
            if(surrogate.UserConfigFlag != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.UserConfigFlag, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.UserConfigFlag.Value });
            if(surrogate.Locale != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.Locale, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.Locale.Value });
            if(surrogate.InvitedFriendCount != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.InvitedFriendCount, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.InvitedFriendCount.Value });
            if(surrogate.RemainingQuickPlayCount != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.RemainingQuickPlayCount, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.RemainingQuickPlayCount.Value });
            if(surrogate.SpecialFriendRewardSendCount != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.SpecialFriendRewardSendCount, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.SpecialFriendRewardSendCount.Value });
            if(surrogate.DesiredFriendRewardSetting != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.DesiredFriendRewardSetting, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.DesiredFriendRewardSetting.Value });
            // A non-null Comment envelope with a null Value passes this check and adds a change
            // whose NewValue is null, so a cleared comment is restored as a change.
            if(surrogate.Comment != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.Comment, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.Comment.Value });
            if(surrogate.CommentModifyTime != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.CommentModifyTime, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.CommentModifyTime.Value });
            if(surrogate.InventoryExtraSize != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.InventoryExtraSize, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.InventoryExtraSize.Value });
            if(surrogate.GroupExtraSize != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.GroupExtraSize, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.GroupExtraSize.Value });
            if(surrogate.GroupPostBoxExtraSize != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.GroupPostBoxExtraSize, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.GroupPostBoxExtraSize.Value });
            if(surrogate.GroupPostBoxExtraTime != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.GroupPostBoxExtraTime, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.GroupPostBoxExtraTime.Value });
            if(surrogate.GuildId != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.GuildId, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.GuildId.Value });
            if(surrogate.GuildLevel != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.GuildLevel, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.GuildLevel.Value });
            if(surrogate.FacebookFriendCountRewardIndex != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.FacebookFriendCountRewardIndex, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.FacebookFriendCountRewardIndex.Value });
            if(surrogate.FirstSignInBonusReceived != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.FirstSignInBonusReceived, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.FirstSignInBonusReceived.Value });
            if(surrogate.RegisterCountry != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.RegisterCountry, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.RegisterCountry.Value });
            if(surrogate.EncFacebookId != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.EncFacebookId, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.EncFacebookId.Value });
            if(surrogate.AccountType != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.AccountType, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.AccountType.Value });
            if(surrogate.PlatformCode != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.PlatformCode, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.PlatformCode.Value });
            if(surrogate.TutorialProgress != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.TutorialProgress, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.TutorialProgress.Value });
            if(surrogate.TimeVisitRewardTime != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.TimeVisitRewardTime, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.TimeVisitRewardTime.Value });
            if(surrogate.InfiniteBestDistance != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.InfiniteBestDistance, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.InfiniteBestDistance.Value });
            if(surrogate.InfiniteBestDistanceRewardCount != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.InfiniteBestDistanceRewardCount, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.InfiniteBestDistanceRewardCount.Value });
            if(surrogate.EndlessStar != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.EndlessStar, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.EndlessStar.Value });
            // RegisterTime is the last of 69 null checks, one for each field, in the same order as
            // the tags.
            if(surrogate.RegisterTime != null)
                tracker.ChangeMap.Add(TrackableUserData.PropertyTable.RegisterTime, new TrackableData.TrackablePocoTracker<IUserData>.Change { NewValue = surrogate.RegisterTime.Value });
            // The returned tracker holds one change for each non-null envelope, so a surrogate
            // with every field null yields a tracker with no added changes.
            return tracker;
        }
    }
}
