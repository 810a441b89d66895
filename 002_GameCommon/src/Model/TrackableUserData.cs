/*
 * Holds one user's record as a protobuf-serializable object whose property setters report each
 * real change to an attached tracker. Every data property pairs a private backing field with a
 * setter. When a tracker is present and the new value differs from the stored one, the setter
 * calls TrackSet with a cached PropertyInfo from PropertyTable, the old value and the new value,
 * and only then stores the value. With no tracker attached, setters just assign. The tracker is
 * reachable through the public Tracker property and two explicit interface views, which all read
 * and write the same property. The record reports no child trackables.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

using Core.Utility;
using TrackableData;
using System.Runtime.Serialization;

namespace GameCommon.Model
{
	/// <summary>
	/// [ProtoContract], together with a [ProtoMember(n)] on each data property, makes protobuf-net
	/// serialize exactly those properties under tags 1 through 69. The tag, not the property name,
	/// identifies a field on the wire. Renumbering an existing member therefore makes previously
	/// written data be misread, and each tag must stay unique within this contract.
	/// </summary>
	[ProtoContract]
	public class TrackableUserData :
		IUserData,
		ITrackablePoco<IUserData>
	{
		/// <summary>
		/// The tracker has no ProtoMember and is marked IgnoreDataMember, so neither protobuf-net
		/// nor data-contract serialization writes it. A deserialized instance starts with no
		/// tracker, and its setters record nothing until one is assigned.
		/// </summary>
		[IgnoreDataMember]
		public IPocoTracker<IUserData> Tracker { get; set; }

		/// <summary>
		/// Reports pending changes. It is false whenever no tracker is attached, even if properties
		/// were assigned, because untracked assignments are never recorded. Otherwise it mirrors
		/// the tracker's HasChange.
		/// </summary>
		public Boolean Changed
		{
			// Tracker != null is tested first, so an untracked instance never dereferences a null
			// tracker.
			get { return(Tracker != null && Tracker.HasChange); }
		}

		/// <summary>
		/// Non-generic view of the same Tracker property. The setter casts, so assigning a tracker
		/// that is not an IPocoTracker&lt;IUserData&gt; throws InvalidCastException. Assigning null
		/// passes the cast and detaches tracking.
		/// </summary>
		ITracker	ITrackable.Tracker
		{
			get { return(Tracker); }
			// The cast runs on every assignment through this view, including when a tracker built
			// for some other data interface is passed in.
			set { Tracker = (IPocoTracker<IUserData>)value; }
		}

		/// <summary>
		/// Generic view, reached through ITrackable&lt;IUserData&gt;. It reads and writes the same
		/// Tracker property as the non-generic view, so a tracker set through either interface is
		/// the one every setter below reports to.
		/// </summary>
		ITracker<IUserData>	ITrackable<IUserData>.Tracker
		{
			get { return(Tracker); }
			set { Tracker = (IPocoTracker<IUserData>)value; }
		}

		public ITrackable GetChildTrackable(Object name)
		{
			// A non-string name throws InvalidCastException here; a null name casts and falls to
			// the default branch.
			// No case labels exist, so every name yields null: the record has no nested
			// trackables, and every member is tracked as a plain value.
			switch ((String)name)
			{
				default:
					return(null);
			}
		}

		/// <summary>
		/// Returns an empty sequence whatever changedOnly is, consistent with GetChildTrackable.
		/// All changes of this record go through its own tracker, not through children. Because
		/// this is an iterator, nothing runs until the result is enumerated.
		/// </summary>
		public IEnumerable<KeyValuePair<object, ITrackable>> GetChildTrackables(bool changedOnly = false)
		{
			yield break;
		}

		/// <summary>
		/// Caches one PropertyInfo per IUserData property, each looked up once when the class is
		/// first used. Setters can then hand the tracker a ready reflection handle instead of
		/// calling GetProperty on every assignment. Each lookup is by string: if a string stops
		/// matching a property of IUserData, Type.GetProperty returns null, and that setter passes
		/// null to TrackSet.
		/// </summary>
		public static class PropertyTable
		{
			/// <summary>
			/// Entry names mirror the property names, and each setter refers to its own entry by
			/// that name; for example, the Name setter passes PropertyTable.Name.
			/// </summary>
			public static readonly System.Reflection.PropertyInfo Name = typeof(IUserData).GetProperty("Name");
			public static readonly System.Reflection.PropertyInfo EncPhotoUrl = typeof(IUserData).GetProperty("EncPhotoUrl");
			public static readonly System.Reflection.PropertyInfo Permission = typeof(IUserData).GetProperty("Permission");
			public static readonly System.Reflection.PropertyInfo LastItemId = typeof(IUserData).GetProperty("LastItemId");
			public static readonly System.Reflection.PropertyInfo LastPostId = typeof(IUserData).GetProperty("LastPostId");
			public static readonly System.Reflection.PropertyInfo Stamina = typeof(IUserData).GetProperty("Stamina");
			public static readonly System.Reflection.PropertyInfo StaminaRefillTime = typeof(IUserData).GetProperty("StaminaRefillTime");
			public static readonly System.Reflection.PropertyInfo RaidStamina = typeof(IUserData).GetProperty("RaidStamina");
			public static readonly System.Reflection.PropertyInfo RaidStaminaRefillTime = typeof(IUserData).GetProperty("RaidStaminaRefillTime");
			public static readonly System.Reflection.PropertyInfo Gold = typeof(IUserData).GetProperty("Gold");
			public static readonly System.Reflection.PropertyInfo RubyCash = typeof(IUserData).GetProperty("RubyCash");
			public static readonly System.Reflection.PropertyInfo RubyEvent = typeof(IUserData).GetProperty("RubyEvent");
			public static readonly System.Reflection.PropertyInfo Fame = typeof(IUserData).GetProperty("Fame");
			public static readonly System.Reflection.PropertyInfo Medal = typeof(IUserData).GetProperty("Medal");
			public static readonly System.Reflection.PropertyInfo JackpotKey = typeof(IUserData).GetProperty("JackpotKey");
			public static readonly System.Reflection.PropertyInfo Rank = typeof(IUserData).GetProperty("Rank");
			public static readonly System.Reflection.PropertyInfo Level = typeof(IUserData).GetProperty("Level");
			public static readonly System.Reflection.PropertyInfo Exp = typeof(IUserData).GetProperty("Exp");
			public static readonly System.Reflection.PropertyInfo VipLevel = typeof(IUserData).GetProperty("VipLevel");
			public static readonly System.Reflection.PropertyInfo VipPoint = typeof(IUserData).GetProperty("VipPoint");
			public static readonly System.Reflection.PropertyInfo TotalMoneySpent = typeof(IUserData).GetProperty("TotalMoneySpent");
			public static readonly System.Reflection.PropertyInfo MaxStage = typeof(IUserData).GetProperty("MaxStage");
			public static readonly System.Reflection.PropertyInfo SuperiorMaxStage = typeof(IUserData).GetProperty("SuperiorMaxStage");
			public static readonly System.Reflection.PropertyInfo MainStage = typeof(IUserData).GetProperty("MainStage");
			public static readonly System.Reflection.PropertyInfo MainTeamId = typeof(IUserData).GetProperty("MainTeamId");
			public static readonly System.Reflection.PropertyInfo MainItemId = typeof(IUserData).GetProperty("MainItemId");
			public static readonly System.Reflection.PropertyInfo SecondaryItemId = typeof(IUserData).GetProperty("SecondaryItemId");
			public static readonly System.Reflection.PropertyInfo MainTankId = typeof(IUserData).GetProperty("MainTankId");
			public static readonly System.Reflection.PropertyInfo LastRubyMadeTime = typeof(IUserData).GetProperty("LastRubyMadeTime");
			public static readonly System.Reflection.PropertyInfo DayChangeTime = typeof(IUserData).GetProperty("DayChangeTime");
			public static readonly System.Reflection.PropertyInfo MissionReplaceCount = typeof(IUserData).GetProperty("MissionReplaceCount");
			public static readonly System.Reflection.PropertyInfo FestivalVisitProgress = typeof(IUserData).GetProperty("FestivalVisitProgress");
			public static readonly System.Reflection.PropertyInfo FestivalCustomVisitProgress = typeof(IUserData).GetProperty("FestivalCustomVisitProgress");
			public static readonly System.Reflection.PropertyInfo FestivalNewUserSupportProgress = typeof(IUserData).GetProperty("FestivalNewUserSupportProgress");
			public static readonly System.Reflection.PropertyInfo FestivalReturnUserSupportProgress = typeof(IUserData).GetProperty("FestivalReturnUserSupportProgress");
			public static readonly System.Reflection.PropertyInfo GrowPackageRewardProgress = typeof(IUserData).GetProperty("GrowPackageRewardProgress");
			public static readonly System.Reflection.PropertyInfo HordeMaxStage = typeof(IUserData).GetProperty("HordeMaxStage");
			public static readonly System.Reflection.PropertyInfo EndlessLastLeagueId = typeof(IUserData).GetProperty("EndlessLastLeagueId");
			public static readonly System.Reflection.PropertyInfo EndlessLastPlayTime = typeof(IUserData).GetProperty("EndlessLastPlayTime");
			public static readonly System.Reflection.PropertyInfo EndlessMaxDistance = typeof(IUserData).GetProperty("EndlessMaxDistance");
			public static readonly System.Reflection.PropertyInfo EndlessMaxDistanceRewardIndex = typeof(IUserData).GetProperty("EndlessMaxDistanceRewardIndex");
			public static readonly System.Reflection.PropertyInfo Tutorial = typeof(IUserData).GetProperty("Tutorial");
			public static readonly System.Reflection.PropertyInfo UserFlag = typeof(IUserData).GetProperty("UserFlag");
			public static readonly System.Reflection.PropertyInfo UserConfigFlag = typeof(IUserData).GetProperty("UserConfigFlag");
			public static readonly System.Reflection.PropertyInfo Locale = typeof(IUserData).GetProperty("Locale");
			public static readonly System.Reflection.PropertyInfo InvitedFriendCount = typeof(IUserData).GetProperty("InvitedFriendCount");
			public static readonly System.Reflection.PropertyInfo RemainingQuickPlayCount = typeof(IUserData).GetProperty("RemainingQuickPlayCount");
			public static readonly System.Reflection.PropertyInfo SpecialFriendRewardSendCount = typeof(IUserData).GetProperty("SpecialFriendRewardSendCount");
			public static readonly System.Reflection.PropertyInfo DesiredFriendRewardSetting = typeof(IUserData).GetProperty("DesiredFriendRewardSetting");
			public static readonly System.Reflection.PropertyInfo Comment = typeof(IUserData).GetProperty("Comment");
			public static readonly System.Reflection.PropertyInfo CommentModifyTime = typeof(IUserData).GetProperty("CommentModifyTime");
			public static readonly System.Reflection.PropertyInfo InventoryExtraSize = typeof(IUserData).GetProperty("InventoryExtraSize");
			public static readonly System.Reflection.PropertyInfo GroupExtraSize = typeof(IUserData).GetProperty("GroupExtraSize");
			public static readonly System.Reflection.PropertyInfo GroupPostBoxExtraSize = typeof(IUserData).GetProperty("GroupPostBoxExtraSize");
			public static readonly System.Reflection.PropertyInfo GroupPostBoxExtraTime = typeof(IUserData).GetProperty("GroupPostBoxExtraTime");
			public static readonly System.Reflection.PropertyInfo GuildId = typeof(IUserData).GetProperty("GuildId");
			public static readonly System.Reflection.PropertyInfo GuildLevel = typeof(IUserData).GetProperty("GuildLevel");
			public static readonly System.Reflection.PropertyInfo FacebookFriendCountRewardIndex = typeof(IUserData).GetProperty("FacebookFriendCountRewardIndex");
			public static readonly System.Reflection.PropertyInfo FirstSignInBonusReceived = typeof(IUserData).GetProperty("FirstSignInBonusReceived");
			public static readonly System.Reflection.PropertyInfo RegisterCountry = typeof(IUserData).GetProperty("RegisterCountry");
			public static readonly System.Reflection.PropertyInfo EncFacebookId = typeof(IUserData).GetProperty("EncFacebookId");
			public static readonly System.Reflection.PropertyInfo AccountType = typeof(IUserData).GetProperty("AccountType");
			public static readonly System.Reflection.PropertyInfo PlatformCode = typeof(IUserData).GetProperty("PlatformCode");
			public static readonly System.Reflection.PropertyInfo TutorialProgress = typeof(IUserData).GetProperty("TutorialProgress");
			public static readonly System.Reflection.PropertyInfo TimeVisitRewardTime = typeof(IUserData).GetProperty("TimeVisitRewardTime");
			public static readonly System.Reflection.PropertyInfo InfiniteBestDistance = typeof(IUserData).GetProperty("InfiniteBestDistance");
			public static readonly System.Reflection.PropertyInfo InfiniteBestDistanceRewardCount = typeof(IUserData).GetProperty("InfiniteBestDistanceRewardCount");
			public static readonly System.Reflection.PropertyInfo EndlessStar = typeof(IUserData).GetProperty("EndlessStar");
			/// <summary>
			/// The table holds one entry for each of the 69 tracked properties, from Name to
			/// RegisterTime. A new tracked property needs both its own entry here and a setter that
			/// passes it.
			/// </summary>
			public static readonly System.Reflection.PropertyInfo RegisterTime = typeof(IUserData).GetProperty("RegisterTime");
		}

		/// <summary>
		/// Every property below follows one pattern: compare the stored value with the incoming
		/// one, report a real difference to the tracker, then store the incoming value.
		/// </summary>
		[ProtoMember(1)]
		public String Name
		{
			get { return this._Name; }
			set {
				// For strings, != compares content ordinally and case-sensitively. Setting "abc"
				// over "abc" records nothing, "ABC" over "abc" records a change, and null over ""
				// also records one.
				if (Tracker != null && Name != value)
					Tracker.TrackSet(PropertyTable.Name, this._Name, value);
				// The field is written after TrackSet, so the tracker receives the value held
				// before this assignment as the old value. Swapping the two steps would report the
				// new value as both old and new.
				this._Name = value;
			}
		}
		/// <summary>
		/// Backing field. Assigning it directly bypasses the tracker, so such a change is never
		/// recorded and Changed stays unaffected.
		/// </summary>
		String _Name;
		[ProtoMember(2)]
		public String EncPhotoUrl
		{
			get { return this._EncPhotoUrl; }
			set {
				// The setter neither transforms nor validates the string; it only detects a change
				// and stores the value as given.
				if (Tracker != null && EncPhotoUrl != value)
					Tracker.TrackSet(PropertyTable.EncPhotoUrl, this._EncPhotoUrl, value);
				this._EncPhotoUrl = value;
			}
		}
		String _EncPhotoUrl;
		[ProtoMember(3)]
		public UserPermission Permission
		{
			get { return this._Permission; }
			set {
				// The comparison uses the != that UserPermission provides, so whatever that type
				// treats as equal is never reported.
				if (Tracker != null && Permission != value)
					Tracker.TrackSet(PropertyTable.Permission, this._Permission, value);
				this._Permission = value;
			}
		}
		UserPermission _Permission;
		[ProtoMember(4)]
		public Int32 LastItemId
		{
			get { return this._LastItemId; }
			set {
				// Int32 values compare by value. Setting LastItemId from 7 to 7 makes no TrackSet
				// call; setting it from 7 to 8 reports old 7 and new 8.
				if (Tracker != null && LastItemId != value)
					Tracker.TrackSet(PropertyTable.LastItemId, this._LastItemId, value);
				this._LastItemId = value;
			}
		}
		Int32 _LastItemId;
		[ProtoMember(5)]
		public Int32 LastPostId
		{
			get { return this._LastPostId; }
			set {
				if (Tracker != null && LastPostId != value)
					Tracker.TrackSet(PropertyTable.LastPostId, this._LastPostId, value);
				this._LastPostId = value;
			}
		}
		Int32 _LastPostId;
		[ProtoMember(6)]
		public Int16 Stamina
		{
			get { return this._Stamina; }
			set {
				// Stamina is an Int16 and holds -32768 to 32767. A caller holding an int must
				// narrow it first, and an unchecked cast of 40000 arrives here as -25536, which is
				// stored and tracked as given.
				if (Tracker != null && Stamina != value)
					Tracker.TrackSet(PropertyTable.Stamina, this._Stamina, value);
				this._Stamina = value;
			}
		}
		Int16 _Stamina;
		[ProtoMember(7)]
		public System.DateTime StaminaRefillTime
		{
			get { return this._StaminaRefillTime; }
			set {
				// DateTime != compares Ticks only and ignores Kind. Replacing a local time with a
				// UTC value of the same ticks records no change, yet the next line still stores
				// the value with its new Kind.
				if (Tracker != null && StaminaRefillTime != value)
					Tracker.TrackSet(PropertyTable.StaminaRefillTime, this._StaminaRefillTime, value);
				this._StaminaRefillTime = value;
			}
		}
		System.DateTime _StaminaRefillTime;
		[ProtoMember(8)]
		public Int16 RaidStamina
		{
			get { return this._RaidStamina; }
			set {
				// RaidStamina and Stamina are separate Int16 fields, each with its own refill
				// time. Each setter touches only its own field and its own table entry.
				if (Tracker != null && RaidStamina != value)
					Tracker.TrackSet(PropertyTable.RaidStamina, this._RaidStamina, value);
				this._RaidStamina = value;
			}
		}
		Int16 _RaidStamina;
		[ProtoMember(9)]
		public System.DateTime RaidStaminaRefillTime
		{
			get { return this._RaidStaminaRefillTime; }
			set {
				if (Tracker != null && RaidStaminaRefillTime != value)
					Tracker.TrackSet(PropertyTable.RaidStaminaRefillTime, this._RaidStaminaRefillTime, value);
				this._RaidStaminaRefillTime = value;
			}
		}
		System.DateTime _RaidStaminaRefillTime;
		[ProtoMember(10)]
		public Int32 Gold
		{
			get { return this._Gold; }
			set {
				// Only genuine differences are tracked. A sequence 100 → 150 → 100 makes two
				// TrackSet calls: one with old 100 and new 150, then one with old 150 and new 100.
				if (Tracker != null && Gold != value)
					Tracker.TrackSet(PropertyTable.Gold, this._Gold, value);
				this._Gold = value;
			}
		}
		Int32 _Gold;
		[ProtoMember(11)]
		public Int32 RubyCash
		{
			get { return this._RubyCash; }
			set {
				// Int32 tops out at 2,147,483,647. Unchecked arithmetic that overflows in a caller
				// arrives here already wrapped to a negative number, and the setter stores and
				// tracks whatever it receives.
				if (Tracker != null && RubyCash != value)
					Tracker.TrackSet(PropertyTable.RubyCash, this._RubyCash, value);
				this._RubyCash = value;
			}
		}
		Int32 _RubyCash;
		[ProtoMember(12)]
		public Int32 RubyEvent
		{
			get { return this._RubyEvent; }
			set {
				if (Tracker != null && RubyEvent != value)
					Tracker.TrackSet(PropertyTable.RubyEvent, this._RubyEvent, value);
				this._RubyEvent = value;
			}
		}
		Int32 _RubyEvent;
		[ProtoMember(13)]
		public Int32 Fame
		{
			get { return this._Fame; }
			set {
				if (Tracker != null && Fame != value)
					Tracker.TrackSet(PropertyTable.Fame, this._Fame, value);
				this._Fame = value;
			}
		}
		Int32 _Fame;
		[ProtoMember(14)]
		public Int32 Medal
		{
			get { return this._Medal; }
			set {
				if (Tracker != null && Medal != value)
					Tracker.TrackSet(PropertyTable.Medal, this._Medal, value);
				this._Medal = value;
			}
		}
		Int32 _Medal;
		[ProtoMember(15)]
		public Int32 JackpotKey
		{
			get { return this._JackpotKey; }
			set {
				if (Tracker != null && JackpotKey != value)
					Tracker.TrackSet(PropertyTable.JackpotKey, this._JackpotKey, value);
				this._JackpotKey = value;
			}
		}
		Int32 _JackpotKey;
		[ProtoMember(16)]
		public Int16 Rank
		{
			get { return this._Rank; }
			set {
				if (Tracker != null && Rank != value)
					Tracker.TrackSet(PropertyTable.Rank, this._Rank, value);
				this._Rank = value;
			}
		}
		Int16 _Rank;
		[ProtoMember(17)]
		public Int32 Level
		{
			get { return this._Level; }
			set {
				if (Tracker != null && Level != value)
					Tracker.TrackSet(PropertyTable.Level, this._Level, value);
				this._Level = value;
			}
		}
		Int32 _Level;
		[ProtoMember(18)]
		public Int32 Exp
		{
			get { return this._Exp; }
			set {
				if (Tracker != null && Exp != value)
					Tracker.TrackSet(PropertyTable.Exp, this._Exp, value);
				this._Exp = value;
			}
		}
		Int32 _Exp;
		[ProtoMember(19)]
		public Int16 VipLevel
		{
			get { return this._VipLevel; }
			set {
				if (Tracker != null && VipLevel != value)
					Tracker.TrackSet(PropertyTable.VipLevel, this._VipLevel, value);
				this._VipLevel = value;
			}
		}
		Int16 _VipLevel;
		[ProtoMember(20)]
		public Int32 VipPoint
		{
			get { return this._VipPoint; }
			set {
				if (Tracker != null && VipPoint != value)
					Tracker.TrackSet(PropertyTable.VipPoint, this._VipPoint, value);
				this._VipPoint = value;
			}
		}
		Int32 _VipPoint;
		[ProtoMember(21)]
		public Int32 TotalMoneySpent
		{
			get { return this._TotalMoneySpent; }
			set {
				if (Tracker != null && TotalMoneySpent != value)
					Tracker.TrackSet(PropertyTable.TotalMoneySpent, this._TotalMoneySpent, value);
				this._TotalMoneySpent = value;
			}
		}
		Int32 _TotalMoneySpent;
		[ProtoMember(22)]
		public Int32 MaxStage
		{
			get { return this._MaxStage; }
			set {
				if (Tracker != null && MaxStage != value)
					Tracker.TrackSet(PropertyTable.MaxStage, this._MaxStage, value);
				this._MaxStage = value;
			}
		}
		Int32 _MaxStage;
		[ProtoMember(23)]
		public Int32 SuperiorMaxStage
		{
			get { return this._SuperiorMaxStage; }
			set {
				if (Tracker != null && SuperiorMaxStage != value)
					Tracker.TrackSet(PropertyTable.SuperiorMaxStage, this._SuperiorMaxStage, value);
				this._SuperiorMaxStage = value;
			}
		}
		Int32 _SuperiorMaxStage;
		[ProtoMember(24)]
		public Int32 MainStage
		{
			get { return this._MainStage; }
			set {
				if (Tracker != null && MainStage != value)
					Tracker.TrackSet(PropertyTable.MainStage, this._MainStage, value);
				this._MainStage = value;
			}
		}
		Int32 _MainStage;
		[ProtoMember(25)]
		public Byte MainTeamId
		{
			get { return this._MainTeamId; }
			set {
				// MainTeamId is a Byte, so only 0 to 255 fit. An unchecked narrowing of 256
				// arrives as 0.
				if (Tracker != null && MainTeamId != value)
					Tracker.TrackSet(PropertyTable.MainTeamId, this._MainTeamId, value);
				this._MainTeamId = value;
			}
		}
		Byte _MainTeamId;
		[ProtoMember(26)]
		public Int32 MainItemId
		{
			get { return this._MainItemId; }
			set {
				if (Tracker != null && MainItemId != value)
					Tracker.TrackSet(PropertyTable.MainItemId, this._MainItemId, value);
				this._MainItemId = value;
			}
		}
		Int32 _MainItemId;
		[ProtoMember(27)]
		public Int32 SecondaryItemId
		{
			get { return this._SecondaryItemId; }
			set {
				if (Tracker != null && SecondaryItemId != value)
					Tracker.TrackSet(PropertyTable.SecondaryItemId, this._SecondaryItemId, value);
				this._SecondaryItemId = value;
			}
		}
		Int32 _SecondaryItemId;
		[ProtoMember(28)]
		public Int32 MainTankId
		{
			get { return this._MainTankId; }
			set {
				if (Tracker != null && MainTankId != value)
					Tracker.TrackSet(PropertyTable.MainTankId, this._MainTankId, value);
				this._MainTankId = value;
			}
		}
		Int32 _MainTankId;
		[ProtoMember(29)]
		public System.DateTime LastRubyMadeTime
		{
			get { return this._LastRubyMadeTime; }
			set {
				// An instance that was never assigned holds default(DateTime), which is
				// DateTime.MinValue. The first tracked assignment of a real time therefore reports
				// MinValue as the old value.
				if (Tracker != null && LastRubyMadeTime != value)
					Tracker.TrackSet(PropertyTable.LastRubyMadeTime, this._LastRubyMadeTime, value);
				this._LastRubyMadeTime = value;
			}
		}
		System.DateTime _LastRubyMadeTime;
		[ProtoMember(30)]
		public System.DateTime DayChangeTime
		{
			get { return this._DayChangeTime; }
			set {
				if (Tracker != null && DayChangeTime != value)
					Tracker.TrackSet(PropertyTable.DayChangeTime, this._DayChangeTime, value);
				this._DayChangeTime = value;
			}
		}
		System.DateTime _DayChangeTime;
		[ProtoMember(31)]
		public Byte MissionReplaceCount
		{
			get { return this._MissionReplaceCount; }
			set {
				// Byte counters wrap in unchecked code. Decrementing 0 yields 255, which this
				// setter records as a change from 0 to 255.
				if (Tracker != null && MissionReplaceCount != value)
					Tracker.TrackSet(PropertyTable.MissionReplaceCount, this._MissionReplaceCount, value);
				this._MissionReplaceCount = value;
			}
		}
		Byte _MissionReplaceCount;
		[ProtoMember(32)]
		public Byte FestivalVisitProgress
		{
			get { return this._FestivalVisitProgress; }
			set {
				if (Tracker != null && FestivalVisitProgress != value)
					Tracker.TrackSet(PropertyTable.FestivalVisitProgress, this._FestivalVisitProgress, value);
				this._FestivalVisitProgress = value;
			}
		}
		Byte _FestivalVisitProgress;
		[ProtoMember(33)]
		public Byte FestivalCustomVisitProgress
		{
			get { return this._FestivalCustomVisitProgress; }
			set {
				if (Tracker != null && FestivalCustomVisitProgress != value)
					Tracker.TrackSet(PropertyTable.FestivalCustomVisitProgress, this._FestivalCustomVisitProgress, value);
				this._FestivalCustomVisitProgress = value;
			}
		}
		Byte _FestivalCustomVisitProgress;
		[ProtoMember(34)]
		public Byte FestivalNewUserSupportProgress
		{
			get { return this._FestivalNewUserSupportProgress; }
			set {
				if (Tracker != null && FestivalNewUserSupportProgress != value)
					Tracker.TrackSet(PropertyTable.FestivalNewUserSupportProgress, this._FestivalNewUserSupportProgress, value);
				this._FestivalNewUserSupportProgress = value;
			}
		}
		Byte _FestivalNewUserSupportProgress;
		[ProtoMember(35)]
		public Byte FestivalReturnUserSupportProgress
		{
			get { return this._FestivalReturnUserSupportProgress; }
			set {
				if (Tracker != null && FestivalReturnUserSupportProgress != value)
					Tracker.TrackSet(PropertyTable.FestivalReturnUserSupportProgress, this._FestivalReturnUserSupportProgress, value);
				this._FestivalReturnUserSupportProgress = value;
			}
		}
		Byte _FestivalReturnUserSupportProgress;
		[ProtoMember(36)]
		public Int16 GrowPackageRewardProgress
		{
			get { return this._GrowPackageRewardProgress; }
			set {
				if (Tracker != null && GrowPackageRewardProgress != value)
					Tracker.TrackSet(PropertyTable.GrowPackageRewardProgress, this._GrowPackageRewardProgress, value);
				this._GrowPackageRewardProgress = value;
			}
		}
		Int16 _GrowPackageRewardProgress;
		[ProtoMember(37)]
		public Int32 HordeMaxStage
		{
			get { return this._HordeMaxStage; }
			set {
				if (Tracker != null && HordeMaxStage != value)
					Tracker.TrackSet(PropertyTable.HordeMaxStage, this._HordeMaxStage, value);
				this._HordeMaxStage = value;
			}
		}
		Int32 _HordeMaxStage;
		[ProtoMember(38)]
		public Int32 EndlessLastLeagueId
		{
			get { return this._EndlessLastLeagueId; }
			set {
				if (Tracker != null && EndlessLastLeagueId != value)
					Tracker.TrackSet(PropertyTable.EndlessLastLeagueId, this._EndlessLastLeagueId, value);
				this._EndlessLastLeagueId = value;
			}
		}
		Int32 _EndlessLastLeagueId;
		[ProtoMember(39)]
		public System.DateTime EndlessLastPlayTime
		{
			get { return this._EndlessLastPlayTime; }
			set {
				if (Tracker != null && EndlessLastPlayTime != value)
					Tracker.TrackSet(PropertyTable.EndlessLastPlayTime, this._EndlessLastPlayTime, value);
				this._EndlessLastPlayTime = value;
			}
		}
		System.DateTime _EndlessLastPlayTime;
		[ProtoMember(40)]
		public Int32 EndlessMaxDistance
		{
			get { return this._EndlessMaxDistance; }
			set {
				if (Tracker != null && EndlessMaxDistance != value)
					Tracker.TrackSet(PropertyTable.EndlessMaxDistance, this._EndlessMaxDistance, value);
				this._EndlessMaxDistance = value;
			}
		}
		Int32 _EndlessMaxDistance;
		[ProtoMember(41)]
		public Int32 EndlessMaxDistanceRewardIndex
		{
			get { return this._EndlessMaxDistanceRewardIndex; }
			set {
				if (Tracker != null && EndlessMaxDistanceRewardIndex != value)
					Tracker.TrackSet(PropertyTable.EndlessMaxDistanceRewardIndex, this._EndlessMaxDistanceRewardIndex, value);
				this._EndlessMaxDistanceRewardIndex = value;
			}
		}
		Int32 _EndlessMaxDistanceRewardIndex;
		[ProtoMember(42)]
		public UserTutorial Tutorial
		{
			get { return this._Tutorial; }
			set {
				// This compares with UserTutorial's own != operator, so that type decides what
				// counts as a change.
				if (Tracker != null && Tutorial != value)
					Tracker.TrackSet(PropertyTable.Tutorial, this._Tutorial, value);
				this._Tutorial = value;
			}
		}
		UserTutorial _Tutorial;
		[ProtoMember(43)]
		public UserFlag UserFlag
		{
			get { return this._UserFlag; }
			set {
				// this.UserFlag names the property explicitly, because the property's type is also
				// called UserFlag. The UserConfigFlag setter below does the same for the same
				// reason.
				if (Tracker != null && this.UserFlag != value)
					Tracker.TrackSet(PropertyTable.UserFlag, this._UserFlag, value);
				this._UserFlag = value;
			}
		}
		UserFlag _UserFlag;
		[ProtoMember(44)]
		public UserConfigFlag UserConfigFlag
		{
			get { return this._UserConfigFlag; }
			set {
				if (Tracker != null && this.UserConfigFlag != value)
					Tracker.TrackSet(PropertyTable.UserConfigFlag, this._UserConfigFlag, value);
				this._UserConfigFlag = value;
			}
		}
		UserConfigFlag _UserConfigFlag;
		[ProtoMember(45)]
		public LocaleCode Locale
		{
			get { return this._Locale; }
			set {
				if (Tracker != null && Locale != value)
					Tracker.TrackSet(PropertyTable.Locale, this._Locale, value);
				this._Locale = value;
			}
		}
		LocaleCode _Locale;
		[ProtoMember(46)]
		public Int32 InvitedFriendCount
		{
			get { return this._InvitedFriendCount; }
			set {
				if (Tracker != null && InvitedFriendCount != value)
					Tracker.TrackSet(PropertyTable.InvitedFriendCount, this._InvitedFriendCount, value);
				this._InvitedFriendCount = value;
			}
		}
		Int32 _InvitedFriendCount;
		[ProtoMember(47)]
		public Int32 RemainingQuickPlayCount
		{
			get { return this._RemainingQuickPlayCount; }
			set {
				if (Tracker != null && RemainingQuickPlayCount != value)
					Tracker.TrackSet(PropertyTable.RemainingQuickPlayCount, this._RemainingQuickPlayCount, value);
				this._RemainingQuickPlayCount = value;
			}
		}
		Int32 _RemainingQuickPlayCount;
		[ProtoMember(48)]
		public Int16 SpecialFriendRewardSendCount
		{
			get { return this._SpecialFriendRewardSendCount; }
			set {
				if (Tracker != null && SpecialFriendRewardSendCount != value)
					Tracker.TrackSet(PropertyTable.SpecialFriendRewardSendCount, this._SpecialFriendRewardSendCount, value);
				this._SpecialFriendRewardSendCount = value;
			}
		}
		Int16 _SpecialFriendRewardSendCount;
		[ProtoMember(49)]
		public Int32 DesiredFriendRewardSetting
		{
			get { return this._DesiredFriendRewardSetting; }
			set {
				if (Tracker != null && DesiredFriendRewardSetting != value)
					Tracker.TrackSet(PropertyTable.DesiredFriendRewardSetting, this._DesiredFriendRewardSetting, value);
				this._DesiredFriendRewardSetting = value;
			}
		}
		Int32 _DesiredFriendRewardSetting;
		[ProtoMember(50)]
		public String Comment
		{
			get { return this._Comment; }
			set {
				// Clearing Comment from "hi" to null reports a change with old "hi" and new null.
				// Assigning null again afterwards records nothing.
				if (Tracker != null && Comment != value)
					Tracker.TrackSet(PropertyTable.Comment, this._Comment, value);
				this._Comment = value;
			}
		}
		String _Comment;
		[ProtoMember(51)]
		public System.DateTime CommentModifyTime
		{
			get { return this._CommentModifyTime; }
			set {
				if (Tracker != null && CommentModifyTime != value)
					Tracker.TrackSet(PropertyTable.CommentModifyTime, this._CommentModifyTime, value);
				// Comment and CommentModifyTime are independent properties. Changing one does not
				// touch the other, and each assignment is tracked on its own.
				this._CommentModifyTime = value;
			}
		}
		System.DateTime _CommentModifyTime;
		[ProtoMember(52)]
		public Int16 InventoryExtraSize
		{
			get { return this._InventoryExtraSize; }
			set {
				if (Tracker != null && InventoryExtraSize != value)
					Tracker.TrackSet(PropertyTable.InventoryExtraSize, this._InventoryExtraSize, value);
				this._InventoryExtraSize = value;
			}
		}
		Int16 _InventoryExtraSize;
		[ProtoMember(53)]
		public Byte GroupExtraSize
		{
			get { return this._GroupExtraSize; }
			set {
				if (Tracker != null && GroupExtraSize != value)
					Tracker.TrackSet(PropertyTable.GroupExtraSize, this._GroupExtraSize, value);
				this._GroupExtraSize = value;
			}
		}
		Byte _GroupExtraSize;
		[ProtoMember(54)]
		public Byte GroupPostBoxExtraSize
		{
			get { return this._GroupPostBoxExtraSize; }
			set {
				if (Tracker != null && GroupPostBoxExtraSize != value)
					Tracker.TrackSet(PropertyTable.GroupPostBoxExtraSize, this._GroupPostBoxExtraSize, value);
				this._GroupPostBoxExtraSize = value;
			}
		}
		Byte _GroupPostBoxExtraSize;
		[ProtoMember(55)]
		public Byte GroupPostBoxExtraTime
		{
			get { return this._GroupPostBoxExtraTime; }
			set {
				if (Tracker != null && GroupPostBoxExtraTime != value)
					Tracker.TrackSet(PropertyTable.GroupPostBoxExtraTime, this._GroupPostBoxExtraTime, value);
				this._GroupPostBoxExtraTime = value;
			}
		}
		Byte _GroupPostBoxExtraTime;
		[ProtoMember(56)]
		public Int32 GuildId
		{
			get { return this._GuildId; }
			set {
				// The setter treats 0 as an ordinary value. Moving GuildId from 12 to 0 reports
				// old 12 and new 0.
				if (Tracker != null && GuildId != value)
					Tracker.TrackSet(PropertyTable.GuildId, this._GuildId, value);
				this._GuildId = value;
			}
		}
		Int32 _GuildId;
		[ProtoMember(57)]
		public Int16 GuildLevel
		{
			get { return this._GuildLevel; }
			set {
				if (Tracker != null && GuildLevel != value)
					Tracker.TrackSet(PropertyTable.GuildLevel, this._GuildLevel, value);
				this._GuildLevel = value;
			}
		}
		Int16 _GuildLevel;
		[ProtoMember(58)]
		public Byte FacebookFriendCountRewardIndex
		{
			get { return this._FacebookFriendCountRewardIndex; }
			set {
				if (Tracker != null && FacebookFriendCountRewardIndex != value)
					Tracker.TrackSet(PropertyTable.FacebookFriendCountRewardIndex, this._FacebookFriendCountRewardIndex, value);
				this._FacebookFriendCountRewardIndex = value;
			}
		}
		Byte _FacebookFriendCountRewardIndex;
		[ProtoMember(59)]
		public Byte FirstSignInBonusReceived
		{
			get { return this._FirstSignInBonusReceived; }
			set {
				// FirstSignInBonusReceived is a Byte rather than a bool, so any byte value is
				// accepted. A move from 1 to 2 is reported like any other change.
				if (Tracker != null && FirstSignInBonusReceived != value)
					Tracker.TrackSet(PropertyTable.FirstSignInBonusReceived, this._FirstSignInBonusReceived, value);
				this._FirstSignInBonusReceived = value;
			}
		}
		Byte _FirstSignInBonusReceived;
		[ProtoMember(60)]
		public String RegisterCountry
		{
			get { return this._RegisterCountry; }
			set {
				// RegisterCountry compares case-sensitively like every string here, so "kr"
				// replacing "KR" is tracked as a change.
				if (Tracker != null && RegisterCountry != value)
					Tracker.TrackSet(PropertyTable.RegisterCountry, this._RegisterCountry, value);
				this._RegisterCountry = value;
			}
		}
		String _RegisterCountry;
		[ProtoMember(61)]
		public String EncFacebookId
		{
			get { return this._EncFacebookId; }
			set {
				if (Tracker != null && EncFacebookId != value)
					Tracker.TrackSet(PropertyTable.EncFacebookId, this._EncFacebookId, value);
				this._EncFacebookId = value;
			}
		}
		String _EncFacebookId;
		[ProtoMember(62)]
		public Byte AccountType
		{
			get { return this._AccountType; }
			set {
				if (Tracker != null && AccountType != value)
					Tracker.TrackSet(PropertyTable.AccountType, this._AccountType, value);
				this._AccountType = value;
			}
		}
		Byte _AccountType;
		[ProtoMember(63)]
		public String PlatformCode
		{
			get { return this._PlatformCode; }
			set {
				if (Tracker != null && PlatformCode != value)
					Tracker.TrackSet(PropertyTable.PlatformCode, this._PlatformCode, value);
				this._PlatformCode = value;
			}
		}
		String _PlatformCode;
		[ProtoMember(64)]
		public UserTutorialProgress TutorialProgress
		{
			get { return this._TutorialProgress; }
			set {
				if (Tracker != null && TutorialProgress != value)
					Tracker.TrackSet(PropertyTable.TutorialProgress, this._TutorialProgress, value);
				this._TutorialProgress = value;
			}
		}
		UserTutorialProgress _TutorialProgress;
		[ProtoMember(65)]
		public System.DateTime TimeVisitRewardTime
		{
			get { return this._TimeVisitRewardTime; }
			set {
				if (Tracker != null && TimeVisitRewardTime != value)
					Tracker.TrackSet(PropertyTable.TimeVisitRewardTime, this._TimeVisitRewardTime, value);
				this._TimeVisitRewardTime = value;
			}
		}
		System.DateTime _TimeVisitRewardTime;
		[ProtoMember(66)]
		public Int32 InfiniteBestDistance
		{
			get { return this._InfiniteBestDistance; }
			set {
				// The new distance is not compared by size with the stored one. Assigning a
				// smaller distance is stored and tracked exactly like a larger one.
				if (Tracker != null && InfiniteBestDistance != value)
					Tracker.TrackSet(PropertyTable.InfiniteBestDistance, this._InfiniteBestDistance, value);
				this._InfiniteBestDistance = value;
			}
		}
		Int32 _InfiniteBestDistance;
		[ProtoMember(67)]
		public Int16 InfiniteBestDistanceRewardCount
		{
			get { return this._InfiniteBestDistanceRewardCount; }
			set {
				if (Tracker != null && InfiniteBestDistanceRewardCount != value)
					Tracker.TrackSet(PropertyTable.InfiniteBestDistanceRewardCount, this._InfiniteBestDistanceRewardCount, value);
				this._InfiniteBestDistanceRewardCount = value;
			}
		}
		Int16 _InfiniteBestDistanceRewardCount;
		[ProtoMember(68)]
		public Int32 EndlessStar
		{
			get { return this._EndlessStar; }
			set {
				if (Tracker != null && EndlessStar != value)
					Tracker.TrackSet(PropertyTable.EndlessStar, this._EndlessStar, value);
				this._EndlessStar = value;
			}
		}
		Int32 _EndlessStar;
		[ProtoMember(69)]
		public System.DateTime RegisterTime
		{
			get { return this._RegisterTime; }
			set {
				// RegisterTime carries the last tag, 69. Tags follow declaration order here, but
				// protobuf-net matches fields by tag number only.
				if (Tracker != null && RegisterTime != value)
					Tracker.TrackSet(PropertyTable.RegisterTime, this._RegisterTime, value);
				this._RegisterTime = value;
			}
		}
		/// <summary>
		/// Like every underscore field in this class, this backing field carries no ProtoMember.
		/// protobuf-net reads and writes the value through the RegisterTime property instead.
		/// </summary>
		System.DateTime _RegisterTime;
	}

}
