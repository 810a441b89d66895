/*
 * Writes and reads the game's message, data and change-tracking types directly with protobuf-net's
 * ProtoWriter and ProtoReader, with one static Write/Read overload pair per type inside the
 * partial GameCommonSerializer TypeModel. A writer emits field headers and values in field-number
 * order. Each nested object goes through WriteSub, which wraps it in a length-delimited sub-item,
 * and ReadSub bounds the reader to that sub-item while the type's Read walks headers until it
 * ends. Readers take the current value and update it: absent fields keep old values, repeated
 * fields append, and a null target is created and registered with NoteObject. The generic helpers
 * at the top hold the shared logic, so each per-type body only lists its fields. Overloads are
 * picked by static type, so the method group Write or Read passed to a helper resolves to the
 * overload for that element type.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using GameCommon.Data;
using GameCommon.Message;
using GameCommon.Model;
using TrackableData;
using TrackableData.Protobuf;

// Write/Read for the keys the other pieces lack, made from each type's [ProtoMember] attributes in
// protobuf-net 2.4.4's own layout: zero/null omitted (DateTime always written), enums as their value,
// dictionaries as KeyValuePair entries that omit default keys and values unless the key is an enum.
public sealed partial class GameCommonSerializer : TypeModel
{
	/// <summary>
	/// Throws through TypeModel.ThrowUnexpectedSubtype when the runtime type is not exactly T, so
	/// an instance of a derived class is refused instead of being written with only its base
	/// fields. Example: T is GuildScore and v is a subclass instance, so GetType() differs and the
	/// exception comes before any byte is written. A null v fails on GetType() itself, which is why
	/// callers test optional members for null before they reach a writer that calls this.
	/// </summary>
	static void CheckType<T>(T v) { if (v.GetType() != typeof(T)) TypeModel.ThrowUnexpectedSubtype(typeof(T), v.GetType()); }
	/// <summary>
	/// Writes field n as a length-delimited sub-message. It writes the String wire-type header,
	/// then calls StartSubItem, lets f write the body, and calls EndSubItem, which completes the
	/// length prefix from the bytes f produced. v is passed to StartSubItem so protobuf-net can
	/// track the object while the sub-item is open. Every nested object and every dictionary entry
	/// in this file goes through here, so f must write only inner fields, never its own outer
	/// header.
	/// </summary>
	static void WriteSub<T>(int n, T v, ProtoWriter w, System.Action<T, ProtoWriter> f) { ProtoWriter.WriteFieldHeader(n, WireType.String, w); SubItemToken t = ProtoWriter.StartSubItem(v, w); f(v, w); ProtoWriter.EndSubItem(t, w); }
	/// <summary>
	/// Counterpart of WriteSub, called after the caller has read the field header. StartSubItem
	/// limits the reader to the sub-message's length, f reads fields until ReadFieldHeader returns
	/// 0 at that limit, and EndSubItem restores the outer limit. The current value is passed in and
	/// the result is returned, so a reader that reuses its argument merges a second occurrence of
	/// the same field into the first instance instead of replacing it.
	/// </summary>
	static T ReadSub<T>(T v, ProtoReader r, System.Func<T, ProtoReader, T> f) { SubItemToken t = ProtoReader.StartSubItem(r); v = f(v, r); ProtoReader.EndSubItem(t, r); return v; }
	/// <summary>
	/// Reads one repeated sub-message field. It remembers the field number, reads one element
	/// through ReadSub starting from default(T), and keeps going only while TryReadFieldHeader
	/// finds the same number next. Example: headers 2, 2, 2, 5 give three elements and leave field
	/// 5 for the caller's switch. Elements are added with ICollection&lt;T&gt;.Add, so they append
	/// to a List that already holds items, and a Dictionary target throws when the stream repeats a
	/// key.
	/// </summary>
	static void ReadSubList<T>(ICollection<T> l, ProtoReader r, System.Func<T, ProtoReader, T> f) { int n = r.FieldNumber; do l.Add(ReadSub(default(T), r, f)); while (r.TryReadFieldHeader(n)); }
	// Repeated scalars: one header per value, or a packed block (accepted like protobuf-net does).
	static void ReadList<T>(ICollection<T> l, ProtoReader r, WireType k, System.Func<ProtoReader, T> f)
	{
		// The number is captured before the first value is read, because the loops below compare
		// each following header against it through TryReadFieldHeader.
		int n = r.FieldNumber;
		// Unpacked path. It is taken when the value did not arrive length-delimited, or when the
		// element itself is length-delimited (strings, DateTime), where a String wire type cannot
		// signal a packed block. Each value has its own header, and TryReadFieldHeader consumes
		// the next header only if it repeats the number, leaving any other header for the caller.
		// Example: field 4 sent as two Variant entries 5 and 7 appends 5, then 7.
		if (r.WireType != WireType.String || k == WireType.String) { do l.Add(f(r)); while (r.TryReadFieldHeader(n)); return; }
		// Packed path: the whole run of values sits in one length-delimited block under a single
		// header. StartSubItem limits reading to the block, HasSubValue reports whether another
		// value of wire type k remains and sets the reader up to decode it, and EndSubItem
		// restores the outer limit. Example: field 4 as one block holding varints 5 and 7 appends
		// 5 and 7, the same result the unpacked form gives.
		SubItemToken t = ProtoReader.StartSubItem(r);
		while (ProtoReader.HasSubValue(k, r)) l.Add(f(r));
		ProtoReader.EndSubItem(t, r);
	}
	/// <summary>
	/// Arrays cannot grow, so the current array is copied into a List (an empty list when the array
	/// is null), ReadList appends the new values, and a new array replaces the old one. Example:
	/// Members [1, 2] plus a stream value 3 gives [1, 2, 3], and a later occurrence of the same
	/// field appends again. Each call allocates a new array, so a reference held to the previous
	/// array does not see the added values.
	/// </summary>
	static T[] ReadArray<T>(T[] a, ProtoReader r, WireType k, System.Func<ProtoReader, T> f) { List<T> l = a == null ? new List<T>() : new List<T>(a); ReadList(l, r, k, f); return l.ToArray(); }
	// A dictionary tracker's surrogate: field 1 repeats one Change for each changed key.
	static void WriteChanges<TKey, TValue>(TrackableDictionaryTrackerSurrogate<TKey, TValue> v, ProtoWriter w, System.Action<TrackableDictionaryTrackerSurrogate<TKey, TValue>.Change, ProtoWriter> f) { CheckType(v); if (v.ChangeList != null) foreach (TrackableDictionaryTrackerSurrogate<TKey, TValue>.Change i in v.ChangeList) WriteSub(1, i, w, f); }
	/// <summary>
	/// Reads a dictionary tracker's surrogate body. A null target is created and registered,
	/// field-1 entries are appended to ChangeList, and any other number is skipped. Because entries
	/// are appended, reading into a surrogate that already holds changes keeps the old ones ahead
	/// of the new ones.
	/// </summary>
	static TrackableDictionaryTrackerSurrogate<TKey, TValue> ReadChanges<TKey, TValue>(TrackableDictionaryTrackerSurrogate<TKey, TValue> v, ProtoReader r, System.Func<TrackableDictionaryTrackerSurrogate<TKey, TValue>.Change, ProtoReader, TrackableDictionaryTrackerSurrogate<TKey, TValue>.Change> f)
	{
		// NoteObject registers only the instance created here, right after construction and before
		// any of its fields are read; a caller-supplied instance is used as it is.
		if (v == null) ProtoReader.NoteObject(v = new TrackableDictionaryTrackerSurrogate<TKey, TValue>(), r);
		int n;
		// ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
		// loop. Every reader below uses the same loop shape, so a reader never runs past the
		// length that ReadSub set.
		while ((n = r.ReadFieldHeader()) > 0)
			switch (n)
			{
				// The ?? assignment creates the list only when the first change arrives, so a body
				// without field 1 leaves ChangeList as it was, possibly null.
				case 1: ReadSubList(v.ChangeList ?? (v.ChangeList = new List<TrackableDictionaryTrackerSurrogate<TKey, TValue>.Change>()), r, f); break;
				// SkipField consumes the value according to its wire type, so numbers this reader
				// does not list are stepped over without breaking decoding of the fields that
				// follow.
				default: r.SkipField(); break;
			}
		return v;
	}
	// EnvelopedObject<T>: field 1 holds the value, left out while it is the default.
	static void WriteEnveloped<T>(EnvelopedObject<T> v, ProtoWriter w, WireType k, System.Action<T, ProtoWriter> f) { CheckType(v); if (!EqualityComparer<T>.Default.Equals(v.Value, default(T))) { ProtoWriter.WriteFieldHeader(1, k, w); f(v.Value, w); } }
	/// <summary>
	/// Creates and registers the envelope when null, then assigns field 1 through f. A missing
	/// field 1 leaves Value untouched, which for a new envelope means default(T). If field 1 occurs
	/// twice the later one overwrites the earlier, so the last value wins.
	/// </summary>
	static EnvelopedObject<T> ReadEnveloped<T>(EnvelopedObject<T> v, ProtoReader r, System.Func<ProtoReader, T> f)
	{
		if (v == null) ProtoReader.NoteObject(v = new EnvelopedObject<T>(), r);
		int n;
		while ((n = r.ReadFieldHeader()) > 0)
			switch (n)
			{
				// f reads the bare value only; the header has already been consumed by
				// ReadFieldHeader, which also set the wire type f decodes.
				case 1: v.Value = f(r); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Each tracker overload casts to the matching surrogate and calls the surrogate overload
	/// further down, which writes the change list. On Read the surrogate result is cast back to the
	/// tracker type on return. The same pairing is repeated for each key/value combination that
	/// TrackableUserContextTracker's dictionary trackers use.
	/// </summary>
	static void Write(TrackableDictionaryTracker<int, UserItem> v, ProtoWriter w) => Write((TrackableDictionaryTrackerSurrogate<int, UserItem>)v, w);
	static TrackableDictionaryTracker<int, UserItem> Read(TrackableDictionaryTracker<int, UserItem> v, ProtoReader r) => Read((TrackableDictionaryTrackerSurrogate<int, UserItem>)v, r);
	/// <summary>
	/// Byte-keyed trackers follow the same route; only the Change writer differs, writing the key
	/// with WriteByte instead of WriteInt32.
	/// </summary>
	static void Write(TrackableDictionaryTracker<byte, UserTeam> v, ProtoWriter w) => Write((TrackableDictionaryTrackerSurrogate<byte, UserTeam>)v, w);
	static TrackableDictionaryTracker<byte, UserTeam> Read(TrackableDictionaryTracker<byte, UserTeam> v, ProtoReader r) => Read((TrackableDictionaryTrackerSurrogate<byte, UserTeam>)v, r);
	static void Write(TrackableDictionaryTracker<byte, UserTeamEndless> v, ProtoWriter w) => Write((TrackableDictionaryTrackerSurrogate<byte, UserTeamEndless>)v, w);
	static TrackableDictionaryTracker<byte, UserTeamEndless> Read(TrackableDictionaryTracker<byte, UserTeamEndless> v, ProtoReader r) => Read((TrackableDictionaryTrackerSurrogate<byte, UserTeamEndless>)v, r);
	static void Write(TrackableDictionaryTracker<int, UserTank> v, ProtoWriter w) => Write((TrackableDictionaryTrackerSurrogate<int, UserTank>)v, w);
	static TrackableDictionaryTracker<int, UserTank> Read(TrackableDictionaryTracker<int, UserTank> v, ProtoReader r) => Read((TrackableDictionaryTrackerSurrogate<int, UserTank>)v, r);
	static void Write(TrackableDictionaryTracker<int, UserSoulStone> v, ProtoWriter w) => Write((TrackableDictionaryTrackerSurrogate<int, UserSoulStone>)v, w);
	static TrackableDictionaryTracker<int, UserSoulStone> Read(TrackableDictionaryTracker<int, UserSoulStone> v, ProtoReader r) => Read((TrackableDictionaryTrackerSurrogate<int, UserSoulStone>)v, r);
	/// <summary>
	/// One byte/long overload pair serves every byte-to-long dictionary tracker, and
	/// TrackableUserContext has three such dictionaries (fields 7, 8 and 11).
	/// </summary>
	static void Write(TrackableDictionaryTracker<byte, long> v, ProtoWriter w) => Write((TrackableDictionaryTrackerSurrogate<byte, long>)v, w);
	static TrackableDictionaryTracker<byte, long> Read(TrackableDictionaryTracker<byte, long> v, ProtoReader r) => Read((TrackableDictionaryTrackerSurrogate<byte, long>)v, r);
	static void Write(TrackableDictionaryTracker<int, UserFriend> v, ProtoWriter w) => Write((TrackableDictionaryTrackerSurrogate<int, UserFriend>)v, w);
	static TrackableDictionaryTracker<int, UserFriend> Read(TrackableDictionaryTracker<int, UserFriend> v, ProtoReader r) => Read((TrackableDictionaryTrackerSurrogate<int, UserFriend>)v, r);
	static void Write(TrackableDictionaryTracker<int, UserMission> v, ProtoWriter w) => Write((TrackableDictionaryTrackerSurrogate<int, UserMission>)v, w);
	static TrackableDictionaryTracker<int, UserMission> Read(TrackableDictionaryTracker<int, UserMission> v, ProtoReader r) => Read((TrackableDictionaryTrackerSurrogate<int, UserMission>)v, r);
	/// <summary>
	/// Int-to-int tracker, matching the int/int dictionary RegionMaxScores in TrackableUserContext
	/// at field 12.
	/// </summary>
	static void Write(TrackableDictionaryTracker<int, int> v, ProtoWriter w) => Write((TrackableDictionaryTrackerSurrogate<int, int>)v, w);
	static TrackableDictionaryTracker<int, int> Read(TrackableDictionaryTracker<int, int> v, ProtoReader r) => Read((TrackableDictionaryTrackerSurrogate<int, int>)v, r);
	static void Write(TrackableDictionaryTracker<int, UserPost> v, ProtoWriter w) => Write((TrackableDictionaryTrackerSurrogate<int, UserPost>)v, w);
	static TrackableDictionaryTracker<int, UserPost> Read(TrackableDictionaryTracker<int, UserPost> v, ProtoReader r) => Read((TrackableDictionaryTrackerSurrogate<int, UserPost>)v, r);
	static void Write(TrackableDictionaryTracker<byte, UserPurchase> v, ProtoWriter w) => Write((TrackableDictionaryTrackerSurrogate<byte, UserPurchase>)v, w);
	static TrackableDictionaryTracker<byte, UserPurchase> Read(TrackableDictionaryTracker<byte, UserPurchase> v, ProtoReader r) => Read((TrackableDictionaryTrackerSurrogate<byte, UserPurchase>)v, r);
	/// <summary>
	/// Short-to-short tracker, matching ShopProductBuyCounts at field 22 of TrackableUserContext.
	/// </summary>
	static void Write(TrackableDictionaryTracker<short, short> v, ProtoWriter w) => Write((TrackableDictionaryTrackerSurrogate<short, short>)v, w);
	static TrackableDictionaryTracker<short, short> Read(TrackableDictionaryTracker<short, short> v, ProtoReader r) => Read((TrackableDictionaryTrackerSurrogate<short, short>)v, r);
	/// <summary>
	/// Int-to-short tracker, shared by the three int/short dictionaries of TrackableUserContext
	/// (fields 21, 26 and 27).
	/// </summary>
	static void Write(TrackableDictionaryTracker<int, short> v, ProtoWriter w) => Write((TrackableDictionaryTrackerSurrogate<int, short>)v, w);
	static TrackableDictionaryTracker<int, short> Read(TrackableDictionaryTracker<int, short> v, ProtoReader r) => Read((TrackableDictionaryTrackerSurrogate<int, short>)v, r);
	/// <summary>
	/// Short-to-DateTime tracker, matching ShopProductBuyTimes at field 23. Its Change writer is
	/// the one Change writer that writes the value without a presence test.
	/// </summary>
	static void Write(TrackableDictionaryTracker<short, System.DateTime> v, ProtoWriter w) => Write((TrackableDictionaryTrackerSurrogate<short, System.DateTime>)v, w);
	static TrackableDictionaryTracker<short, System.DateTime> Read(TrackableDictionaryTracker<short, System.DateTime> v, ProtoReader r) => Read((TrackableDictionaryTrackerSurrogate<short, System.DateTime>)v, r);
	/// <summary>
	/// Byte-to-short tracker, shared by the two byte/short dictionaries at fields 24 and 25 of
	/// TrackableUserContext.
	/// </summary>
	static void Write(TrackableDictionaryTracker<byte, short> v, ProtoWriter w) => Write((TrackableDictionaryTrackerSurrogate<byte, short>)v, w);
	static TrackableDictionaryTracker<byte, short> Read(TrackableDictionaryTracker<byte, short> v, ProtoReader r) => Read((TrackableDictionaryTrackerSurrogate<byte, short>)v, r);
	/// <summary>
	/// Has no CheckType and no null test: the three members are read directly and each is written
	/// only when non-zero, with Type as its underlying int. Example: Type 0, Value 100, ValueExtra
	/// 0 writes only field 2 = 100.
	/// </summary>
	static void Write(Goods v, ProtoWriter w)
	{
		if (v.Type != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Type, w); }
		if (v.Value != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.Value, w); }
		if (v.ValueExtra != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.ValueExtra, w); }
	}
	/// <summary>
	/// Seeds the three locals from the incoming value so that fields missing from the stream keep
	/// their current values, then builds a new Goods from them instead of assigning into v.
	/// Example: v holds Type 1, Value 5, ValueExtra 0 and the stream carries only field 2 = 9, so
	/// the result is (1, 9, 0).
	/// </summary>
	static Goods Read(Goods v, ProtoReader r)
	{
		GoodsType a0 = v.Type;
		int a1 = v.Value;
		int a2 = v.ValueExtra;
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				// The int is cast to GoodsType with no range check, so a number that has no named
				// member still round-trips as that number.
				case 1: a0 = (GoodsType)r.ReadInt32(); break;
				case 2: a1 = r.ReadInt32(); break;
				case 3: a2 = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return new Goods(a0, a1, a2);
	}
	/// <summary>
	/// DataId is written as its enum's int value and Hash as a signed Int32; either one is omitted
	/// at zero, so a digest with both at zero is an empty sub-message.
	/// </summary>
	static void Write(DynDataDigest v, ProtoWriter w)
	{
		if (v.DataId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.DataId, w); }
		if (v.Hash != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.Hash, w); }
	}
	/// <summary>
	/// Assigns into the passed value and returns it. Unlike the class readers below, there is no
	/// null test, and nothing is created or registered with NoteObject.
	/// </summary>
	static DynDataDigest Read(DynDataDigest v, ProtoReader r)
	{
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.DataId = (DynDataId)r.ReadInt32(); break;
				case 2: v.Hash = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// This is the shape of every class writer below: CheckType first, then each member in
	/// field-number order, skipped when it is zero or null.
	/// </summary>
	static void Write(EndlessScore v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Uid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Uid, w); }
		if (v.WeeklyMaxDistance != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.WeeklyMaxDistance, w); }
	}
	/// <summary>
	/// This is the shape of every class reader below. A non-null target is updated in place, so
	/// fields missing from the stream keep their prior values: reading Uid 7 into an instance
	/// holding WeeklyMaxDistance 300 leaves 300.
	/// </summary>
	static EndlessScore Read(EndlessScore v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new EndlessScore(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Uid = r.ReadInt32(); break;
				case 2: v.WeeklyMaxDistance = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Name is tested only for null, so an empty string still produces a zero-length field 4 and
	/// reads back as an empty string, not null.
	/// </summary>
	static void Write(EventRegionPlayData v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Uid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Uid, w); }
		if (v.Score != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.Score, w); }
		if (v.CharacterId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.CharacterId, w); }
		if (v.Name != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, w); ProtoWriter.WriteString(v.Name, w); }
	}
	/// <summary>
	/// Field 4 is read with ReadString; a stream carrying only fields 1 to 3 leaves Name as it was,
	/// null for a new instance.
	/// </summary>
	static EventRegionPlayData Read(EventRegionPlayData v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new EventRegionPlayData(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Uid = r.ReadInt32(); break;
				case 2: v.Score = r.ReadInt32(); break;
				case 3: v.CharacterId = r.ReadInt32(); break;
				case 4: v.Name = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Both ids are plain ints omitted at 0, so a pair with both ids 0 is written as an empty
	/// sub-message and reads back as a fresh instance.
	/// </summary>
	static void Write(FestivalRegionPair v, ProtoWriter w)
	{
		CheckType(v);
		if (v.FestivalId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.FestivalId, w); }
		if (v.RegionId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.RegionId, w); }
	}
	static FestivalRegionPair Read(FestivalRegionPair v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new FestivalRegionPair(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.FestivalId = r.ReadInt32(); break;
				case 2: v.RegionId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The String header before each date selects the nested layout that BclHelpers.ReadDateTime
	/// expects. Participants go out as one field-8 sub-message per element through the
	/// FriendRaidParticipant writer, none when the list is null. FinderRewardTaken appears only
	/// when true.
	/// </summary>
	static void Write(FriendRaidData v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Id != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Id, w); }
		if (v.FriendRaidId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.FriendRaidId, w); }
		if (v.FinderUid != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.FinderUid, w); }
		ProtoWriter.WriteFieldHeader(4, WireType.String, w); BclHelpers.WriteDateTime(v.StartTime, w);
		ProtoWriter.WriteFieldHeader(5, WireType.String, w); BclHelpers.WriteDateTime(v.FinishTime, w);
		if (v.BossHp != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, w); ProtoWriter.WriteInt32(v.BossHp, w); }
		if (v.FinisherUid != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, w); ProtoWriter.WriteInt32(v.FinisherUid, w); }
		// Each element passes through WriteSub to a writer that calls CheckType, so every list
		// entry must be a non-null instance of exactly FriendRaidParticipant.
		if (v.Participants != null) foreach (FriendRaidParticipant i in v.Participants) WriteSub(8, i, w, Write);
		if (v.FinderRewardTaken) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, w); ProtoWriter.WriteBoolean(v.FinderRewardTaken, w); }
	}
	/// <summary>
	/// Field 8 appends to Participants, creating the list on first use, so reading into an instance
	/// that already has participants adds to them instead of replacing them.
	/// </summary>
	static FriendRaidData Read(FriendRaidData v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new FriendRaidData(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Id = r.ReadInt32(); break;
				case 2: v.FriendRaidId = r.ReadInt32(); break;
				case 3: v.FinderUid = r.ReadInt32(); break;
				// The date is read in the same nested form that WriteDateTime produced under the
				// String header.
				case 4: v.StartTime = BclHelpers.ReadDateTime(r); break;
				case 5: v.FinishTime = BclHelpers.ReadDateTime(r); break;
				case 6: v.BossHp = r.ReadInt32(); break;
				case 7: v.FinisherUid = r.ReadInt32(); break;
				// Each element starts from default (null), so the participant reader creates and
				// registers a fresh instance for every entry.
				case 8: ReadSubList(v.Participants ?? (v.Participants = new List<FriendRaidParticipant>()), r, Read); break;
				case 9: v.FinderRewardTaken = r.ReadBoolean(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// TeamCharacterIds goes out unpacked, one Variant header per id, so ids of 0 inside the list
	/// are still written; only a null list is skipped as a whole.
	/// </summary>
	static void Write(FriendRaidParticipant v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Uid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Uid, w); }
		if (v.Damage != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.Damage, w); }
		if (v.PlayCount != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.PlayCount, w); }
		if (v.TeamCharacterIds != null) foreach (int i in v.TeamCharacterIds) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
	}
	/// <summary>
	/// Mirrors the writer; field 4 goes through ReadList, which also accepts a packed block, so
	/// either encoding of the id list reads the same.
	/// </summary>
	static FriendRaidParticipant Read(FriendRaidParticipant v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new FriendRaidParticipant(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Uid = r.ReadInt32(); break;
				case 2: v.Damage = r.ReadInt32(); break;
				case 3: v.PlayCount = r.ReadInt32(); break;
				// The element wire type Variant tells ReadList how to decode each value inside a
				// packed block; unpacked entries are read one header at a time.
				case 4: ReadList(v.TeamCharacterIds ?? (v.TeamCharacterIds = new List<int>()), r, WireType.Variant, x => x.ReadInt32()); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The three bonus ratios are floats on Fixed32 and, like the ints, are compared with 0: -0.0f
	/// equals 0 and is dropped, while NaN compares unequal and is written. CharacterOldLevels
	/// (short) and CharacterOldExps (int) are separate repeated fields 7 and 8. StageGrade is
	/// written as its enum's int value.
	/// </summary>
	static void Write(GameResultStat v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Exp != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Exp, w); }
		// WriteSingle writes four bytes, which matches the Fixed32 header in front of it;
		// ReadSingle decodes according to that wire type.
		if (v.ExpBonusRatio != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.ExpBonusRatio, w); }
		if (v.Gold != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.Gold, w); }
		if (v.GoldBonusRatio != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.GoldBonusRatio, w); }
		if (v.Fame != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteInt32(v.Fame, w); }
		if (v.FameBonusRatio != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.FameBonusRatio, w); }
		// Levels are written as Int16 on Variant headers, one header per element, including
		// elements equal to 0.
		if (v.CharacterOldLevels != null) foreach (short i in v.CharacterOldLevels) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, w); ProtoWriter.WriteInt16(i, w); }
		if (v.CharacterOldExps != null) foreach (int i in v.CharacterOldExps) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
		if (v.RegionClear) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, w); ProtoWriter.WriteBoolean(v.RegionClear, w); }
		if (v.RankUp) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, w); ProtoWriter.WriteBoolean(v.RankUp, w); }
		if (v.StageUnlocked) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, w); ProtoWriter.WriteBoolean(v.StageUnlocked, w); }
		if (v.StageGrade != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.StageGrade, w); }
		if (v.NewStageGradeRecorded) { ProtoWriter.WriteFieldHeader(13, WireType.Variant, w); ProtoWriter.WriteBoolean(v.NewStageGradeRecorded, w); }
		if (v.QuickPlayTicket != 0) { ProtoWriter.WriteFieldHeader(14, WireType.Variant, w); ProtoWriter.WriteInt32(v.QuickPlayTicket, w); }
		if (v.UserExp != 0) { ProtoWriter.WriteFieldHeader(15, WireType.Variant, w); ProtoWriter.WriteInt32(v.UserExp, w); }
		if (v.UserOldLevel != 0) { ProtoWriter.WriteFieldHeader(16, WireType.Variant, w); ProtoWriter.WriteInt32(v.UserOldLevel, w); }
		if (v.UserOldExp != 0) { ProtoWriter.WriteFieldHeader(17, WireType.Variant, w); ProtoWriter.WriteInt32(v.UserOldExp, w); }
	}
	/// <summary>
	/// Lists 7 and 8 append to existing lists and are created on first use; the other fields
	/// overwrite.
	/// </summary>
	static GameResultStat Read(GameResultStat v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new GameResultStat(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Exp = r.ReadInt32(); break;
				case 2: v.ExpBonusRatio = r.ReadSingle(); break;
				case 3: v.Gold = r.ReadInt32(); break;
				case 4: v.GoldBonusRatio = r.ReadSingle(); break;
				case 5: v.Fame = r.ReadInt32(); break;
				case 6: v.FameBonusRatio = r.ReadSingle(); break;
				// Each element is read with ReadInt16, so the values land in the List<short>
				// without a widening step.
				case 7: ReadList(v.CharacterOldLevels ?? (v.CharacterOldLevels = new List<short>()), r, WireType.Variant, x => x.ReadInt16()); break;
				case 8: ReadList(v.CharacterOldExps ?? (v.CharacterOldExps = new List<int>()), r, WireType.Variant, x => x.ReadInt32()); break;
				case 9: v.RegionClear = r.ReadBoolean(); break;
				case 10: v.RankUp = r.ReadBoolean(); break;
				case 11: v.StageUnlocked = r.ReadBoolean(); break;
				// The int is cast to UserStageGrade with no check, so an unnamed number survives
				// as that number.
				case 12: v.StageGrade = (UserStageGrade)r.ReadInt32(); break;
				case 13: v.NewStageGradeRecorded = r.ReadBoolean(); break;
				case 14: v.QuickPlayTicket = r.ReadInt32(); break;
				case 15: v.UserExp = r.ReadInt32(); break;
				case 16: v.UserOldLevel = r.ReadInt32(); break;
				case 17: v.UserOldExp = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Level travels as Int16 on a Variant header, LeagueType as its enum's int value. An
	/// AutoApproval of false is left off the wire, so it reads back as whatever the target held,
	/// which is false for a new instance.
	/// </summary>
	static void Write(GuildDigestData v, ProtoWriter w)
	{
		CheckType(v);
		if (v.GuildId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.GuildId, w); }
		if (v.Name != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, w); ProtoWriter.WriteString(v.Name, w); }
		if (v.LeaderUid != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.LeaderUid, w); }
		if (v.Notice != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, w); ProtoWriter.WriteString(v.Notice, w); }
		if (v.Level != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteInt16(v.Level, w); }
		if (v.Reputation != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, w); ProtoWriter.WriteInt32(v.Reputation, w); }
		if (v.AutoApproval) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, w); ProtoWriter.WriteBoolean(v.AutoApproval, w); }
		if (v.MaxScore != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, w); ProtoWriter.WriteInt32(v.MaxScore, w); }
		if (v.MemberCount != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, w); ProtoWriter.WriteInt32(v.MemberCount, w); }
		if (v.LeagueType != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.LeagueType, w); }
	}
	/// <summary>
	/// Reads the ten fields back with the matching widths: ReadInt16 for Level, an enum cast for
	/// LeagueType, strings for Name and Notice.
	/// </summary>
	static GuildDigestData Read(GuildDigestData v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new GuildDigestData(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.GuildId = r.ReadInt32(); break;
				case 2: v.Name = r.ReadString(); break;
				case 3: v.LeaderUid = r.ReadInt32(); break;
				case 4: v.Notice = r.ReadString(); break;
				case 5: v.Level = r.ReadInt16(); break;
				case 6: v.Reputation = r.ReadInt32(); break;
				case 7: v.AutoApproval = r.ReadBoolean(); break;
				case 8: v.MaxScore = r.ReadInt32(); break;
				case 9: v.MemberCount = r.ReadInt32(); break;
				case 10: v.LeagueType = (EndlessGuildLeagueType)r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Two fields only: the member uid, omitted at 0, and the request time, which is written with
	/// no presence test.
	/// </summary>
	static void Write(GuildJoinRequest v, ProtoWriter w)
	{
		CheckType(v);
		if (v.MemberUid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.MemberUid, w); }
		ProtoWriter.WriteFieldHeader(2, WireType.String, w); BclHelpers.WriteDateTime(v.RequestTime, w);
	}
	/// <summary>
	/// RequestTime is read through BclHelpers; if field 2 is absent, the target keeps its previous
	/// time.
	/// </summary>
	static GuildJoinRequest Read(GuildJoinRequest v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new GuildJoinRequest(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.MemberUid = r.ReadInt32(); break;
				case 2: v.RequestTime = BclHelpers.ReadDateTime(r); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// LeagueType is written as its enum's int value and GroupId as an int. The pair shares its
	/// layout with LeagueKey, except that field 1 here is an enum.
	/// </summary>
	static void Write(GuildLeagueKey v, ProtoWriter w)
	{
		CheckType(v);
		if (v.LeagueType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.LeagueType, w); }
		if (v.GroupId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.GroupId, w); }
	}
	static GuildLeagueKey Read(GuildLeagueKey v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new GuildLeagueKey(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.LeagueType = (EndlessGuildLeagueType)r.ReadInt32(); break;
				case 2: v.GroupId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Uid and Contribution are omitted at 0; RegisterTime at field 3 is always written.
	/// </summary>
	static void Write(GuildMemberDigest v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Uid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Uid, w); }
		if (v.Contribution != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.Contribution, w); }
		ProtoWriter.WriteFieldHeader(3, WireType.String, w); BclHelpers.WriteDateTime(v.RegisterTime, w);
	}
	static GuildMemberDigest Read(GuildMemberDigest v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new GuildMemberDigest(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Uid = r.ReadInt32(); break;
				case 2: v.Contribution = r.ReadInt32(); break;
				case 3: v.RegisterTime = BclHelpers.ReadDateTime(r); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Id and reputation pair, each omitted at 0.
	/// </summary>
	static void Write(GuildReputationData v, ProtoWriter w)
	{
		CheckType(v);
		if (v.GuildId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.GuildId, w); }
		if (v.Reputation != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.Reputation, w); }
	}
	static GuildReputationData Read(GuildReputationData v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new GuildReputationData(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.GuildId = r.ReadInt32(); break;
				case 2: v.Reputation = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Same two-field layout as GuildReputationData, with Score in place of Reputation.
	/// </summary>
	static void Write(GuildScore v, ProtoWriter w)
	{
		CheckType(v);
		if (v.GuildId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.GuildId, w); }
		if (v.Score != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.Score, w); }
	}
	static GuildScore Read(GuildScore v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new GuildScore(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.GuildId = r.ReadInt32(); break;
				case 2: v.Score = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Same layout as GuildJoinRequest, with a GuildId in field 1 instead of a member uid.
	/// </summary>
	static void Write(GuildUserJoinRequest v, ProtoWriter w)
	{
		CheckType(v);
		if (v.GuildId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.GuildId, w); }
		ProtoWriter.WriteFieldHeader(2, WireType.String, w); BclHelpers.WriteDateTime(v.RequestTime, w);
	}
	static GuildUserJoinRequest Read(GuildUserJoinRequest v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new GuildUserJoinRequest(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.GuildId = r.ReadInt32(); break;
				case 2: v.RequestTime = BclHelpers.ReadDateTime(r); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Info is a nested sub-message at field 2, written only when not null, between the uid and the
	/// score.
	/// </summary>
	static void Write(HallOfFameData v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Uid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Uid, w); }
		if (v.Info != null) WriteSub(2, v.Info, w, Write);
		if (v.Score != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.Score, w); }
	}
	/// <summary>
	/// Fields 1 and 3 overwrite; field 2 goes through ReadSub with the current Info.
	/// </summary>
	static HallOfFameData Read(HallOfFameData v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new HallOfFameData(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Uid = r.ReadInt32(); break;
				// ReadSub receives the current Info, so a second field 2 merges into the first;
				// with no Info yet, the nested reader creates one.
				case 2: v.Info = ReadSub(v.Info, r, Read); break;
				case 3: v.Score = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Widths differ per member: CharacterId and AwakeningData are Int32, Level and PowerLevel
	/// Int16, Transcendence a byte.
	/// </summary>
	static void Write(HallOfFameData.Character v, ProtoWriter w)
	{
		CheckType(v);
		if (v.CharacterId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.CharacterId, w); }
		if (v.Level != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt16(v.Level, w); }
		if (v.PowerLevel != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt16(v.PowerLevel, w); }
		if (v.Transcendence != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteByte(v.Transcendence, w); }
		if (v.AwakeningData != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteInt32(v.AwakeningData, w); }
	}
	/// <summary>
	/// Reads back with the same widths the writer used, ReadByte for Transcendence and ReadInt16
	/// for the levels.
	/// </summary>
	static HallOfFameData.Character Read(HallOfFameData.Character v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new HallOfFameData.Character(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.CharacterId = r.ReadInt32(); break;
				case 2: v.Level = r.ReadInt16(); break;
				case 3: v.PowerLevel = r.ReadInt16(); break;
				case 4: v.Transcendence = r.ReadByte(); break;
				case 5: v.AwakeningData = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Characters go out as field-1 sub-messages, one per element, followed by TankId at 2.
	/// </summary>
	static void Write(HallOfFameData.PlayInfo v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Characters != null) foreach (HallOfFameData.Character i in v.Characters) WriteSub(1, i, w, Write);
		if (v.TankId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.TankId, w); }
	}
	/// <summary>
	/// Field 1 appends Character entries, creating the list on first use.
	/// </summary>
	static HallOfFameData.PlayInfo Read(HallOfFameData.PlayInfo v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new HallOfFameData.PlayInfo(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.Characters ?? (v.Characters = new List<HallOfFameData.Character>()), r, Read); break;
				case 2: v.TankId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Rankers is a dictionary written as one field-1 sub-message per entry through the
	/// KeyValuePair&lt;int, HallOfFameData&gt; overload, in the dictionary's enumeration order.
	/// </summary>
	static void Write(HallOfFameList v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Rankers != null) foreach (KeyValuePair<int, HallOfFameData> i in v.Rankers) WriteSub(1, i, w, Write);
	}
	/// <summary>
	/// Reads the Rankers dictionary from field-1 entries; every other number is skipped.
	/// </summary>
	static HallOfFameList Read(HallOfFameList v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new HallOfFameList(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				// Entries are added through ICollection.Add, so an existing dictionary is added to
				// rather than cleared, and a key repeated in the stream makes Dictionary throw.
				case 1: ReadSubList(v.Rankers ?? (v.Rankers = new Dictionary<int, HallOfFameData>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The same four-field layout as UserInfiniteRankingData: uid, score, and two strings that are
	/// omitted only when null.
	/// </summary>
	static void Write(HordeScoreData v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Uid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Uid, w); }
		if (v.Score != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.Score, w); }
		if (v.Name != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, w); ProtoWriter.WriteString(v.Name, w); }
		if (v.PhotoUrl != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, w); ProtoWriter.WriteString(v.PhotoUrl, w); }
	}
	static HordeScoreData Read(HordeScoreData v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new HordeScoreData(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Uid = r.ReadInt32(); break;
				case 2: v.Score = r.ReadInt32(); break;
				case 3: v.Name = r.ReadString(); break;
				case 4: v.PhotoUrl = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Three ints, each omitted at 0.
	/// </summary>
	static void Write(JackpotBoxInfo v, ProtoWriter w)
	{
		CheckType(v);
		if (v.DisplayOrder != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.DisplayOrder, w); }
		if (v.JackpotBoxId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.JackpotBoxId, w); }
		if (v.RemainingCount != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.RemainingCount, w); }
	}
	static JackpotBoxInfo Read(JackpotBoxInfo v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new JackpotBoxInfo(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.DisplayOrder = r.ReadInt32(); break;
				case 2: v.JackpotBoxId = r.ReadInt32(); break;
				case 3: v.RemainingCount = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// LeagueId and GroupId, both ints omitted at 0.
	/// </summary>
	static void Write(LeagueKey v, ProtoWriter w)
	{
		CheckType(v);
		if (v.LeagueId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.LeagueId, w); }
		if (v.GroupId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.GroupId, w); }
	}
	static LeagueKey Read(LeagueKey v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new LeagueKey(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.LeagueId = r.ReadInt32(); break;
				case 2: v.GroupId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Each raid instance is a field-1 sub-message written through the FriendRaidData writer.
	/// </summary>
	static void Write(PcAddFriendRaidInstances v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Instances != null) foreach (FriendRaidData i in v.Instances) WriteSub(1, i, w, Write);
	}
	/// <summary>
	/// Instances append; each element is built by the FriendRaidData reader from null.
	/// </summary>
	static PcAddFriendRaidInstances Read(PcAddFriendRaidInstances v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PcAddFriendRaidInstances(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.Instances ?? (v.Instances = new List<FriendRaidData>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// ClockSyncData is written as field 3 with no null test, unlike the optional sub-messages
	/// elsewhere. The two version bounds travel as Int16.
	/// </summary>
	static void Write(PcFirst v, ProtoWriter w)
	{
		CheckType(v);
		if (v.WrapKey1 != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.WrapKey1, w); }
		if (v.WrapKey2 != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.WrapKey2, w); }
		// Emitted on every call, so each PcFirst carries a field-3 sub-message even when the sync
		// data is at its defaults.
		WriteSub(3, v.ClockSyncData, w, Write);
		if (v.AppCode != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteInt32(v.AppCode, w); }
		if (v.SzId != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteInt32(v.SzId, w); }
		if (v.CountryCode != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, w); ProtoWriter.WriteInt32(v.CountryCode, w); }
		if (v.RequiredAppVersionMin != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, w); ProtoWriter.WriteInt16(v.RequiredAppVersionMin, w); }
		if (v.RequiredAppVersionMax != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, w); ProtoWriter.WriteInt16(v.RequiredAppVersionMax, w); }
	}
	/// <summary>
	/// Reads the eight fields back; the two wrap keys are plain Int32 values.
	/// </summary>
	static PcFirst Read(PcFirst v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PcFirst(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.WrapKey1 = r.ReadInt32(); break;
				case 2: v.WrapKey2 = r.ReadInt32(); break;
				// ReadSub passes the current ClockSyncData, so a present instance is updated
				// rather than replaced.
				case 3: v.ClockSyncData = ReadSub(v.ClockSyncData, r, Read); break;
				case 4: v.AppCode = r.ReadInt32(); break;
				case 5: v.SzId = r.ReadInt32(); break;
				case 6: v.CountryCode = r.ReadInt32(); break;
				case 7: v.RequiredAppVersionMin = r.ReadInt16(); break;
				case 8: v.RequiredAppVersionMax = r.ReadInt16(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// FinishTime at 3 is written every time; the two ids are omitted at 0.
	/// </summary>
	static void Write(PcFriendRaidDataCleared v, ProtoWriter w)
	{
		CheckType(v);
		if (v.InstanceId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.InstanceId, w); }
		if (v.FinisherUid != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.FinisherUid, w); }
		ProtoWriter.WriteFieldHeader(3, WireType.String, w); BclHelpers.WriteDateTime(v.FinishTime, w);
	}
	static PcFriendRaidDataCleared Read(PcFriendRaidDataCleared v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PcFriendRaidDataCleared(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.InstanceId = r.ReadInt32(); break;
				case 2: v.FinisherUid = r.ReadInt32(); break;
				case 3: v.FinishTime = BclHelpers.ReadDateTime(r); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The single nested instance is written only when not null, so a notice without an instance is
	/// an empty message.
	/// </summary>
	static void Write(PcFriendRaidDataFound v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Instance != null) WriteSub(1, v.Instance, w, Write);
	}
	/// <summary>
	/// Field 1 is read into the current Instance through the FriendRaidData reader.
	/// </summary>
	static PcFriendRaidDataFound Read(PcFriendRaidDataFound v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PcFriendRaidDataFound(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Instance = ReadSub(v.Instance, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Three ints, each omitted at 0; BossHp 0 is therefore indistinguishable on the wire from a
	/// missing update.
	/// </summary>
	static void Write(PcFriendRaidDataUpdated v, ProtoWriter w)
	{
		CheckType(v);
		if (v.InstanceId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.InstanceId, w); }
		if (v.PlayerUid != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.PlayerUid, w); }
		if (v.BossHp != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.BossHp, w); }
	}
	static PcFriendRaidDataUpdated Read(PcFriendRaidDataUpdated v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PcFriendRaidDataUpdated(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.InstanceId = r.ReadInt32(); break;
				case 2: v.PlayerUid = r.ReadInt32(); break;
				case 3: v.BossHp = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One int at field 1, omitted at 0, so an echo of 0 is sent as an empty message.
	/// </summary>
	static void Write(PcIdleEcho v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Data != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Data, w); }
	}
	/// <summary>
	/// A missing field 1 leaves Data as it was, 0 for a new instance.
	/// </summary>
	static PcIdleEcho Read(PcIdleEcho v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PcIdleEcho(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Data = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Reason is written as its enum's int value; Reason 0 sends an empty message.
	/// </summary>
	static void Write(PcKickClient v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Reason != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Reason, w); }
	}
	/// <summary>
	/// A missing field 1 leaves Reason at its current value, the enum's zero member for a new
	/// instance.
	/// </summary>
	static PcKickClient Read(PcKickClient v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PcKickClient(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Reason = (KickedReason)r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The type has no fields: the writer only checks the exact type.
	/// </summary>
	static void Write(PcLogout v, ProtoWriter w) { CheckType(v); }
	/// <summary>
	/// Every header found is skipped, so an empty body and a body with unknown fields both give a
	/// bare instance.
	/// </summary>
	static PcLogout Read(PcLogout v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PcLogout(), r);
		int f;
		// The loop exists only to consume and skip any fields until the body ends.
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	/// <summary>
	/// DataId is written as its enum's int value, omitted at 0.
	/// </summary>
	static void Write(PcNoticeDynDataUpdate v, ProtoWriter w)
	{
		CheckType(v);
		if (v.DataId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.DataId, w); }
	}
	static PcNoticeDynDataUpdate Read(PcNoticeDynDataUpdate v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PcNoticeDynDataUpdate(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.DataId = (DynDataId)r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The request is a nested sub-message at 1, and the requester's name is a string at 2.
	/// </summary>
	static void Write(PcNoticeFriendRequestReceived v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Request != null) WriteSub(1, v.Request, w, Write);
		if (v.RequesterUserName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, w); ProtoWriter.WriteString(v.RequesterUserName, w); }
	}
	/// <summary>
	/// Request goes through ReadSub with its current value, so it is merged when present and
	/// created when null.
	/// </summary>
	static PcNoticeFriendRequestReceived Read(PcNoticeFriendRequestReceived v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PcNoticeFriendRequestReceived(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Request = ReadSub(v.Request, r, Read); break;
				case 2: v.RequesterUserName = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The digest is an optional nested message at 1, and the members are repeated sub-messages at
	/// 2. The same layout is used by PrCreateGuild and PrJoinGuild.
	/// </summary>
	static void Write(PcNoticeGuildContextChanged v, ProtoWriter w)
	{
		CheckType(v);
		if (v.GuildDigestData != null) WriteSub(1, v.GuildDigestData, w, Write);
		if (v.GuildMembers != null) foreach (GuildMemberDigest i in v.GuildMembers) WriteSub(2, i, w, Write);
	}
	/// <summary>
	/// Field 2 appends GuildMemberDigest entries to any list already present.
	/// </summary>
	static PcNoticeGuildContextChanged Read(PcNoticeGuildContextChanged v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PcNoticeGuildContextChanged(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.GuildDigestData = ReadSub(v.GuildDigestData, r, Read); break;
				case 2: ReadSubList(v.GuildMembers ?? (v.GuildMembers = new List<GuildMemberDigest>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Request at 1; Remove at 2 is written only when true.
	/// </summary>
	static void Write(PcNoticeGuildJoinRequest v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Request != null) WriteSub(1, v.Request, w, Write);
		if (v.Remove) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteBoolean(v.Remove, w); }
	}
	static PcNoticeGuildJoinRequest Read(PcNoticeGuildJoinRequest v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PcNoticeGuildJoinRequest(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Request = ReadSub(v.Request, r, Read); break;
				case 2: v.Remove = r.ReadBoolean(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Same layout as PcNoticeGuildJoinRequest, carrying the user-side request type instead.
	/// </summary>
	static void Write(PcNoticeGuildUserJoinRequest v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Request != null) WriteSub(1, v.Request, w, Write);
		if (v.Remove) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteBoolean(v.Remove, w); }
	}
	static PcNoticeGuildUserJoinRequest Read(PcNoticeGuildUserJoinRequest v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PcNoticeGuildUserJoinRequest(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Request = ReadSub(v.Request, r, Read); break;
				case 2: v.Remove = r.ReadBoolean(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Sender uid, name and post request id; the name is omitted only when null.
	/// </summary>
	static void Write(PcNoticePostReceived v, ProtoWriter w)
	{
		CheckType(v);
		if (v.SenderUid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.SenderUid, w); }
		if (v.SenderUserName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, w); ProtoWriter.WriteString(v.SenderUserName, w); }
		if (v.PostRequestId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.PostRequestId, w); }
	}
	static PcNoticePostReceived Read(PcNoticePostReceived v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PcNoticePostReceived(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.SenderUid = r.ReadInt32(); break;
				case 2: v.SenderUserName = r.ReadString(); break;
				case 3: v.PostRequestId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Both members are strings, so empty strings are still written and only nulls are left out.
	/// </summary>
	static void Write(PcRecvChatMessage v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Channel != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(v.Channel, w); }
		if (v.ChatMessageInfo != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, w); ProtoWriter.WriteString(v.ChatMessageInfo, w); }
	}
	static PcRecvChatMessage Read(PcRecvChatMessage v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PcRecvChatMessage(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Channel = r.ReadString(); break;
				case 2: v.ChatMessageInfo = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The action type is written as its enum's int value, Code as an int, and Info as a string.
	/// </summary>
	static void Write(PcReportBadAction v, ProtoWriter w)
	{
		CheckType(v);
		if (v.BadActionType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.BadActionType, w); }
		if (v.Code != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.Code, w); }
		if (v.Info != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, w); ProtoWriter.WriteString(v.Info, w); }
	}
	static PcReportBadAction Read(PcReportBadAction v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PcReportBadAction(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.BadActionType = (BadActionType)r.ReadInt32(); break;
				case 2: v.Code = r.ReadInt32(); break;
				case 3: v.Info = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// UserContextChange is an opaque byte array written as-is in field 1; a zero-length array is
	/// still written, because only null is skipped.
	/// </summary>
	static void Write(PcUserContextChange v, ProtoWriter w)
	{
		CheckType(v);
		if (v.UserContextChange != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteBytes(v.UserContextChange, w); }
	}
	/// <summary>
	/// Reads the byte array back through AppendBytes rather than assigning it.
	/// </summary>
	static PcUserContextChange Read(PcUserContextChange v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PcUserContextChange(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				// AppendBytes concatenates onto the current array, so a repeated field 1, or a
				// target that already held bytes, yields old bytes followed by new ones. Example:
				// 3 existing bytes plus a 5-byte field gives 8 bytes.
				case 1: v.UserContextChange = ProtoReader.AppendBytes(v.UserContextChange, r); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// FriendUid as an int and Type as its enum's int value, both omitted at 0.
	/// </summary>
	static void Write(PqAddFriendRequest v, ProtoWriter w)
	{
		CheckType(v);
		if (v.FriendUid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.FriendUid, w); }
		if (v.Type != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Type, w); }
	}
	static PqAddFriendRequest Read(PqAddFriendRequest v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqAddFriendRequest(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.FriendUid = r.ReadInt32(); break;
				case 2: v.Type = (FriendRequestType)r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Channel is a long written with WriteInt64 on a Variant header; Uid is an int.
	/// </summary>
	static void Write(PqAddPrivateChatRequest v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Channel != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt64(v.Channel, w); }
		if (v.Uid != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.Uid, w); }
	}
	static PqAddPrivateChatRequest Read(PqAddPrivateChatRequest v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqAddPrivateChatRequest(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Channel = r.ReadInt64(); break;
				case 2: v.Uid = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// MaterialItemIds is unpacked, one header per id, between the target at 1 and the slot at 3.
	/// </summary>
	static void Write(PqAwakenItem v, ProtoWriter w)
	{
		CheckType(v);
		if (v.TargetItemId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.TargetItemId, w); }
		if (v.MaterialItemIds != null) foreach (int i in v.MaterialItemIds) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
		if (v.SlotId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.SlotId, w); }
	}
	/// <summary>
	/// Field 2 appends to the material list, so ids read earlier stay in front.
	/// </summary>
	static PqAwakenItem Read(PqAwakenItem v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqAwakenItem(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.TargetItemId = r.ReadInt32(); break;
				case 2: ReadList(v.MaterialItemIds ?? (v.MaterialItemIds = new List<int>()), r, WireType.Variant, x => x.ReadInt32()); break;
				case 3: v.SlotId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Fields 1, 2 and 4 to 7 are scalars or strings. Field 3 is the map, one
	/// KeyValuePair&lt;AuthType, string&gt; sub-message per entry, written by the overload for that
	/// pair type.
	/// </summary>
	static void Write(PqBindAuth v, ProtoWriter w)
	{
		CheckType(v);
		if (v.AuthType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.AuthType, w); }
		if (v.AuthToken != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, w); ProtoWriter.WriteString(v.AuthToken, w); }
		if (v.AuthMap != null) foreach (KeyValuePair<AuthType, string> i in v.AuthMap) WriteSub(3, i, w, Write);
		if (v.DeviceModel != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, w); ProtoWriter.WriteString(v.DeviceModel, w); }
		if (v.DeviceOs != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.DeviceOs, w); }
		if (v.ClientBuildNumber != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, w); ProtoWriter.WriteInt32(v.ClientBuildNumber, w); }
		if (v.Country != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, w); ProtoWriter.WriteString(v.Country, w); }
	}
	/// <summary>
	/// The map entries at 3 may be interleaved with the other fields; each occurrence adds one
	/// entry.
	/// </summary>
	static PqBindAuth Read(PqBindAuth v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqBindAuth(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.AuthType = (AuthType)r.ReadInt32(); break;
				case 2: v.AuthToken = r.ReadString(); break;
				// Entries are added into the existing dictionary; a key repeated in the stream
				// makes Dictionary.Add throw.
				case 3: ReadSubList(v.AuthMap ?? (v.AuthMap = new Dictionary<AuthType, string>()), r, Read); break;
				case 4: v.DeviceModel = r.ReadString(); break;
				case 5: v.DeviceOs = (OsType)r.ReadInt32(); break;
				case 6: v.ClientBuildNumber = r.ReadInt32(); break;
				case 7: v.Country = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The session token is a long, omitted at 0.
	/// </summary>
	static void Write(PqBindSession v, ProtoWriter w)
	{
		CheckType(v);
		if (v.SessionToken != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt64(v.SessionToken, w); }
	}
	static PqBindSession Read(PqBindSession v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqBindSession(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.SessionToken = r.ReadInt64(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Tid is a long on a Variant header. Price and Date are strings, not numeric or DateTime
	/// values, so they are omitted when null like any other string.
	/// </summary>
	static void Write(PqBuyCashProduct v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ProductId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.ProductId, w); }
		if (v.Tid != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt64(v.Tid, w); }
		if (v.Market != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Market, w); }
		if (v.Price != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, w); ProtoWriter.WriteString(v.Price, w); }
		if (v.ReceiptKey != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, w); ProtoWriter.WriteString(v.ReceiptKey, w); }
		if (v.ReceiptEncrypted != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, w); ProtoWriter.WriteString(v.ReceiptEncrypted, w); }
		if (v.ReceiptJson != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, w); ProtoWriter.WriteString(v.ReceiptJson, w); }
		if (v.StoreProductId != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, w); ProtoWriter.WriteString(v.StoreProductId, w); }
		if (v.Date != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, w); ProtoWriter.WriteString(v.Date, w); }
	}
	/// <summary>
	/// Reads the nine fields with the same types as the writer: Market is an enum cast and Tid a
	/// long.
	/// </summary>
	static PqBuyCashProduct Read(PqBuyCashProduct v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqBuyCashProduct(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.ProductId = r.ReadInt32(); break;
				case 2: v.Tid = r.ReadInt64(); break;
				case 3: v.Market = (MarketType)r.ReadInt32(); break;
				case 4: v.Price = r.ReadString(); break;
				case 5: v.ReceiptKey = r.ReadString(); break;
				case 6: v.ReceiptEncrypted = r.ReadString(); break;
				case 7: v.ReceiptJson = r.ReadString(); break;
				case 8: v.StoreProductId = r.ReadString(); break;
				case 9: v.Date = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Product id and market only; Market is written as its enum's int value.
	/// </summary>
	static void Write(PqBuyCashProductPrepare v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ProductId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.ProductId, w); }
		if (v.Market != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Market, w); }
	}
	static PqBuyCashProductPrepare Read(PqBuyCashProductPrepare v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqBuyCashProductPrepare(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.ProductId = r.ReadInt32(); break;
				case 2: v.Market = (MarketType)r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Count is an Int32 here, while PqDevGacha carries its count as Int16.
	/// </summary>
	static void Write(PqBuyGacha v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ProductId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.ProductId, w); }
		if (v.Count != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.Count, w); }
	}
	static PqBuyGacha Read(PqBuyGacha v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqBuyGacha(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.ProductId = r.ReadInt32(); break;
				case 2: v.Count = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Product id and box id, both ints omitted at 0.
	/// </summary>
	static void Write(PqBuyJackpotBox v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ProductId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.ProductId, w); }
		if (v.JackpotBoxId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.JackpotBoxId, w); }
	}
	static PqBuyJackpotBox Read(PqBuyJackpotBox v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqBuyJackpotBox(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.ProductId = r.ReadInt32(); break;
				case 2: v.JackpotBoxId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single shop product id at field 1.
	/// </summary>
	static void Write(PqBuyRewardMore v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ShopProductId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.ShopProductId, w); }
	}
	static PqBuyRewardMore Read(PqBuyRewardMore v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqBuyRewardMore(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.ShopProductId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// ProductId plus one int Parameter, each omitted at 0.
	/// </summary>
	static void Write(PqBuyShopProduct v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ProductId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.ProductId, w); }
		if (v.Parameter != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.Parameter, w); }
	}
	static PqBuyShopProduct Read(PqBuyShopProduct v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqBuyShopProduct(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.ProductId = r.ReadInt32(); break;
				case 2: v.Parameter = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single tank id at field 1, omitted at 0.
	/// </summary>
	static void Write(PqBuyTank v, ProtoWriter w)
	{
		CheckType(v);
		if (v.TankId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.TankId, w); }
	}
	static PqBuyTank Read(PqBuyTank v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqBuyTank(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.TankId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single guild id at field 1.
	/// </summary>
	static void Write(PqCancelGuildJoinRequest v, ProtoWriter w)
	{
		CheckType(v);
		if (v.GuildId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.GuildId, w); }
	}
	static PqCancelGuildJoinRequest Read(PqCancelGuildJoinRequest v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqCancelGuildJoinRequest(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.GuildId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// JoiningChannel is a long on a Variant header.
	/// </summary>
	static void Write(PqChangeChatChannel v, ProtoWriter w)
	{
		CheckType(v);
		if (v.JoiningChannel != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt64(v.JoiningChannel, w); }
	}
	static PqChangeChatChannel Read(PqChangeChatChannel v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqChangeChatChannel(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.JoiningChannel = r.ReadInt64(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The map alone, as field-1 KeyValuePair&lt;AuthType, string&gt; entries.
	/// </summary>
	static void Write(PqCheckAuth v, ProtoWriter w)
	{
		CheckType(v);
		if (v.AuthMap != null) foreach (KeyValuePair<AuthType, string> i in v.AuthMap) WriteSub(1, i, w, Write);
	}
	/// <summary>
	/// Field 1 fills AuthMap, created on first use; each entry is read through the pair overload
	/// from a default pair.
	/// </summary>
	static PqCheckAuth Read(PqCheckAuth v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqCheckAuth(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.AuthMap ?? (v.AuthMap = new Dictionary<AuthType, string>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The proposed name is a string at field 1, written whenever it is not null.
	/// </summary>
	static void Write(PqCheckCreateGuildName v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Name != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(v.Name, w); }
	}
	static PqCheckCreateGuildName Read(PqCheckCreateGuildName v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqCheckCreateGuildName(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Name = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Same layout as PqCheckCreateGuildName.
	/// </summary>
	static void Write(PqCheckCreateUserName v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Name != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(v.Name, w); }
	}
	static PqCheckCreateUserName Read(PqCheckCreateUserName v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqCheckCreateUserName(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Name = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Ok is the only bool and is written only when true, so a refusal arrives as a missing field
	/// 4.
	/// </summary>
	static void Write(PqConfirmFriendRequest v, ProtoWriter w)
	{
		CheckType(v);
		if (v.FriendUid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.FriendUid, w); }
		if (v.Type != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Type, w); }
		if (v.RequestId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.RequestId, w); }
		if (v.Ok) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteBoolean(v.Ok, w); }
	}
	/// <summary>
	/// Reads the four fields back; Type is cast to FriendRequestType without a check.
	/// </summary>
	static PqConfirmFriendRequest Read(PqConfirmFriendRequest v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqConfirmFriendRequest(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.FriendUid = r.ReadInt32(); break;
				case 2: v.Type = (FriendRequestType)r.ReadInt32(); break;
				case 3: v.RequestId = r.ReadInt32(); break;
				case 4: v.Ok = r.ReadBoolean(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Uid plus an Ok flag that is sent only when true.
	/// </summary>
	static void Write(PqConfirmGuildMemberRequest v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Uid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Uid, w); }
		if (v.Ok) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteBoolean(v.Ok, w); }
	}
	static PqConfirmGuildMemberRequest Read(PqConfirmGuildMemberRequest v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqConfirmGuildMemberRequest(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Uid = r.ReadInt32(); break;
				case 2: v.Ok = r.ReadBoolean(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// RequestId is a long here, unlike the int request ids of friend requests.
	/// </summary>
	static void Write(PqConfirmPrivateChatRequest v, ProtoWriter w)
	{
		CheckType(v);
		if (v.RequestId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt64(v.RequestId, w); }
		if (v.Ok) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteBoolean(v.Ok, w); }
	}
	static PqConfirmPrivateChatRequest Read(PqConfirmPrivateChatRequest v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqConfirmPrivateChatRequest(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.RequestId = r.ReadInt64(); break;
				case 2: v.Ok = r.ReadBoolean(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single shop product id at field 1.
	/// </summary>
	static void Write(PqContinueGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ShopProductId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.ShopProductId, w); }
	}
	static PqContinueGame Read(PqContinueGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqContinueGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.ShopProductId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Goods is written as field 1 with no null test, through the Goods writer, which itself skips
	/// CheckType.
	/// </summary>
	static void Write(PqContributeToGuild v, ProtoWriter w)
	{
		CheckType(v);
		WriteSub(1, v.Goods, w, Write);
	}
	/// <summary>
	/// Field 1 is read back into the current Goods value.
	/// </summary>
	static PqContributeToGuild Read(PqContributeToGuild v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqContributeToGuild(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				// ReadSub passes the current Goods, and the Goods reader keeps any of its members
				// that the sub-message lacks.
				case 1: v.Goods = ReadSub(v.Goods, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single soul stone id at field 1.
	/// </summary>
	static void Write(PqCraftingSoulStone v, ProtoWriter w)
	{
		CheckType(v);
		if (v.SoulStoneId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.SoulStoneId, w); }
	}
	static PqCraftingSoulStone Read(PqCraftingSoulStone v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqCraftingSoulStone(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.SoulStoneId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The guild name is a string at field 1, omitted only when null.
	/// </summary>
	static void Write(PqCreateGuild v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Name != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(v.Name, w); }
	}
	static PqCreateGuild Read(PqCreateGuild v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqCreateGuild(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Name = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// No fields; only the exact type is checked.
	/// </summary>
	static void Write(PqCreatePrivateChatChannel v, ProtoWriter w) { CheckType(v); }
	static PqCreatePrivateChatChannel Read(PqCreatePrivateChatChannel v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqCreatePrivateChatChannel(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	/// <summary>
	/// No fields; the reader below skips whatever arrives.
	/// </summary>
	static void Write(PqCreateTutorialFriendRaid v, ProtoWriter w) { CheckType(v); }
	static PqCreateTutorialFriendRaid Read(PqCreateTutorialFriendRaid v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqCreateTutorialFriendRaid(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	/// <summary>
	/// Name, the initial character id, and the config flags as an int.
	/// </summary>
	static void Write(PqCreateUser v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Name != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(v.Name, w); }
		if (v.CharacterInitialId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.CharacterInitialId, w); }
		if (v.UserConfigFlag != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.UserConfigFlag, w); }
	}
	/// <summary>
	/// UserConfigFlag is cast straight from the int, so any combination of bits is kept.
	/// </summary>
	static PqCreateUser Read(PqCreateUser v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqCreateUser(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Name = r.ReadString(); break;
				case 2: v.CharacterInitialId = r.ReadInt32(); break;
				case 3: v.UserConfigFlag = (UserConfigFlag)r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Same two fields as PqAddFriendRequest.
	/// </summary>
	static void Write(PqDeleteFriend v, ProtoWriter w)
	{
		CheckType(v);
		if (v.FriendUid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.FriendUid, w); }
		if (v.Type != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Type, w); }
	}
	static PqDeleteFriend Read(PqDeleteFriend v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqDeleteFriend(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.FriendUid = r.ReadInt32(); break;
				case 2: v.Type = (FriendRequestType)r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Goods at 1 is always written. The comment string, its enum type and its int value follow at
	/// 2 to 4.
	/// </summary>
	static void Write(PqDevAddPost v, ProtoWriter w)
	{
		CheckType(v);
		WriteSub(1, v.Goods, w, Write);
		if (v.Comment != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, w); ProtoWriter.WriteString(v.Comment, w); }
		if (v.CommentType != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.CommentType, w); }
		if (v.CommentValue != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteInt32(v.CommentValue, w); }
	}
	/// <summary>
	/// Reads Goods back by merging into the current value; the comment fields overwrite.
	/// </summary>
	static PqDevAddPost Read(PqDevAddPost v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqDevAddPost(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Goods = ReadSub(v.Goods, r, Read); break;
				case 2: v.Comment = r.ReadString(); break;
				case 3: v.CommentType = (PostCommentType)r.ReadInt32(); break;
				case 4: v.CommentValue = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One repeated int field holding the ids to delete.
	/// </summary>
	static void Write(PqDevDeleteItem v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ItemIds != null) foreach (int i in v.ItemIds) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
	}
	static PqDevDeleteItem Read(PqDevDeleteItem v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqDevDeleteItem(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadList(v.ItemIds ?? (v.ItemIds = new List<int>()), r, WireType.Variant, x => x.ReadInt32()); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// No fields; only the exact type is checked.
	/// </summary>
	static void Write(PqDevDeleteUser v, ProtoWriter w) { CheckType(v); }
	static PqDevDeleteUser Read(PqDevDeleteUser v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqDevDeleteUser(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	/// <summary>
	/// Count is written and read as Int16.
	/// </summary>
	static void Write(PqDevGacha v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ProductId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.ProductId, w); }
		if (v.Count != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt16(v.Count, w); }
	}
	static PqDevGacha Read(PqDevGacha v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqDevGacha(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.ProductId = r.ReadInt32(); break;
				case 2: v.Count = r.ReadInt16(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One Amount field; the PqDevGain writers that follow share this exact layout.
	/// </summary>
	static void Write(PqDevGainEndlessStar v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Amount != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Amount, w); }
	}
	static PqDevGainEndlessStar Read(PqDevGainEndlessStar v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqDevGainEndlessStar(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Amount = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Same single-Amount layout as the other PqDevGain writers.
	/// </summary>
	static void Write(PqDevGainFame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Amount != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Amount, w); }
	}
	static PqDevGainFame Read(PqDevGainFame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqDevGainFame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Amount = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Same single-Amount layout.
	/// </summary>
	static void Write(PqDevGainGold v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Amount != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Amount, w); }
	}
	static PqDevGainGold Read(PqDevGainGold v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqDevGainGold(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Amount = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Each element of Items is a field-1 sub-message written through the nested Item writer.
	/// </summary>
	static void Write(PqDevGainItem v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Items != null) foreach (PqDevGainItem.Item i in v.Items) WriteSub(1, i, w, Write);
	}
	/// <summary>
	/// Field 1 appends items, each created by the Item reader.
	/// </summary>
	static PqDevGainItem Read(PqDevGainItem v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqDevGainItem(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.Items ?? (v.Items = new List<PqDevGainItem.Item>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// CharacterId and Exp are Int32, Level and PowerLevel Int16, and Transcendence a byte.
	/// </summary>
	static void Write(PqDevGainItem.Item v, ProtoWriter w)
	{
		CheckType(v);
		if (v.CharacterId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.CharacterId, w); }
		if (v.Level != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt16(v.Level, w); }
		if (v.Exp != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.Exp, w); }
		if (v.PowerLevel != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteInt16(v.PowerLevel, w); }
		if (v.Transcendence != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteByte(v.Transcendence, w); }
	}
	/// <summary>
	/// Reads the five fields back with matching widths.
	/// </summary>
	static PqDevGainItem.Item Read(PqDevGainItem.Item v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqDevGainItem.Item(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.CharacterId = r.ReadInt32(); break;
				case 2: v.Level = r.ReadInt16(); break;
				case 3: v.Exp = r.ReadInt32(); break;
				case 4: v.PowerLevel = r.ReadInt16(); break;
				case 5: v.Transcendence = r.ReadByte(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Same single-Amount layout.
	/// </summary>
	static void Write(PqDevGainMedal v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Amount != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Amount, w); }
	}
	static PqDevGainMedal Read(PqDevGainMedal v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqDevGainMedal(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Amount = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Same single-Amount layout.
	/// </summary>
	static void Write(PqDevGainRuby v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Amount != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Amount, w); }
	}
	static PqDevGainRuby Read(PqDevGainRuby v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqDevGainRuby(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Amount = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Same single-Amount layout.
	/// </summary>
	static void Write(PqDevGainStamina v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Amount != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Amount, w); }
	}
	static PqDevGainStamina Read(PqDevGainStamina v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqDevGainStamina(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Amount = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// TargetRank travels as Int16.
	/// </summary>
	static void Write(PqDevMissionReplaceAll v, ProtoWriter w)
	{
		CheckType(v);
		if (v.TargetRank != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt16(v.TargetRank, w); }
	}
	static PqDevMissionReplaceAll Read(PqDevMissionReplaceAll v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqDevMissionReplaceAll(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.TargetRank = r.ReadInt16(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// TargetKey is an int at field 1.
	/// </summary>
	static void Write(PqDevMissionReset v, ProtoWriter w)
	{
		CheckType(v);
		if (v.TargetKey != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.TargetKey, w); }
	}
	static PqDevMissionReset Read(PqDevMissionReset v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqDevMissionReset(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.TargetKey = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// No fields; only the exact type is checked.
	/// </summary>
	static void Write(PqDevResetChatStatus v, ProtoWriter w) { CheckType(v); }
	static PqDevResetChatStatus Read(PqDevResetChatStatus v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqDevResetChatStatus(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	/// <summary>
	/// Same shape as PqDevAddPost with the target Uid added at field 1, which moves Goods and the
	/// comment fields up by one number. Goods is again written without a null test.
	/// </summary>
	static void Write(PqDevSendPost v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Uid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Uid, w); }
		WriteSub(2, v.Goods, w, Write);
		if (v.Comment != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, w); ProtoWriter.WriteString(v.Comment, w); }
		if (v.CommentType != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.CommentType, w); }
		if (v.CommentValue != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteInt32(v.CommentValue, w); }
	}
	/// <summary>
	/// Fifteen fields: the result enum, ints for ids and damage, floats on Fixed32 for times, core
	/// health and frame rates, a byte for wave progress, and Int16 counters.
	/// </summary>
	static void Write(PqFinishFriendRaidGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Result != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Result, w); }
		if (v.InstanceId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.InstanceId, w); }
		if (v.AttackDamage != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.AttackDamage, w); }
		// The float is compared with 0, so a zero play time is dropped and reads back as the
		// target's current value.
		if (v.PlayTime != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.PlayTime, w); }
		if (v.WaveProgress != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteByte(v.WaveProgress, w); }
		if (v.CoreHealth != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.CoreHealth, w); }
		if (v.CoreMaxHp != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, w); ProtoWriter.WriteInt32(v.CoreMaxHp, w); }
		if (v.TotalCoreHeal != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, w); ProtoWriter.WriteInt32(v.TotalCoreHeal, w); }
		if (v.TotalCoreDamage != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, w); ProtoWriter.WriteInt32(v.TotalCoreDamage, w); }
		if (v.AttackPower != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, w); ProtoWriter.WriteInt32(v.AttackPower, w); }
		if (v.SkillUseCount != 0) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, w); ProtoWriter.WriteInt16(v.SkillUseCount, w); }
		if (v.ManualMoveCount != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, w); ProtoWriter.WriteInt16(v.ManualMoveCount, w); }
		if (v.GameFpsAvg != 0) { ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.GameFpsAvg, w); }
		if (v.GameFpsMin != 0) { ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.GameFpsMin, w); }
		if (v.PauseTime != 0) { ProtoWriter.WriteFieldHeader(15, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.PauseTime, w); }
	}
	/// <summary>
	/// Reads the fields back with the writer's types; unlisted numbers are skipped.
	/// </summary>
	static PqFinishFriendRaidGame Read(PqFinishFriendRaidGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqFinishFriendRaidGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Result = (GameResult)r.ReadInt32(); break;
				case 2: v.InstanceId = r.ReadInt32(); break;
				case 3: v.AttackDamage = r.ReadInt32(); break;
				case 4: v.PlayTime = r.ReadSingle(); break;
				case 5: v.WaveProgress = r.ReadByte(); break;
				case 6: v.CoreHealth = r.ReadSingle(); break;
				case 7: v.CoreMaxHp = r.ReadInt32(); break;
				case 8: v.TotalCoreHeal = r.ReadInt32(); break;
				case 9: v.TotalCoreDamage = r.ReadInt32(); break;
				case 10: v.AttackPower = r.ReadInt32(); break;
				case 11: v.SkillUseCount = r.ReadInt16(); break;
				case 12: v.ManualMoveCount = r.ReadInt16(); break;
				case 13: v.GameFpsAvg = r.ReadSingle(); break;
				case 14: v.GameFpsMin = r.ReadSingle(); break;
				case 15: v.PauseTime = r.ReadSingle(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Fourteen fields. Each float is on Fixed32, and WavePlayTimes at 13 is a repeated float list.
	/// </summary>
	static void Write(PqFinishGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Result != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Result, w); }
		if (v.PlayTime != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.PlayTime, w); }
		if (v.WaveProgress != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteByte(v.WaveProgress, w); }
		if (v.CoreHealth != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.CoreHealth, w); }
		if (v.CoreMaxHp != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteInt32(v.CoreMaxHp, w); }
		if (v.TotalCoreHeal != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, w); ProtoWriter.WriteInt32(v.TotalCoreHeal, w); }
		if (v.TotalCoreDamage != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, w); ProtoWriter.WriteInt32(v.TotalCoreDamage, w); }
		if (v.AttackPower != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, w); ProtoWriter.WriteInt32(v.AttackPower, w); }
		if (v.SkillUseCount != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, w); ProtoWriter.WriteInt16(v.SkillUseCount, w); }
		if (v.ManualMoveCount != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, w); ProtoWriter.WriteInt16(v.ManualMoveCount, w); }
		if (v.GameFpsAvg != 0) { ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.GameFpsAvg, w); }
		if (v.GameFpsMin != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.GameFpsMin, w); }
		// Each wave time gets its own Fixed32 header, and a time of 0 is still written because
		// only the list's null state is tested. Example: [12.5, 0] writes two field-13 entries.
		if (v.WavePlayTimes != null) foreach (float i in v.WavePlayTimes) { ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, w); ProtoWriter.WriteSingle(i, w); }
		if (v.PauseTime != 0) { ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.PauseTime, w); }
	}
	/// <summary>
	/// Same field types as the writer; list 13 appends to any existing times.
	/// </summary>
	static PqFinishGame Read(PqFinishGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqFinishGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Result = (GameResult)r.ReadInt32(); break;
				case 2: v.PlayTime = r.ReadSingle(); break;
				case 3: v.WaveProgress = r.ReadByte(); break;
				case 4: v.CoreHealth = r.ReadSingle(); break;
				case 5: v.CoreMaxHp = r.ReadInt32(); break;
				case 6: v.TotalCoreHeal = r.ReadInt32(); break;
				case 7: v.TotalCoreDamage = r.ReadInt32(); break;
				case 8: v.AttackPower = r.ReadInt32(); break;
				case 9: v.SkillUseCount = r.ReadInt16(); break;
				case 10: v.ManualMoveCount = r.ReadInt16(); break;
				case 11: v.GameFpsAvg = r.ReadSingle(); break;
				case 12: v.GameFpsMin = r.ReadSingle(); break;
				// ReadList is told that elements are Fixed32, so a packed block is decoded four
				// bytes per value, and unpacked entries come one header each.
				case 13: ReadList(v.WavePlayTimes ?? (v.WavePlayTimes = new List<float>()), r, WireType.Fixed32, x => x.ReadSingle()); break;
				case 14: v.PauseTime = r.ReadSingle(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Uses the same field numbers and types as PqFinishGame, 1 to 14.
	/// </summary>
	static void Write(PqFinishHordeGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Result != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Result, w); }
		if (v.PlayTime != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.PlayTime, w); }
		if (v.WaveProgress != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteByte(v.WaveProgress, w); }
		if (v.CoreHealth != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.CoreHealth, w); }
		if (v.CoreMaxHp != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteInt32(v.CoreMaxHp, w); }
		if (v.TotalCoreHeal != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, w); ProtoWriter.WriteInt32(v.TotalCoreHeal, w); }
		if (v.TotalCoreDamage != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, w); ProtoWriter.WriteInt32(v.TotalCoreDamage, w); }
		if (v.AttackPower != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, w); ProtoWriter.WriteInt32(v.AttackPower, w); }
		if (v.SkillUseCount != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, w); ProtoWriter.WriteInt16(v.SkillUseCount, w); }
		if (v.ManualMoveCount != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, w); ProtoWriter.WriteInt16(v.ManualMoveCount, w); }
		if (v.GameFpsAvg != 0) { ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.GameFpsAvg, w); }
		if (v.GameFpsMin != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.GameFpsMin, w); }
		if (v.WavePlayTimes != null) foreach (float i in v.WavePlayTimes) { ProtoWriter.WriteFieldHeader(13, WireType.Fixed32, w); ProtoWriter.WriteSingle(i, w); }
		if (v.PauseTime != 0) { ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.PauseTime, w); }
	}
	/// <summary>
	/// Reads only GuildId at field 1; every other number is skipped.
	/// </summary>
	static PqGetGuildMembers Read(PqGetGuildMembers v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqGetGuildMembers(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.GuildId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single guild id at field 1.
	/// </summary>
	static void Write(PqGetGuildMemberScores v, ProtoWriter w)
	{
		CheckType(v);
		if (v.GuildId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.GuildId, w); }
	}
	static PqGetGuildMemberScores Read(PqGetGuildMemberScores v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqGetGuildMemberScores(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.GuildId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single guild id at field 1.
	/// </summary>
	static void Write(PqGetGuildReputationRanking v, ProtoWriter w)
	{
		CheckType(v);
		if (v.GuildId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.GuildId, w); }
	}
	static PqGetGuildReputationRanking Read(PqGetGuildReputationRanking v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqGetGuildReputationRanking(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.GuildId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// No fields; only the exact type is checked.
	/// </summary>
	static void Write(PqGetGuildUserJoinRequests v, ProtoWriter w) { CheckType(v); }
	static PqGetGuildUserJoinRequests Read(PqGetGuildUserJoinRequests v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqGetGuildUserJoinRequests(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	static void Write(PqGetHordeRankings v, ProtoWriter w) { CheckType(v); }
	static PqGetHordeRankings Read(PqGetHordeRankings v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqGetHordeRankings(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	static void Write(PqGetInfiniteRankings v, ProtoWriter w) { CheckType(v); }
	static PqGetInfiniteRankings Read(PqGetInfiniteRankings v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqGetInfiniteRankings(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	/// <summary>
	/// The product type is written as its enum's int value.
	/// </summary>
	static void Write(PqGetJackpotBoxInfo v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ShopProductType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.ShopProductType, w); }
	}
	static PqGetJackpotBoxInfo Read(PqGetJackpotBoxInfo v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqGetJackpotBoxInfo(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.ShopProductType = (ShopProductType)r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(PqGetLastWeekEndlessGuildInfo v, ProtoWriter w) { CheckType(v); }
	static PqGetLastWeekEndlessGuildInfo Read(PqGetLastWeekEndlessGuildInfo v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqGetLastWeekEndlessGuildInfo(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	static void Write(PqGetLastWeekEndlessInfo v, ProtoWriter w) { CheckType(v); }
	static PqGetLastWeekEndlessInfo Read(PqGetLastWeekEndlessInfo v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqGetLastWeekEndlessInfo(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	static void Write(PqGetPrivateChatRequests v, ProtoWriter w) { CheckType(v); }
	static PqGetPrivateChatRequests Read(PqGetPrivateChatRequests v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqGetPrivateChatRequests(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	static void Write(PqGetRecommendedGuild v, ProtoWriter w) { CheckType(v); }
	static PqGetRecommendedGuild Read(PqGetRecommendedGuild v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqGetRecommendedGuild(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	/// <summary>
	/// The requested uids go out unpacked as field 1, including any 0 entries.
	/// </summary>
	static void Write(PqGetUserDigests v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Uids != null) foreach (int i in v.Uids) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
	}
	/// <summary>
	/// Field 1 appends to Uids, packed or unpacked.
	/// </summary>
	static PqGetUserDigests Read(PqGetUserDigests v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqGetUserDigests(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadList(v.Uids ?? (v.Uids = new List<int>()), r, WireType.Variant, x => x.ReadInt32()); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single uid at field 1.
	/// </summary>
	static void Write(PqGetUserVisitData v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Uid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Uid, w); }
	}
	static PqGetUserVisitData Read(PqGetUserVisitData v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqGetUserVisitData(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Uid = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(PqGuildReputationHallOfFame v, ProtoWriter w) { CheckType(v); }
	static PqGuildReputationHallOfFame Read(PqGuildReputationHallOfFame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqGuildReputationHallOfFame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	static void Write(PqHordeDailyHallOfFame v, ProtoWriter w) { CheckType(v); }
	static PqHordeDailyHallOfFame Read(PqHordeDailyHallOfFame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqHordeDailyHallOfFame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	static void Write(PqHordeWeeklyHallOfFame v, ProtoWriter w) { CheckType(v); }
	static PqHordeWeeklyHallOfFame Read(PqHordeWeeklyHallOfFame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqHordeWeeklyHallOfFame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	static void Write(PqJoinChatChannel v, ProtoWriter w) { CheckType(v); }
	static PqJoinChatChannel Read(PqJoinChatChannel v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqJoinChatChannel(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	/// <summary>
	/// A single guild id at field 1.
	/// </summary>
	static void Write(PqJoinGuild v, ProtoWriter w)
	{
		CheckType(v);
		if (v.GuildId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.GuildId, w); }
	}
	/// <summary>
	/// Thirteen fields, mostly strings omitted only when null. Os is written as its enum's int
	/// value and UtcOffsetMinute as Int16, so negative offsets are sent as signed values.
	/// </summary>
	static void Write(PqReportDevice v, ProtoWriter w)
	{
		CheckType(v);
		if (v.DataHash != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.DataHash, w); }
		if (v.Os != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Os, w); }
		if (v.PushToken != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, w); ProtoWriter.WriteString(v.PushToken, w); }
		if (v.DeviceId != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, w); ProtoWriter.WriteString(v.DeviceId, w); }
		if (v.PhoneNumber != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, w); ProtoWriter.WriteString(v.PhoneNumber, w); }
		if (v.Model != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, w); ProtoWriter.WriteString(v.Model, w); }
		if (v.SysOs != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, w); ProtoWriter.WriteString(v.SysOs, w); }
		if (v.SysProcessor != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, w); ProtoWriter.WriteString(v.SysProcessor, w); }
		if (v.SysGraphic != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, w); ProtoWriter.WriteString(v.SysGraphic, w); }
		if (v.Country != null) { ProtoWriter.WriteFieldHeader(10, WireType.String, w); ProtoWriter.WriteString(v.Country, w); }
		if (v.Language != null) { ProtoWriter.WriteFieldHeader(11, WireType.String, w); ProtoWriter.WriteString(v.Language, w); }
		if (v.UtcOffsetMinute != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, w); ProtoWriter.WriteInt16(v.UtcOffsetMinute, w); }
		if (v.AdvertisingId != null) { ProtoWriter.WriteFieldHeader(13, WireType.String, w); ProtoWriter.WriteString(v.AdvertisingId, w); }
	}
	/// <summary>
	/// Reads the device fields back; UtcOffsetMinute is read with ReadInt16 so its sign is kept.
	/// </summary>
	static PqReportDevice Read(PqReportDevice v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqReportDevice(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.DataHash = r.ReadInt32(); break;
				case 2: v.Os = (OsType)r.ReadInt32(); break;
				case 3: v.PushToken = r.ReadString(); break;
				case 4: v.DeviceId = r.ReadString(); break;
				case 5: v.PhoneNumber = r.ReadString(); break;
				case 6: v.Model = r.ReadString(); break;
				case 7: v.SysOs = r.ReadString(); break;
				case 8: v.SysProcessor = r.ReadString(); break;
				case 9: v.SysGraphic = r.ReadString(); break;
				case 10: v.Country = r.ReadString(); break;
				case 11: v.Language = r.ReadString(); break;
				case 12: v.UtcOffsetMinute = r.ReadInt16(); break;
				case 13: v.AdvertisingId = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One string at field 1.
	/// </summary>
	static void Write(PqReportXignCodeCookie v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Cookie != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(v.Cookie, w); }
	}
	static PqReportXignCodeCookie Read(PqReportXignCodeCookie v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqReportXignCodeCookie(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Cookie = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single sender uid at field 1.
	/// </summary>
	static void Write(PqResetExpiredPostCount v, ProtoWriter w)
	{
		CheckType(v);
		if (v.SenderUid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.SenderUid, w); }
	}
	static PqResetExpiredPostCount Read(PqResetExpiredPostCount v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqResetExpiredPostCount(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.SenderUid = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single reward index at field 1; index 0 is omitted and reads back as 0 for a new instance.
	/// </summary>
	static void Write(PqRewardInfiniteBestDistance v, ProtoWriter w)
	{
		CheckType(v);
		if (v.RewardIndex != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.RewardIndex, w); }
	}
	static PqRewardInfiniteBestDistance Read(PqRewardInfiniteBestDistance v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqRewardInfiniteBestDistance(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.RewardIndex = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The search name is a string at field 1.
	/// </summary>
	static void Write(PqSearchGuild v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Name != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(v.Name, w); }
	}
	static PqSearchGuild Read(PqSearchGuild v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqSearchGuild(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Name = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(PqSearchRecommendedAdventurer v, ProtoWriter w) { CheckType(v); }
	static PqSearchRecommendedAdventurer Read(PqSearchRecommendedAdventurer v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqSearchRecommendedAdventurer(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	static void Write(PqSearchRecommendedUser v, ProtoWriter w) { CheckType(v); }
	static PqSearchRecommendedUser Read(PqSearchRecommendedUser v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqSearchRecommendedUser(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	/// <summary>
	/// Same layout as PqSearchGuild.
	/// </summary>
	static void Write(PqSearchUser v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Name != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(v.Name, w); }
	}
	static PqSearchUser Read(PqSearchUser v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqSearchUser(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Name = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The target item ids go out unpacked as field 1.
	/// </summary>
	static void Write(PqSellItem v, ProtoWriter w)
	{
		CheckType(v);
		if (v.TargetItemIds != null) foreach (int i in v.TargetItemIds) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
	}
	static PqSellItem Read(PqSellItem v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqSellItem(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadList(v.TargetItemIds ?? (v.TargetItemIds = new List<int>()), r, WireType.Variant, x => x.ReadInt32()); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Channel and Message are both strings, each omitted only when null.
	/// </summary>
	static void Write(PqSendChatMessage v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Channel != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(v.Channel, w); }
		if (v.Message != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, w); ProtoWriter.WriteString(v.Message, w); }
	}
	static PqSendChatMessage Read(PqSendChatMessage v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqSendChatMessage(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Channel = r.ReadString(); break;
				case 2: v.Message = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One comment string at field 1.
	/// </summary>
	static void Write(PqSetComment v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Comment != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(v.Comment, w); }
	}
	static PqSetComment Read(PqSetComment v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqSetComment(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Comment = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Data is an int at field 1.
	/// </summary>
	static void Write(PqSetDesiredFriendReward v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Data != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Data, w); }
	}
	static PqSetDesiredFriendReward Read(PqSetDesiredFriendReward v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqSetDesiredFriendReward(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Data = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// AutoApproval is sent only when true, so turning it off arrives as an empty message.
	/// </summary>
	static void Write(PqSetGuildAutoApproval v, ProtoWriter w)
	{
		CheckType(v);
		if (v.AutoApproval) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteBoolean(v.AutoApproval, w); }
	}
	/// <summary>
	/// A missing field 1 leaves AutoApproval at its current value, false for a new instance.
	/// </summary>
	static PqSetGuildAutoApproval Read(PqSetGuildAutoApproval v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqSetGuildAutoApproval(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.AutoApproval = r.ReadBoolean(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The new leader's uid at field 1.
	/// </summary>
	static void Write(PqSetGuildLeader v, ProtoWriter w)
	{
		CheckType(v);
		if (v.LeaderUid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.LeaderUid, w); }
	}
	static PqSetGuildLeader Read(PqSetGuildLeader v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqSetGuildLeader(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.LeaderUid = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The notice string at field 1; an empty string is still sent.
	/// </summary>
	static void Write(PqSetGuildNotice v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Notice != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(v.Notice, w); }
	}
	static PqSetGuildNotice Read(PqSetGuildNotice v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqSetGuildNotice(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Notice = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The target item id as an int and Flag as a byte.
	/// </summary>
	static void Write(PqSetItemFlag v, ProtoWriter w)
	{
		CheckType(v);
		if (v.TargetItemId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.TargetItemId, w); }
		if (v.Flag != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteByte(v.Flag, w); }
	}
	static PqSetItemFlag Read(PqSetItemFlag v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqSetItemFlag(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.TargetItemId = r.ReadInt32(); break;
				case 2: v.Flag = r.ReadByte(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// TeamId is a byte, written with WriteByte.
	/// </summary>
	static void Write(PqSetMainTeam v, ProtoWriter w)
	{
		CheckType(v);
		if (v.TeamId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteByte(v.TeamId, w); }
	}
	static PqSetMainTeam Read(PqSetMainTeam v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqSetMainTeam(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.TeamId = r.ReadByte(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single tank id at field 1.
	/// </summary>
	static void Write(PqSetTank v, ProtoWriter w)
	{
		CheckType(v);
		if (v.TankId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.TankId, w); }
	}
	static PqSetTank Read(PqSetTank v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqSetTank(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.TankId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// TeamId is a byte and Name a string; Members is an int array written unpacked as field 3.
	/// </summary>
	static void Write(PqSetTeam v, ProtoWriter w)
	{
		CheckType(v);
		if (v.TeamId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteByte(v.TeamId, w); }
		if (v.Name != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, w); ProtoWriter.WriteString(v.Name, w); }
		if (v.Members != null) foreach (int i in v.Members) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
	}
	/// <summary>
	/// Members is an array, so it goes through ReadArray, which rebuilds it on each occurrence.
	/// </summary>
	static PqSetTeam Read(PqSetTeam v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqSetTeam(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.TeamId = r.ReadByte(); break;
				case 2: v.Name = r.ReadString(); break;
				// Example: Members [4, 9] and a packed block holding 11 and 12 gives [4, 9, 11,
				// 12] as a new array.
				case 3: v.Members = ReadArray(v.Members, r, WireType.Variant, x => x.ReadInt32()); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Two int arrays, Tanks at 2 and Members at 3, each unpacked; TeamId is a byte at 1.
	/// </summary>
	static void Write(PqSetTeamEndless v, ProtoWriter w)
	{
		CheckType(v);
		if (v.TeamId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteByte(v.TeamId, w); }
		if (v.Tanks != null) foreach (int i in v.Tanks) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
		if (v.Members != null) foreach (int i in v.Members) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
	}
	/// <summary>
	/// Both arrays are rebuilt through ReadArray, each one independently of the other.
	/// </summary>
	static PqSetTeamEndless Read(PqSetTeamEndless v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqSetTeamEndless(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.TeamId = r.ReadByte(); break;
				case 2: v.Tanks = ReadArray(v.Tanks, r, WireType.Variant, x => x.ReadInt32()); break;
				case 3: v.Members = ReadArray(v.Members, r, WireType.Variant, x => x.ReadInt32()); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single stage id at field 1.
	/// </summary>
	static void Write(PqStartEndlessGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.StageId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.StageId, w); }
	}
	static PqStartEndlessGame Read(PqStartEndlessGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqStartEndlessGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.StageId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// StageId, InstanceId and AttackPower are ints, and TeamId is a byte.
	/// </summary>
	static void Write(PqStartFriendRaidGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.StageId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.StageId, w); }
		if (v.InstanceId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.InstanceId, w); }
		if (v.TeamId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteByte(v.TeamId, w); }
		if (v.AttackPower != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteInt32(v.AttackPower, w); }
		if (v.EnterableRaidCount != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteInt32(v.EnterableRaidCount, w); }
	}
	static PqStartFriendRaidGame Read(PqStartFriendRaidGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqStartFriendRaidGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.StageId = r.ReadInt32(); break;
				case 2: v.InstanceId = r.ReadInt32(); break;
				case 3: v.TeamId = r.ReadByte(); break;
				case 4: v.AttackPower = r.ReadInt32(); break;
				case 5: v.EnterableRaidCount = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Field 2 is not used: the numbers run 1, then 3 to 9, and a field 2 from any sender falls to
	/// the reader's skip. CoplayFriendItem is an optional nested sub-message, and the two bools are
	/// sent only when true.
	/// </summary>
	static void Write(PqStartGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.StageId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.StageId, w); }
		if (v.TeamId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteByte(v.TeamId, w); }
		if (v.CoplayUid != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteInt32(v.CoplayUid, w); }
		if (v.CoplayFriendItem != null) WriteSub(5, v.CoplayFriendItem, w, Write);
		if (v.CoplayQuickBonus) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, w); ProtoWriter.WriteBoolean(v.CoplayQuickBonus, w); }
		if (v.AttackPower != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, w); ProtoWriter.WriteInt32(v.AttackPower, w); }
		if (v.CoplayType != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.CoplayType, w); }
		if (v.CoplayFriendSecondaryItem) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, w); ProtoWriter.WriteBoolean(v.CoplayFriendSecondaryItem, w); }
	}
	/// <summary>
	/// Reads back with the gap at 2; CoplayType is cast from its int value.
	/// </summary>
	static PqStartGame Read(PqStartGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqStartGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.StageId = r.ReadInt32(); break;
				case 3: v.TeamId = r.ReadByte(); break;
				case 4: v.CoplayUid = r.ReadInt32(); break;
				case 5: v.CoplayFriendItem = ReadSub(v.CoplayFriendItem, r, Read); break;
				case 6: v.CoplayQuickBonus = r.ReadBoolean(); break;
				case 7: v.AttackPower = r.ReadInt32(); break;
				case 8: v.CoplayType = (CoplayType)r.ReadInt32(); break;
				case 9: v.CoplayFriendSecondaryItem = r.ReadBoolean(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Stage, team byte and attack power, numbered 1 to 3 with no gap.
	/// </summary>
	static void Write(PqStartHordeGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.StageId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.StageId, w); }
		if (v.TeamId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteByte(v.TeamId, w); }
		if (v.AttackPower != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.AttackPower, w); }
	}
	static PqStartHordeGame Read(PqStartHordeGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqStartHordeGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.StageId = r.ReadInt32(); break;
				case 2: v.TeamId = r.ReadByte(); break;
				case 3: v.AttackPower = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single stage id at field 1.
	/// </summary>
	static void Write(PqStartInfiniteGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.StageId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.StageId, w); }
	}
	static PqStartInfiniteGame Read(PqStartInfiniteGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqStartInfiniteGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.StageId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One count at field 1.
	/// </summary>
	static void Write(PqTakeFacebookFriendsRewards v, ProtoWriter w)
	{
		CheckType(v);
		if (v.FriendsCount != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.FriendsCount, w); }
	}
	static PqTakeFacebookFriendsRewards Read(PqTakeFacebookFriendsRewards v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqTakeFacebookFriendsRewards(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.FriendsCount = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single reward index at field 1.
	/// </summary>
	static void Write(PqTakeGrowPackageReward v, ProtoWriter w)
	{
		CheckType(v);
		if (v.RewardIndex != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.RewardIndex, w); }
	}
	static PqTakeGrowPackageReward Read(PqTakeGrowPackageReward v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqTakeGrowPackageReward(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.RewardIndex = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single mission id at field 1.
	/// </summary>
	static void Write(PqTakeMissionReward v, ProtoWriter w)
	{
		CheckType(v);
		if (v.TargetMissionId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.TargetMissionId, w); }
	}
	static PqTakeMissionReward Read(PqTakeMissionReward v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqTakeMissionReward(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.TargetMissionId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Three strings and a Quantity int; the strings are omitted only when null.
	/// </summary>
	static void Write(PqTakeNudgeReward v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Name != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(v.Name, w); }
		if (v.Quantity != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.Quantity, w); }
		if (v.UniqueValue != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, w); ProtoWriter.WriteString(v.UniqueValue, w); }
		if (v.SecurityToken != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, w); ProtoWriter.WriteString(v.SecurityToken, w); }
	}
	static PqTakeNudgeReward Read(PqTakeNudgeReward v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqTakeNudgeReward(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Name = r.ReadString(); break;
				case 2: v.Quantity = r.ReadInt32(); break;
				case 3: v.UniqueValue = r.ReadString(); break;
				case 4: v.SecurityToken = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The post ids go out unpacked as field 1.
	/// </summary>
	static void Write(PqTakePost v, ProtoWriter w)
	{
		CheckType(v);
		if (v.PostIds != null) foreach (int i in v.PostIds) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
	}
	static PqTakePost Read(PqTakePost v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqTakePost(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadList(v.PostIds ?? (v.PostIds = new List<int>()), r, WireType.Variant, x => x.ReadInt32()); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// No fields; only the exact type is checked.
	/// </summary>
	static void Write(PqTakeRubyMakerResult v, ProtoWriter w) { CheckType(v); }
	static PqTakeRubyMakerResult Read(PqTakeRubyMakerResult v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqTakeRubyMakerResult(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	static void Write(PqTakeRubySubscriptionProduct v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ProductId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.ProductId, w); }
	}
	static PqTakeRubySubscriptionProduct Read(PqTakeRubySubscriptionProduct v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqTakeRubySubscriptionProduct(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.ProductId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The target at 1 and the material ids unpacked at 2, the same layout as PqAwakenItem without
	/// the slot.
	/// </summary>
	static void Write(PqTranscendItem v, ProtoWriter w)
	{
		CheckType(v);
		if (v.TargetItemId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.TargetItemId, w); }
		if (v.MaterialItemIds != null) foreach (int i in v.MaterialItemIds) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
	}
	static PqTranscendItem Read(PqTranscendItem v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqTranscendItem(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.TargetItemId = r.ReadInt32(); break;
				case 2: ReadList(v.MaterialItemIds ?? (v.MaterialItemIds = new List<int>()), r, WireType.Variant, x => x.ReadInt32()); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The auth type as its enum's int value and the token as a string.
	/// </summary>
	static void Write(PqUnauthentication v, ProtoWriter w)
	{
		CheckType(v);
		if (v.AuthType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.AuthType, w); }
		if (v.AuthToken != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, w); ProtoWriter.WriteString(v.AuthToken, w); }
	}
	static PqUnauthentication Read(PqUnauthentication v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqUnauthentication(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.AuthType = (AuthType)r.ReadInt32(); break;
				case 2: v.AuthToken = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(PqUnregister v, ProtoWriter w) { CheckType(v); }
	static PqUnregister Read(PqUnregister v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqUnregister(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	/// <summary>
	/// The flags enum is written as an int, omitted only when every bit is clear.
	/// </summary>
	static void Write(PqUpdateConfig v, ProtoWriter w)
	{
		CheckType(v);
		if (v.UserConfigFlag != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.UserConfigFlag, w); }
	}
	static PqUpdateConfig Read(PqUpdateConfig v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqUpdateConfig(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.UserConfigFlag = (UserConfigFlag)r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Locale is written as the int value of Core.Utility.LocaleCode.
	/// </summary>
	static void Write(PqUpdateLocale v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Locale != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Locale, w); }
	}
	static PqUpdateLocale Read(PqUpdateLocale v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqUpdateLocale(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Locale = (Core.Utility.LocaleCode)r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One string at field 1.
	/// </summary>
	static void Write(PqUpdatePhotoUrl v, ProtoWriter w)
	{
		CheckType(v);
		if (v.PhotoUrl != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(v.PhotoUrl, w); }
	}
	static PqUpdatePhotoUrl Read(PqUpdatePhotoUrl v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqUpdatePhotoUrl(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.PhotoUrl = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// PostId and CharacterId, both ints.
	/// </summary>
	static void Write(PqUseCharacterPickTicket v, ProtoWriter w)
	{
		CheckType(v);
		if (v.PostId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.PostId, w); }
		if (v.CharacterId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.CharacterId, w); }
	}
	static PqUseCharacterPickTicket Read(PqUseCharacterPickTicket v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqUseCharacterPickTicket(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.PostId = r.ReadInt32(); break;
				case 2: v.CharacterId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The coupon text, the auth type as an int, and the token.
	/// </summary>
	static void Write(PqUseCoupon v, ProtoWriter w)
	{
		CheckType(v);
		if (v.CouponText != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(v.CouponText, w); }
		if (v.AuthType != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.AuthType, w); }
		if (v.AuthToken != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, w); ProtoWriter.WriteString(v.AuthToken, w); }
	}
	static PqUseCoupon Read(PqUseCoupon v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqUseCoupon(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.CouponText = r.ReadString(); break;
				case 2: v.AuthType = (AuthType)r.ReadInt32(); break;
				case 3: v.AuthToken = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// PostId and the new name string.
	/// </summary>
	static void Write(PqUseNameTicket v, ProtoWriter w)
	{
		CheckType(v);
		if (v.PostId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.PostId, w); }
		if (v.NewName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, w); ProtoWriter.WriteString(v.NewName, w); }
	}
	static PqUseNameTicket Read(PqUseNameTicket v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqUseNameTicket(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.PostId = r.ReadInt32(); break;
				case 2: v.NewName = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One StarCount int.
	/// </summary>
	static void Write(PqWaveChange v, ProtoWriter w)
	{
		CheckType(v);
		if (v.StarCount != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.StarCount, w); }
	}
	static PqWaveChange Read(PqWaveChange v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PqWaveChange(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.StarCount = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Two request ids, both ints omitted at 0.
	/// </summary>
	static void Write(PrAddFriendRequest v, ProtoWriter w)
	{
		CheckType(v);
		if (v.RequestId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.RequestId, w); }
		if (v.FriendRequestId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.FriendRequestId, w); }
	}
	static PrAddFriendRequest Read(PrAddFriendRequest v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrAddFriendRequest(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.RequestId = r.ReadInt32(); break;
				case 2: v.FriendRequestId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single awakening id at field 1.
	/// </summary>
	static void Write(PrAwakenItem v, ProtoWriter w)
	{
		CheckType(v);
		if (v.AwakeningId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.AwakeningId, w); }
	}
	static PrAwakenItem Read(PrAwakenItem v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrAwakenItem(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.AwakeningId = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Two uids around the auth type enum.
	/// </summary>
	static void Write(PrBindAuth v, ProtoWriter w)
	{
		CheckType(v);
		if (v.CurrentUid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.CurrentUid, w); }
		if (v.AuthType != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.AuthType, w); }
		if (v.ChangeUid != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.ChangeUid, w); }
	}
	static PrBindAuth Read(PrBindAuth v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrBindAuth(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.CurrentUid = r.ReadInt32(); break;
				case 2: v.AuthType = (AuthType)r.ReadInt32(); break;
				case 3: v.ChangeUid = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// DynDataDigests go out as field-1 sub-messages through the DynDataDigest writer, which does
	/// not call CheckType.
	/// </summary>
	static void Write(PrBindSession v, ProtoWriter w)
	{
		CheckType(v);
		if (v.DynDataDigests != null) foreach (DynDataDigest i in v.DynDataDigests) WriteSub(1, i, w, Write);
	}
	/// <summary>
	/// Each digest element starts from the default value and is filled by the digest reader.
	/// </summary>
	static PrBindSession Read(PrBindSession v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrBindSession(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.DynDataDigests ?? (v.DynDataDigests = new List<DynDataDigest>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The level-up rewards are repeated Goods sub-messages at 1, followed by the count at 2.
	/// </summary>
	static void Write(PrBuyCashProduct v, ProtoWriter w)
	{
		CheckType(v);
		if (v.VipLevelUpRewards != null) foreach (Goods i in v.VipLevelUpRewards) WriteSub(1, i, w, Write);
		if (v.VipLevelUpCount != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.VipLevelUpCount, w); }
	}
	static PrBuyCashProduct Read(PrBuyCashProduct v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrBuyCashProduct(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.VipLevelUpRewards ?? (v.VipLevelUpRewards = new List<Goods>()), r, Read); break;
				case 2: v.VipLevelUpCount = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The transaction id is a long at field 1.
	/// </summary>
	static void Write(PrBuyCashProductPrepare v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Tid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt64(v.Tid, w); }
	}
	static PrBuyCashProductPrepare Read(PrBuyCashProductPrepare v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrBuyCashProductPrepare(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Tid = r.ReadInt64(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One repeated Goods list at field 1.
	/// </summary>
	static void Write(PrBuyGacha v, ProtoWriter w)
	{
		CheckType(v);
		if (v.GoodsList != null) foreach (Goods i in v.GoodsList) WriteSub(1, i, w, Write);
	}
	static PrBuyGacha Read(PrBuyGacha v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrBuyGacha(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.GoodsList ?? (v.GoodsList = new List<Goods>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Item is written at field 1 with no null test.
	/// </summary>
	static void Write(PrBuyJackpotBox v, ProtoWriter w)
	{
		CheckType(v);
		WriteSub(1, v.Item, w, Write);
	}
	static PrBuyJackpotBox Read(PrBuyJackpotBox v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrBuyJackpotBox(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Item = ReadSub(v.Item, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One repeated Goods list at field 1.
	/// </summary>
	static void Write(PrBuyRewardMore v, ProtoWriter w)
	{
		CheckType(v);
		if (v.RewardMores != null) foreach (Goods i in v.RewardMores) WriteSub(1, i, w, Write);
	}
	static PrBuyRewardMore Read(PrBuyRewardMore v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrBuyRewardMore(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.RewardMores ?? (v.RewardMores = new List<Goods>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The channel is a long at field 1.
	/// </summary>
	static void Write(PrChangeChatChannel v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Channel != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt64(v.Channel, w); }
	}
	static PrChangeChatChannel Read(PrChangeChatChannel v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrChangeChatChannel(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Channel = r.ReadInt64(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// UidMap entries at 1 through the KeyValuePair&lt;AuthType, int&gt; overload, then digest
	/// sub-messages at 2.
	/// </summary>
	static void Write(PrCheckAuth v, ProtoWriter w)
	{
		CheckType(v);
		if (v.UidMap != null) foreach (KeyValuePair<AuthType, int> i in v.UidMap) WriteSub(1, i, w, Write);
		if (v.DynDataDigests != null) foreach (DynDataDigest i in v.DynDataDigests) WriteSub(2, i, w, Write);
	}
	/// <summary>
	/// Field 1 fills a Dictionary, created on first use, and field 2 appends to the digest list.
	/// </summary>
	static PrCheckAuth Read(PrCheckAuth v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrCheckAuth(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.UidMap ?? (v.UidMap = new Dictionary<AuthType, int>()), r, Read); break;
				case 2: ReadSubList(v.DynDataDigests ?? (v.DynDataDigests = new List<DynDataDigest>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single count at field 1.
	/// </summary>
	static void Write(PrConfirmPrivateChatRequest v, ProtoWriter w)
	{
		CheckType(v);
		if (v.UserCount != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.UserCount, w); }
	}
	static PrConfirmPrivateChatRequest Read(PrConfirmPrivateChatRequest v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrConfirmPrivateChatRequest(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.UserCount = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Character is written at field 1 with no null test.
	/// </summary>
	static void Write(PrCraftingSoulStone v, ProtoWriter w)
	{
		CheckType(v);
		WriteSub(1, v.Character, w, Write);
	}
	static PrCraftingSoulStone Read(PrCraftingSoulStone v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrCraftingSoulStone(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Character = ReadSub(v.Character, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(PrCreateGuild v, ProtoWriter w)
	{
		CheckType(v);
		if (v.GuildDigestData != null) WriteSub(1, v.GuildDigestData, w, Write);
		if (v.GuildMembers != null) foreach (GuildMemberDigest i in v.GuildMembers) WriteSub(2, i, w, Write);
	}
	static PrCreateGuild Read(PrCreateGuild v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrCreateGuild(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.GuildDigestData = ReadSub(v.GuildDigestData, r, Read); break;
				case 2: ReadSubList(v.GuildMembers ?? (v.GuildMembers = new List<GuildMemberDigest>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The channel is a long at field 1.
	/// </summary>
	static void Write(PrCreatePrivateChatChannel v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Channel != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt64(v.Channel, w); }
	}
	static PrCreatePrivateChatChannel Read(PrCreatePrivateChatChannel v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrCreatePrivateChatChannel(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Channel = r.ReadInt64(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The optional instance is a nested FriendRaidData at field 1.
	/// </summary>
	static void Write(PrCreateTutorialFriendRaid v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Instance != null) WriteSub(1, v.Instance, w, Write);
	}
	static PrCreateTutorialFriendRaid Read(PrCreateTutorialFriendRaid v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrCreateTutorialFriendRaid(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Instance = ReadSub(v.Instance, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// UserContext is an opaque byte array at field 1, omitted only when null.
	/// </summary>
	static void Write(PrCreateUser v, ProtoWriter w)
	{
		CheckType(v);
		if (v.UserContext != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteBytes(v.UserContext, w); }
	}
	/// <summary>
	/// AppendBytes adds onto any bytes already in UserContext.
	/// </summary>
	static PrCreateUser Read(PrCreateUser v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrCreateUser(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.UserContext = ProtoReader.AppendBytes(v.UserContext, r); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// No fields; only the exact type is checked.
	/// </summary>
	static void Write(PrDevAddPost v, ProtoWriter w) { CheckType(v); }
	static PrDevAddPost Read(PrDevAddPost v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrDevAddPost(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	/// <summary>
	/// The character ids go out unpacked at field 1.
	/// </summary>
	static void Write(PrDevGacha v, ProtoWriter w)
	{
		CheckType(v);
		if (v.CharacterIds != null) foreach (int i in v.CharacterIds) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
	}
	static PrDevGacha Read(PrDevGacha v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrDevGacha(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadList(v.CharacterIds ?? (v.CharacterIds = new List<int>()), r, WireType.Variant, x => x.ReadInt32()); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The item ids go out unpacked at field 1.
	/// </summary>
	static void Write(PrDevGainItem v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ItemIds != null) foreach (int i in v.ItemIds) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
	}
	static PrDevGainItem Read(PrDevGainItem v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrDevGainItem(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadList(v.ItemIds ?? (v.ItemIds = new List<int>()), r, WireType.Variant, x => x.ReadInt32()); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Two independent repeated fields. Each element of RankerList is a whole HallOfFameList, so
	/// its ranker map is nested one sub-message deeper than the event pairs.
	/// </summary>
	static void Write(PrEventHallOfFame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.EventList != null) foreach (FestivalRegionPair i in v.EventList) WriteSub(1, i, w, Write);
		if (v.RankerList != null) foreach (HallOfFameList i in v.RankerList) WriteSub(2, i, w, Write);
	}
	static PrEventHallOfFame Read(PrEventHallOfFame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrEventHallOfFame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.EventList ?? (v.EventList = new List<FestivalRegionPair>()), r, Read); break;
				case 2: ReadSubList(v.RankerList ?? (v.RankerList = new List<HallOfFameList>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The uids go out unpacked at field 1.
	/// </summary>
	static void Write(PrFacebookFriendsUids v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Uids != null) foreach (int i in v.Uids) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
	}
	static PrFacebookFriendsUids Read(PrFacebookFriendsUids v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrFacebookFriendsUids(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadList(v.Uids ?? (v.Uids = new List<int>()), r, WireType.Variant, x => x.ReadInt32()); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// IsMaxDistance is sent only when true; the two reward lists are repeated Goods at 3 and 4.
	/// </summary>
	static void Write(PrFinishEndlessGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.IsMaxDistance) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteBoolean(v.IsMaxDistance, w); }
		if (v.AccumDistance != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.AccumDistance, w); }
		if (v.MaxDistanceRewards != null) foreach (Goods i in v.MaxDistanceRewards) WriteSub(3, i, w, Write);
		if (v.AccumDistanceRewards != null) foreach (Goods i in v.AccumDistanceRewards) WriteSub(4, i, w, Write);
	}
	static PrFinishEndlessGame Read(PrFinishEndlessGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrFinishEndlessGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.IsMaxDistance = r.ReadBoolean(); break;
				case 2: v.AccumDistance = r.ReadInt32(); break;
				case 3: ReadSubList(v.MaxDistanceRewards ?? (v.MaxDistanceRewards = new List<Goods>()), r, Read); break;
				case 4: ReadSubList(v.AccumDistanceRewards ?? (v.AccumDistanceRewards = new List<Goods>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The raid instance at 1, then two Goods lists at 2 and 3.
	/// </summary>
	static void Write(PrFinishFriendRaidGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.RaidInstance != null) WriteSub(1, v.RaidInstance, w, Write);
		if (v.Rewards != null) foreach (Goods i in v.Rewards) WriteSub(2, i, w, Write);
		if (v.RewardMores != null) foreach (Goods i in v.RewardMores) WriteSub(3, i, w, Write);
	}
	static PrFinishFriendRaidGame Read(PrFinishFriendRaidGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrFinishFriendRaidGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.RaidInstance = ReadSub(v.RaidInstance, r, Read); break;
				case 2: ReadSubList(v.Rewards ?? (v.Rewards = new List<Goods>()), r, Read); break;
				case 3: ReadSubList(v.RewardMores ?? (v.RewardMores = new List<Goods>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Mixes nested and repeated fields: the result stat at 1, Goods lists at 2, 3, 6 and 7, the
	/// friend reward indices as unpacked ints at 4, and a raid instance at 5.
	/// </summary>
	static void Write(PrFinishGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ResultStat != null) WriteSub(1, v.ResultStat, w, Write);
		if (v.Rewards != null) foreach (Goods i in v.Rewards) WriteSub(2, i, w, Write);
		if (v.RewardMores != null) foreach (Goods i in v.RewardMores) WriteSub(3, i, w, Write);
		if (v.FriendRewardIndices != null) foreach (int i in v.FriendRewardIndices) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
		if (v.FriendRaidInstance != null) WriteSub(5, v.FriendRaidInstance, w, Write);
		if (v.RewardExtras != null) foreach (Goods i in v.RewardExtras) WriteSub(6, i, w, Write);
		if (v.RegionMaxScoreRewards != null) foreach (Goods i in v.RegionMaxScoreRewards) WriteSub(7, i, w, Write);
	}
	/// <summary>
	/// Each list appends on its own; field 1 merges into any ResultStat already present.
	/// </summary>
	static PrFinishGame Read(PrFinishGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrFinishGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.ResultStat = ReadSub(v.ResultStat, r, Read); break;
				case 2: ReadSubList(v.Rewards ?? (v.Rewards = new List<Goods>()), r, Read); break;
				case 3: ReadSubList(v.RewardMores ?? (v.RewardMores = new List<Goods>()), r, Read); break;
				case 4: ReadList(v.FriendRewardIndices ?? (v.FriendRewardIndices = new List<int>()), r, WireType.Variant, x => x.ReadInt32()); break;
				case 5: v.FriendRaidInstance = ReadSub(v.FriendRaidInstance, r, Read); break;
				case 6: ReadSubList(v.RewardExtras ?? (v.RewardExtras = new List<Goods>()), r, Read); break;
				case 7: ReadSubList(v.RegionMaxScoreRewards ?? (v.RegionMaxScoreRewards = new List<Goods>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The result stat and two Goods lists, numbered 1 to 3.
	/// </summary>
	static void Write(PrFinishHordeGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ResultStat != null) WriteSub(1, v.ResultStat, w, Write);
		if (v.Rewards != null) foreach (Goods i in v.Rewards) WriteSub(2, i, w, Write);
		if (v.RewardExtras != null) foreach (Goods i in v.RewardExtras) WriteSub(3, i, w, Write);
	}
	static PrFinishHordeGame Read(PrFinishHordeGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrFinishHordeGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.ResultStat = ReadSub(v.ResultStat, r, Read); break;
				case 2: ReadSubList(v.Rewards ?? (v.Rewards = new List<Goods>()), r, Read); break;
				case 3: ReadSubList(v.RewardExtras ?? (v.RewardExtras = new List<Goods>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Only the nested result stat at field 1.
	/// </summary>
	static void Write(PrFinishInfiniteGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ResultStat != null) WriteSub(1, v.ResultStat, w, Write);
	}
	static PrFinishInfiniteGame Read(PrFinishInfiniteGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrFinishInfiniteGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.ResultStat = ReadSub(v.ResultStat, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Uids go out unpacked in the collection's enumeration order.
	/// </summary>
	static void Write(PrGetChatChannelUsers v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Uids != null) foreach (int i in v.Uids) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
	}
	static PrGetChatChannelUsers Read(PrGetChatChannelUsers v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrGetChatChannelUsers(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				// Uids is created as a HashSet here, so ids repeated in the stream collapse into
				// one entry and the order follows the set's own enumeration, not the order
				// received.
				case 1: ReadList(v.Uids ?? (v.Uids = new HashSet<int>()), r, WireType.Variant, x => x.ReadInt32()); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// DataId as its enum's int value, Hash as an int, and Data as a byte array at 3.
	/// </summary>
	static void Write(PrGetDynData v, ProtoWriter w)
	{
		CheckType(v);
		if (v.DataId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.DataId, w); }
		if (v.Hash != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.Hash, w); }
		if (v.Data != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, w); ProtoWriter.WriteBytes(v.Data, w); }
	}
	static PrGetDynData Read(PrGetDynData v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrGetDynData(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.DataId = (DynDataId)r.ReadInt32(); break;
				case 2: v.Hash = r.ReadInt32(); break;
				// Data is appended through AppendBytes, so the bytes of a second field 3 follow
				// the first.
				case 3: v.Data = ProtoReader.AppendBytes(v.Data, r); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Rank is nullable: a null Rank writes nothing, while Rank 0 writes field 3 = 0, so unlike the
	/// plain ints a zero rank survives. The field numbers jump from 8 to 12, and the GuildLeagueKey
	/// and GuildScores follow at 12 and 13.
	/// </summary>
	static void Write(PrGetEndlessGroupInfo v, ProtoWriter w)
	{
		CheckType(v);
		if (v.LeagueId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.LeagueId, w); }
		if (v.GroupId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.GroupId, w); }
		if (v.Rank != null) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.Rank.Value, w); }
		if (v.MaxDistance != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteInt32(v.MaxDistance, w); }
		if (v.AccumDistance != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteInt32(v.AccumDistance, w); }
		if (v.PlayCount != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, w); ProtoWriter.WriteInt32(v.PlayCount, w); }
		if (v.GroupUsers != null) foreach (EndlessScore i in v.GroupUsers) WriteSub(7, i, w, Write);
		if (v.Friends != null) foreach (EndlessScore i in v.Friends) WriteSub(8, i, w, Write);
		if (v.GuildLeagueKey != null) WriteSub(12, v.GuildLeagueKey, w, Write);
		if (v.GuildScores != null) foreach (GuildScore i in v.GuildScores) WriteSub(13, i, w, Write);
	}
	/// <summary>
	/// Eight fields: two rank pairs and four ranking lists, each list filled from
	/// UserInfiniteRankingData sub-messages.
	/// </summary>
	static PrGetInfiniteRankings Read(PrGetInfiniteRankings v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrGetInfiniteRankings(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.MyRank = r.ReadInt32(); break;
				case 2: v.TotalRankingCount = r.ReadInt32(); break;
				case 3: ReadSubList(v.Rankings ?? (v.Rankings = new List<UserInfiniteRankingData>()), r, Read); break;
				case 4: ReadSubList(v.FriendScores ?? (v.FriendScores = new List<UserInfiniteRankingData>()), r, Read); break;
				case 5: v.WeeklyMyRank = r.ReadInt32(); break;
				case 6: v.WeeklyTotalRankingCount = r.ReadInt32(); break;
				case 7: ReadSubList(v.WeeklyRankings ?? (v.WeeklyRankings = new List<UserInfiniteRankingData>()), r, Read); break;
				case 8: ReadSubList(v.WeeklyFriendScores ?? (v.WeeklyFriendScores = new List<UserInfiniteRankingData>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One repeated JackpotBoxInfo list at field 1.
	/// </summary>
	static void Write(PrGetJackpotBoxInfo v, ProtoWriter w)
	{
		CheckType(v);
		if (v.JackpotBoxInfos != null) foreach (JackpotBoxInfo i in v.JackpotBoxInfos) WriteSub(1, i, w, Write);
	}
	static PrGetJackpotBoxInfo Read(PrGetJackpotBoxInfo v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrGetJackpotBoxInfo(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.JackpotBoxInfos ?? (v.JackpotBoxInfos = new List<JackpotBoxInfo>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The two ranks are nullable, so a null rank is omitted while 0 is written; the records are
	/// plain ints omitted at 0.
	/// </summary>
	static void Write(PrGetLastWeekEndlessGuildInfo v, ProtoWriter w)
	{
		CheckType(v);
		if (v.CurrentWeekLeague != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.CurrentWeekLeague, w); }
		if (v.LastWeekGuildRecord != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.LastWeekGuildRecord, w); }
		if (v.LastWeekGuildRank != null) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.LastWeekGuildRank.Value, w); }
		if (v.LastWeekMyRecord != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteInt32(v.LastWeekMyRecord, w); }
		if (v.LastWeekMyRank != null) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteInt32(v.LastWeekMyRank.Value, w); }
	}
	/// <summary>
	/// CurrentWeekLeague is read as EndlessGuildLeagueType.
	/// </summary>
	static PrGetLastWeekEndlessGuildInfo Read(PrGetLastWeekEndlessGuildInfo v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrGetLastWeekEndlessGuildInfo(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.CurrentWeekLeague = (EndlessGuildLeagueType)r.ReadInt32(); break;
				case 2: v.LastWeekGuildRecord = r.ReadInt32(); break;
				// Assigning the int to the nullable property makes it non-null whenever field 3 is
				// present, 0 included.
				case 3: v.LastWeekGuildRank = r.ReadInt32(); break;
				case 4: v.LastWeekMyRecord = r.ReadInt32(); break;
				case 5: v.LastWeekMyRank = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The same pattern as the guild variant, with a nullable LastWeekRank at 3.
	/// </summary>
	static void Write(PrGetLastWeekEndlessInfo v, ProtoWriter w)
	{
		CheckType(v);
		if (v.CurrentWeekLeague != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.CurrentWeekLeague, w); }
		if (v.LastWeekRecord != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.LastWeekRecord, w); }
		if (v.LastWeekRank != null) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.LastWeekRank.Value, w); }
	}
	/// <summary>
	/// CurrentWeekLeague is cast to EndlessLeagueType here, not to the guild league enum used by
	/// the type above.
	/// </summary>
	static PrGetLastWeekEndlessInfo Read(PrGetLastWeekEndlessInfo v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrGetLastWeekEndlessInfo(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.CurrentWeekLeague = (EndlessLeagueType)r.ReadInt32(); break;
				case 2: v.LastWeekRecord = r.ReadInt32(); break;
				case 3: v.LastWeekRank = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One repeated PrivateChatRequest list at field 1.
	/// </summary>
	static void Write(PrGetPrivateChatRequests v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Requests != null) foreach (PrivateChatRequest i in v.Requests) WriteSub(1, i, w, Write);
	}
	static PrGetPrivateChatRequests Read(PrGetPrivateChatRequests v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrGetPrivateChatRequests(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.Requests ?? (v.Requests = new List<PrivateChatRequest>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The recommended guilds are GuildDigestData sub-messages at field 1.
	/// </summary>
	static void Write(PrGetRecommendedGuild v, ProtoWriter w)
	{
		CheckType(v);
		if (v.GuildDigestDatas != null) foreach (GuildDigestData i in v.GuildDigestDatas) WriteSub(1, i, w, Write);
	}
	static PrGetRecommendedGuild Read(PrGetRecommendedGuild v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrGetRecommendedGuild(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.GuildDigestDatas ?? (v.GuildDigestDatas = new List<GuildDigestData>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The characters are nested PrGetRecommendedUserList.Character sub-messages at field 1.
	/// </summary>
	static void Write(PrGetRecommendedUserList v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Characters != null) foreach (PrGetRecommendedUserList.Character i in v.Characters) WriteSub(1, i, w, Write);
	}
	static PrGetRecommendedUserList Read(PrGetRecommendedUserList v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrGetRecommendedUserList(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.Characters ?? (v.Characters = new List<PrGetRecommendedUserList.Character>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// CharacterId is an int and Level an Int16.
	/// </summary>
	static void Write(PrGetRecommendedUserList.Character v, ProtoWriter w)
	{
		CheckType(v);
		if (v.CharacterId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.CharacterId, w); }
		if (v.Level != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt16(v.Level, w); }
	}
	static PrGetRecommendedUserList.Character Read(PrGetRecommendedUserList.Character v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrGetRecommendedUserList.Character(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.CharacterId = r.ReadInt32(); break;
				case 2: v.Level = r.ReadInt16(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One repeated UserDigestData list at field 1.
	/// </summary>
	static void Write(PrGetUserDigests v, ProtoWriter w)
	{
		CheckType(v);
		if (v.UserDigestList != null) foreach (UserDigestData i in v.UserDigestList) WriteSub(1, i, w, Write);
	}
	static PrGetUserDigests Read(PrGetUserDigests v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrGetUserDigests(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.UserDigestList ?? (v.UserDigestList = new List<UserDigestData>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Three separate repeated fields written from three arrays: ints at 1, dates at 2 and shorts
	/// at 3. Each date has its own header and is never omitted.
	/// </summary>
	static void Write(PrGetUserLastOnlineTimes v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Uids != null) foreach (int i in v.Uids) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
		if (v.LastOnlineTimes != null) foreach (System.DateTime i in v.LastOnlineTimes) { ProtoWriter.WriteFieldHeader(2, WireType.String, w); BclHelpers.WriteDateTime(i, w); }
		if (v.CoplayCoolTimes != null) foreach (short i in v.CoplayCoolTimes) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt16(i, w); }
	}
	static PrGetUserLastOnlineTimes Read(PrGetUserLastOnlineTimes v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrGetUserLastOnlineTimes(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				// Each array goes through ReadArray, so every occurrence of a field extends its
				// array independently of the other two.
				case 1: v.Uids = ReadArray(v.Uids, r, WireType.Variant, x => x.ReadInt32()); break;
				// The String element wire type makes ReadList take the one-header-per-value path,
				// since a length-delimited date cannot sit inside a packed block.
				case 2: v.LastOnlineTimes = ReadArray(v.LastOnlineTimes, r, WireType.String, x => BclHelpers.ReadDateTime(x)); break;
				case 3: v.CoplayCoolTimes = ReadArray(v.CoplayCoolTimes, r, WireType.Variant, x => x.ReadInt16()); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Only the nested visit data at field 1, omitted when null.
	/// </summary>
	static void Write(PrGetUserVisitData v, ProtoWriter w)
	{
		CheckType(v);
		if (v.UserData != null) WriteSub(1, v.UserData, w, Write);
	}
	static PrGetUserVisitData Read(PrGetUserVisitData v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrGetUserVisitData(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.UserData = ReadSub(v.UserData, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One repeated GuildReputationData list at field 1.
	/// </summary>
	static void Write(PrGuildReputationHallOfFame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.GuildRankings != null) foreach (GuildReputationData i in v.GuildRankings) WriteSub(1, i, w, Write);
	}
	static PrGuildReputationHallOfFame Read(PrGuildReputationHallOfFame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrGuildReputationHallOfFame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.GuildRankings ?? (v.GuildRankings = new List<GuildReputationData>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The daily lists are whole HallOfFameList sub-messages at field 1.
	/// </summary>
	static void Write(PrHordeDailyHallOfFame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.DailyList != null) foreach (HallOfFameList i in v.DailyList) WriteSub(1, i, w, Write);
	}
	static PrHordeDailyHallOfFame Read(PrHordeDailyHallOfFame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrHordeDailyHallOfFame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.DailyList ?? (v.DailyList = new List<HallOfFameList>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Same layout as the daily version.
	/// </summary>
	static void Write(PrHordeWeeklyHallOfFame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.WeeklyList != null) foreach (HallOfFameList i in v.WeeklyList) WriteSub(1, i, w, Write);
	}
	static PrHordeWeeklyHallOfFame Read(PrHordeWeeklyHallOfFame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrHordeWeeklyHallOfFame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.WeeklyList ?? (v.WeeklyList = new List<HallOfFameList>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// RequestId and Channel are longs, and Uid and UserCount are ints.
	/// </summary>
	static void Write(PrivateChatRequest v, ProtoWriter w)
	{
		CheckType(v);
		if (v.RequestId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt64(v.RequestId, w); }
		if (v.Channel != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt64(v.Channel, w); }
		if (v.Uid != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.Uid, w); }
		if (v.UserCount != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteInt32(v.UserCount, w); }
	}
	static PrivateChatRequest Read(PrivateChatRequest v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrivateChatRequest(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.RequestId = r.ReadInt64(); break;
				case 2: v.Channel = r.ReadInt64(); break;
				case 3: v.Uid = r.ReadInt32(); break;
				case 4: v.UserCount = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Two channels, both longs.
	/// </summary>
	static void Write(PrJoinChatChannel v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Channel != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt64(v.Channel, w); }
		if (v.GuildChannel != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt64(v.GuildChannel, w); }
	}
	static PrJoinChatChannel Read(PrJoinChatChannel v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrJoinChatChannel(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Channel = r.ReadInt64(); break;
				case 2: v.GuildChannel = r.ReadInt64(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Same layout as PcNoticeGuildContextChanged and PrCreateGuild.
	/// </summary>
	static void Write(PrJoinGuild v, ProtoWriter w)
	{
		CheckType(v);
		if (v.GuildDigestData != null) WriteSub(1, v.GuildDigestData, w, Write);
		if (v.GuildMembers != null) foreach (GuildMemberDigest i in v.GuildMembers) WriteSub(2, i, w, Write);
	}
	static PrJoinGuild Read(PrJoinGuild v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrJoinGuild(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.GuildDigestData = ReadSub(v.GuildDigestData, r, Read); break;
				case 2: ReadSubList(v.GuildMembers ?? (v.GuildMembers = new List<GuildMemberDigest>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single count at field 1.
	/// </summary>
	static void Write(PrJoinPrivateChatChannel v, ProtoWriter w)
	{
		CheckType(v);
		if (v.UserCount != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.UserCount, w); }
	}
	static PrJoinPrivateChatChannel Read(PrJoinPrivateChatChannel v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrJoinPrivateChatChannel(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.UserCount = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// UserContext is an opaque byte array at 6, RegisterTime and LastLoginTime at 7 and 8 have no
	/// presence test, IsDayChanged is sent only when true, and DynDataDigests at 14 is a list of
	/// nested digests.
	/// </summary>
	static void Write(PrLogin v, ProtoWriter w)
	{
		CheckType(v);
		if (v.SessionToken != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt64(v.SessionToken, w); }
		if (v.AuthId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, w); ProtoWriter.WriteString(v.AuthId, w); }
		if (v.AuthLoginId != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, w); ProtoWriter.WriteString(v.AuthLoginId, w); }
		if (v.AuthName != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, w); ProtoWriter.WriteString(v.AuthName, w); }
		if (v.Uid != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteInt32(v.Uid, w); }
		if (v.UserContext != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, w); ProtoWriter.WriteBytes(v.UserContext, w); }
		ProtoWriter.WriteFieldHeader(7, WireType.String, w); BclHelpers.WriteDateTime(v.RegisterTime, w);
		ProtoWriter.WriteFieldHeader(8, WireType.String, w); BclHelpers.WriteDateTime(v.LastLoginTime, w);
		if (v.DeviceDataHash != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, w); ProtoWriter.WriteInt32(v.DeviceDataHash, w); }
		if (v.XignCodeSeed != null) { ProtoWriter.WriteFieldHeader(10, WireType.String, w); ProtoWriter.WriteString(v.XignCodeSeed, w); }
		if (v.IncomingFame != 0) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, w); ProtoWriter.WriteInt32(v.IncomingFame, w); }
		if (v.BanInfo != null) { ProtoWriter.WriteFieldHeader(12, WireType.String, w); ProtoWriter.WriteString(v.BanInfo, w); }
		if (v.IsDayChanged) { ProtoWriter.WriteFieldHeader(13, WireType.Variant, w); ProtoWriter.WriteBoolean(v.IsDayChanged, w); }
		if (v.DynDataDigests != null) foreach (DynDataDigest i in v.DynDataDigests) WriteSub(14, i, w, Write);
	}
	/// <summary>
	/// Reads all fourteen fields back; bytes at 6 are appended, and digests at 14 are added to the
	/// list.
	/// </summary>
	static PrLogin Read(PrLogin v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrLogin(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.SessionToken = r.ReadInt64(); break;
				case 2: v.AuthId = r.ReadString(); break;
				case 3: v.AuthLoginId = r.ReadString(); break;
				case 4: v.AuthName = r.ReadString(); break;
				case 5: v.Uid = r.ReadInt32(); break;
				case 6: v.UserContext = ProtoReader.AppendBytes(v.UserContext, r); break;
				case 7: v.RegisterTime = BclHelpers.ReadDateTime(r); break;
				case 8: v.LastLoginTime = BclHelpers.ReadDateTime(r); break;
				case 9: v.DeviceDataHash = r.ReadInt32(); break;
				case 10: v.XignCodeSeed = r.ReadString(); break;
				case 11: v.IncomingFame = r.ReadInt32(); break;
				case 12: v.BanInfo = r.ReadString(); break;
				case 13: v.IsDayChanged = r.ReadBoolean(); break;
				case 14: ReadSubList(v.DynDataDigests ?? (v.DynDataDigests = new List<DynDataDigest>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// IsConnectable only when true, the address string, and a hash int.
	/// </summary>
	static void Write(PrQueryConnectPoint v, ProtoWriter w)
	{
		CheckType(v);
		if (v.IsConnectable) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteBoolean(v.IsConnectable, w); }
		if (v.ConnectAddr != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, w); ProtoWriter.WriteString(v.ConnectAddr, w); }
		if (v.ConnectPointDataHash != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.ConnectPointDataHash, w); }
	}
	static PrQueryConnectPoint Read(PrQueryConnectPoint v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrQueryConnectPoint(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.IsConnectable = r.ReadBoolean(); break;
				case 2: v.ConnectAddr = r.ReadString(); break;
				case 3: v.ConnectPointDataHash = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A string array at 1 and a hash at 2.
	/// </summary>
	static void Write(PrQueryConnectPointData v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ConnectAddrs != null) foreach (string i in v.ConnectAddrs) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(i, w); }
		if (v.Hash != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.Hash, w); }
	}
	static PrQueryConnectPointData Read(PrQueryConnectPointData v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrQueryConnectPointData(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				// ReadArray with the String element type always takes the unpacked path, one
				// header per address.
				case 1: v.ConnectAddrs = ReadArray(v.ConnectAddrs, r, WireType.String, x => x.ReadString()); break;
				case 2: v.Hash = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The same layout as PrFinishFriendRaidGame: instance, rewards, extra rewards.
	/// </summary>
	static void Write(PrQuickPlayFriendRaid v, ProtoWriter w)
	{
		CheckType(v);
		if (v.RaidInstance != null) WriteSub(1, v.RaidInstance, w, Write);
		if (v.Rewards != null) foreach (Goods i in v.Rewards) WriteSub(2, i, w, Write);
		if (v.RewardMores != null) foreach (Goods i in v.RewardMores) WriteSub(3, i, w, Write);
	}
	static PrQuickPlayFriendRaid Read(PrQuickPlayFriendRaid v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrQuickPlayFriendRaid(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.RaidInstance = ReadSub(v.RaidInstance, r, Read); break;
				case 2: ReadSubList(v.Rewards ?? (v.Rewards = new List<Goods>()), r, Read); break;
				case 3: ReadSubList(v.RewardMores ?? (v.RewardMores = new List<Goods>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The same numbers 1 to 5 as PrFinishGame, without that message's fields 6 and 7.
	/// </summary>
	static void Write(PrQuickPlayGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ResultStat != null) WriteSub(1, v.ResultStat, w, Write);
		if (v.Rewards != null) foreach (Goods i in v.Rewards) WriteSub(2, i, w, Write);
		if (v.RewardMores != null) foreach (Goods i in v.RewardMores) WriteSub(3, i, w, Write);
		if (v.FriendRewardIndices != null) foreach (int i in v.FriendRewardIndices) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
		if (v.FriendRaidInstance != null) WriteSub(5, v.FriendRaidInstance, w, Write);
	}
	static PrQuickPlayGame Read(PrQuickPlayGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrQuickPlayGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.ResultStat = ReadSub(v.ResultStat, r, Read); break;
				case 2: ReadSubList(v.Rewards ?? (v.Rewards = new List<Goods>()), r, Read); break;
				case 3: ReadSubList(v.RewardMores ?? (v.RewardMores = new List<Goods>()), r, Read); break;
				case 4: ReadList(v.FriendRewardIndices ?? (v.FriendRewardIndices = new List<int>()), r, WireType.Variant, x => x.ReadInt32()); break;
				case 5: v.FriendRaidInstance = ReadSub(v.FriendRaidInstance, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One float on Fixed32, omitted when it equals 0.
	/// </summary>
	static void Write(PrRaiseItem v, ProtoWriter w)
	{
		CheckType(v);
		if (v.LuckBonus != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, w); ProtoWriter.WriteSingle(v.LuckBonus, w); }
	}
	static PrRaiseItem Read(PrRaiseItem v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrRaiseItem(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.LuckBonus = r.ReadSingle(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The bonus map goes out as KeyValuePair&lt;AuthType, Goods&gt; entries at 1, followed by two
	/// uids around the auth type.
	/// </summary>
	static void Write(PrRegisterAuth v, ProtoWriter w)
	{
		CheckType(v);
		if (v.FirstSignInBonusList != null) foreach (KeyValuePair<AuthType, Goods> i in v.FirstSignInBonusList) WriteSub(1, i, w, Write);
		if (v.CurrentUid != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.CurrentUid, w); }
		if (v.AuthType != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.AuthType, w); }
		if (v.ChangeUid != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteInt32(v.ChangeUid, w); }
	}
	static PrRegisterAuth Read(PrRegisterAuth v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrRegisterAuth(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.FirstSignInBonusList ?? (v.FirstSignInBonusList = new Dictionary<AuthType, Goods>()), r, Read); break;
				case 2: v.CurrentUid = r.ReadInt32(); break;
				case 3: v.AuthType = (AuthType)r.ReadInt32(); break;
				case 4: v.ChangeUid = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The nested friend request data at field 1, omitted when null.
	/// </summary>
	static void Write(PrReloadFriendData v, ProtoWriter w)
	{
		CheckType(v);
		if (v.FriendRequestData != null) WriteSub(1, v.FriendRequestData, w, Write);
	}
	static PrReloadFriendData Read(PrReloadFriendData v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrReloadFriendData(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.FriendRequestData = ReadSub(v.FriendRequestData, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A repeated UserPost list at 1 and an int/int map at 2 through the KeyValuePair&lt;int,
	/// int&gt; overload.
	/// </summary>
	static void Write(PrReloadPostData v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ExpiredPostsByTime != null) foreach (UserPost i in v.ExpiredPostsByTime) WriteSub(1, i, w, Write);
		if (v.ExpiredPostCountByCapacity != null) foreach (KeyValuePair<int, int> i in v.ExpiredPostCountByCapacity) WriteSub(2, i, w, Write);
	}
	/// <summary>
	/// The map at 2 is a Dictionary created on first use; a repeated key throws in Add.
	/// </summary>
	static PrReloadPostData Read(PrReloadPostData v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrReloadPostData(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.ExpiredPostsByTime ?? (v.ExpiredPostsByTime = new List<UserPost>()), r, Read); break;
				case 2: ReadSubList(v.ExpiredPostCountByCapacity ?? (v.ExpiredPostCountByCapacity = new Dictionary<int, int>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One repeated Goods list at field 1.
	/// </summary>
	static void Write(PrRewardInfiniteBestDistance v, ProtoWriter w)
	{
		CheckType(v);
		if (v.BestDistanceRewards != null) foreach (Goods i in v.BestDistanceRewards) WriteSub(1, i, w, Write);
	}
	static PrRewardInfiniteBestDistance Read(PrRewardInfiniteBestDistance v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrRewardInfiniteBestDistance(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.BestDistanceRewards ?? (v.BestDistanceRewards = new List<Goods>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One repeated GuildDigestData list at field 1.
	/// </summary>
	static void Write(PrSearchGuild v, ProtoWriter w)
	{
		CheckType(v);
		if (v.GuildList != null) foreach (GuildDigestData i in v.GuildList) WriteSub(1, i, w, Write);
	}
	static PrSearchGuild Read(PrSearchGuild v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrSearchGuild(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.GuildList ?? (v.GuildList = new List<GuildDigestData>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One repeated UserDigestData list at field 1.
	/// </summary>
	static void Write(PrSearchRecommendedAdventurer v, ProtoWriter w)
	{
		CheckType(v);
		if (v.AdventurerList != null) foreach (UserDigestData i in v.AdventurerList) WriteSub(1, i, w, Write);
	}
	static PrSearchRecommendedAdventurer Read(PrSearchRecommendedAdventurer v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrSearchRecommendedAdventurer(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.AdventurerList ?? (v.AdventurerList = new List<UserDigestData>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// User digests at 1 and unpacked uids at 2; PrSearchUser below uses the same layout.
	/// </summary>
	static void Write(PrSearchRecommendedUser v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ResultUserList != null) foreach (UserDigestData i in v.ResultUserList) WriteSub(1, i, w, Write);
		if (v.FullGroupUserList != null) foreach (int i in v.FullGroupUserList) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
	}
	static PrSearchRecommendedUser Read(PrSearchRecommendedUser v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrSearchRecommendedUser(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.ResultUserList ?? (v.ResultUserList = new List<UserDigestData>()), r, Read); break;
				case 2: ReadList(v.FullGroupUserList ?? (v.FullGroupUserList = new List<int>()), r, WireType.Variant, x => x.ReadInt32()); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Same layout as PrSearchRecommendedUser.
	/// </summary>
	static void Write(PrSearchUser v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ResultUserList != null) foreach (UserDigestData i in v.ResultUserList) WriteSub(1, i, w, Write);
		if (v.FullGroupUserList != null) foreach (int i in v.FullGroupUserList) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
	}
	static PrSearchUser Read(PrSearchUser v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrSearchUser(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.ResultUserList ?? (v.ResultUserList = new List<UserDigestData>()), r, Read); break;
				case 2: ReadList(v.FullGroupUserList ?? (v.FullGroupUserList = new List<int>()), r, WireType.Variant, x => x.ReadInt32()); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Gold and Medal as ints around the unpacked unsold ids at 2.
	/// </summary>
	static void Write(PrSellItem v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Gold != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Gold, w); }
		if (v.UnsoldItemIds != null) foreach (int i in v.UnsoldItemIds) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
		if (v.Medal != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.Medal, w); }
	}
	static PrSellItem Read(PrSellItem v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrSellItem(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Gold = r.ReadInt32(); break;
				case 2: ReadList(v.UnsoldItemIds ?? (v.UnsoldItemIds = new List<int>()), r, WireType.Variant, x => x.ReadInt32()); break;
				case 3: v.Medal = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One repeated EndlessScore list at field 1.
	/// </summary>
	static void Write(PrStartEndlessGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.GroupUsers != null) foreach (EndlessScore i in v.GroupUsers) WriteSub(1, i, w, Write);
	}
	static PrStartEndlessGame Read(PrStartEndlessGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrStartEndlessGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.GroupUsers ?? (v.GroupUsers = new List<EndlessScore>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// A single BossHp int.
	/// </summary>
	static void Write(PrStartFriendRaidGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.BossHp != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.BossHp, w); }
	}
	static PrStartFriendRaidGame Read(PrStartFriendRaidGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrStartFriendRaidGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.BossHp = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// FriendData is a string, and the three counters are ints.
	/// </summary>
	static void Write(PrStartGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.FriendData != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(v.FriendData, w); }
		if (v.RewardMaxCount != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.RewardMaxCount, w); }
		if (v.DailyElementIndex != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.DailyElementIndex, w); }
		if (v.DailyElementSubIndex != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteInt32(v.DailyElementSubIndex, w); }
	}
	static PrStartGame Read(PrStartGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrStartGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.FriendData = r.ReadString(); break;
				case 2: v.RewardMaxCount = r.ReadInt32(); break;
				case 3: v.DailyElementIndex = r.ReadInt32(); break;
				case 4: v.DailyElementSubIndex = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The two daily element indices, both ints.
	/// </summary>
	static void Write(PrStartHordeGame v, ProtoWriter w)
	{
		CheckType(v);
		if (v.DailyElementIndex != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.DailyElementIndex, w); }
		if (v.DailyElementSubIndex != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.DailyElementSubIndex, w); }
	}
	static PrStartHordeGame Read(PrStartHordeGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrStartHordeGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.DailyElementIndex = r.ReadInt32(); break;
				case 2: v.DailyElementSubIndex = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// No fields; only the exact type is checked.
	/// </summary>
	static void Write(PrStartInfiniteGame v, ProtoWriter w) { CheckType(v); }
	static PrStartInfiniteGame Read(PrStartInfiniteGame v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrStartInfiniteGame(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			r.SkipField();
		return v;
	}
	/// <summary>
	/// The reward map goes out as KeyValuePair&lt;int, Goods&gt; entries at field 1.
	/// </summary>
	static void Write(PrTakeFacebookFriendsRewards v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Rewards != null) foreach (KeyValuePair<int, Goods> i in v.Rewards) WriteSub(1, i, w, Write);
	}
	/// <summary>
	/// Rewards is a Dictionary&lt;int, Goods&gt;, created on first use and filled with Add.
	/// </summary>
	static PrTakeFacebookFriendsRewards Read(PrTakeFacebookFriendsRewards v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrTakeFacebookFriendsRewards(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.Rewards ?? (v.Rewards = new Dictionary<int, Goods>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Three independent Goods lists at 1 to 3.
	/// </summary>
	static void Write(PrTakeMissionReward v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Rewards != null) foreach (Goods i in v.Rewards) WriteSub(1, i, w, Write);
		if (v.PostRewards != null) foreach (Goods i in v.PostRewards) WriteSub(2, i, w, Write);
		if (v.GachaRewards != null) foreach (Goods i in v.GachaRewards) WriteSub(3, i, w, Write);
	}
	static PrTakeMissionReward Read(PrTakeMissionReward v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrTakeMissionReward(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.Rewards ?? (v.Rewards = new List<Goods>()), r, Read); break;
				case 2: ReadSubList(v.PostRewards ?? (v.PostRewards = new List<Goods>()), r, Read); break;
				case 3: ReadSubList(v.GachaRewards ?? (v.GachaRewards = new List<Goods>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One repeated Goods list at field 1.
	/// </summary>
	static void Write(PrTakeNudgeReward v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Rewards != null) foreach (Goods i in v.Rewards) WriteSub(1, i, w, Write);
	}
	static PrTakeNudgeReward Read(PrTakeNudgeReward v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrTakeNudgeReward(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.Rewards ?? (v.Rewards = new List<Goods>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Rewards at 1 and error entries at 2, both repeated sub-messages.
	/// </summary>
	static void Write(PrTakePost v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Rewards != null) foreach (Goods i in v.Rewards) WriteSub(1, i, w, Write);
		if (v.Errors != null) foreach (PrTakePost.TakePostError i in v.Errors) WriteSub(2, i, w, Write);
	}
	static PrTakePost Read(PrTakePost v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrTakePost(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.Rewards ?? (v.Rewards = new List<Goods>()), r, Read); break;
				case 2: ReadSubList(v.Errors ?? (v.Errors = new List<PrTakePost.TakePostError>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// PostId as an int and Result as the int value of ResultCode.
	/// </summary>
	static void Write(PrTakePost.TakePostError v, ProtoWriter w)
	{
		CheckType(v);
		if (v.PostId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.PostId, w); }
		if (v.Result != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Result, w); }
	}
	static PrTakePost.TakePostError Read(PrTakePost.TakePostError v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrTakePost.TakePostError(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.PostId = r.ReadInt32(); break;
				case 2: v.Result = (ResultCode)r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(PrTranscendItem v, ProtoWriter w)
	{
		CheckType(v);
		if (v.GainedExp != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.GainedExp, w); }
	}
	static PrTranscendItem Read(PrTranscendItem v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new PrTranscendItem(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.GainedExp = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Field 2 is not used: the numbers run 1, 3 to 26, and a field 2 from any sender is skipped by
	/// the reader. LastOnlineTime and CommentModifyTime have no presence test. EndlessLastLeagueId
	/// is an Int32 here, while UserVisitData writes it as a byte.
	/// </summary>
	static void Write(UserDigestData v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Uid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Uid, w); }
		if (v.Name != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, w); ProtoWriter.WriteString(v.Name, w); }
		if (v.PhotoUrl != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, w); ProtoWriter.WriteString(v.PhotoUrl, w); }
		ProtoWriter.WriteFieldHeader(5, WireType.String, w); BclHelpers.WriteDateTime(v.LastOnlineTime, w);
		if (v.Rank != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, w); ProtoWriter.WriteInt16(v.Rank, w); }
		if (v.VipLevel != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, w); ProtoWriter.WriteInt16(v.VipLevel, w); }
		if (v.MainStage != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, w); ProtoWriter.WriteInt32(v.MainStage, w); }
		if (v.Comment != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, w); ProtoWriter.WriteString(v.Comment, w); }
		ProtoWriter.WriteFieldHeader(10, WireType.String, w); BclHelpers.WriteDateTime(v.CommentModifyTime, w);
		if (v.MainItemCharacterId != 0) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, w); ProtoWriter.WriteInt32(v.MainItemCharacterId, w); }
		if (v.MainItemLevel != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, w); ProtoWriter.WriteInt16(v.MainItemLevel, w); }
		if (v.MainItemPowerLevel != 0) { ProtoWriter.WriteFieldHeader(13, WireType.Variant, w); ProtoWriter.WriteInt16(v.MainItemPowerLevel, w); }
		if (v.MainItemTranscendence != 0) { ProtoWriter.WriteFieldHeader(14, WireType.Variant, w); ProtoWriter.WriteByte(v.MainItemTranscendence, w); }
		if (v.MainItemAwakeningData != 0) { ProtoWriter.WriteFieldHeader(15, WireType.Variant, w); ProtoWriter.WriteInt32(v.MainItemAwakeningData, w); }
		if (v.MainTankId != 0) { ProtoWriter.WriteFieldHeader(16, WireType.Variant, w); ProtoWriter.WriteInt32(v.MainTankId, w); }
		if (v.EndlessLastLeagueId != 0) { ProtoWriter.WriteFieldHeader(17, WireType.Variant, w); ProtoWriter.WriteInt32(v.EndlessLastLeagueId, w); }
		if (v.SecondaryItemCharacterId != 0) { ProtoWriter.WriteFieldHeader(18, WireType.Variant, w); ProtoWriter.WriteInt32(v.SecondaryItemCharacterId, w); }
		if (v.SecondaryItemLevel != 0) { ProtoWriter.WriteFieldHeader(19, WireType.Variant, w); ProtoWriter.WriteInt16(v.SecondaryItemLevel, w); }
		if (v.SecondaryItemPowerLevel != 0) { ProtoWriter.WriteFieldHeader(20, WireType.Variant, w); ProtoWriter.WriteInt16(v.SecondaryItemPowerLevel, w); }
		if (v.SecondaryItemTranscendence != 0) { ProtoWriter.WriteFieldHeader(21, WireType.Variant, w); ProtoWriter.WriteByte(v.SecondaryItemTranscendence, w); }
		if (v.SecondaryItemAwakeningData != 0) { ProtoWriter.WriteFieldHeader(22, WireType.Variant, w); ProtoWriter.WriteInt32(v.SecondaryItemAwakeningData, w); }
		if (v.DesiredFriendRewardSetting != 0) { ProtoWriter.WriteFieldHeader(23, WireType.Variant, w); ProtoWriter.WriteInt32(v.DesiredFriendRewardSetting, w); }
		if (v.Level != 0) { ProtoWriter.WriteFieldHeader(24, WireType.Variant, w); ProtoWriter.WriteInt32(v.Level, w); }
		if (v.FacebookId != null) { ProtoWriter.WriteFieldHeader(25, WireType.String, w); ProtoWriter.WriteString(v.FacebookId, w); }
		if (v.MainTeamId != 0) { ProtoWriter.WriteFieldHeader(26, WireType.Variant, w); ProtoWriter.WriteByte(v.MainTeamId, w); }
	}
	/// <summary>
	/// Reads the fields back with matching widths; unlisted numbers, 2 included, are skipped.
	/// </summary>
	static UserDigestData Read(UserDigestData v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new UserDigestData(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Uid = r.ReadInt32(); break;
				case 3: v.Name = r.ReadString(); break;
				case 4: v.PhotoUrl = r.ReadString(); break;
				case 5: v.LastOnlineTime = BclHelpers.ReadDateTime(r); break;
				case 6: v.Rank = r.ReadInt16(); break;
				case 7: v.VipLevel = r.ReadInt16(); break;
				case 8: v.MainStage = r.ReadInt32(); break;
				case 9: v.Comment = r.ReadString(); break;
				case 10: v.CommentModifyTime = BclHelpers.ReadDateTime(r); break;
				case 11: v.MainItemCharacterId = r.ReadInt32(); break;
				case 12: v.MainItemLevel = r.ReadInt16(); break;
				case 13: v.MainItemPowerLevel = r.ReadInt16(); break;
				case 14: v.MainItemTranscendence = r.ReadByte(); break;
				case 15: v.MainItemAwakeningData = r.ReadInt32(); break;
				case 16: v.MainTankId = r.ReadInt32(); break;
				case 17: v.EndlessLastLeagueId = r.ReadInt32(); break;
				case 18: v.SecondaryItemCharacterId = r.ReadInt32(); break;
				case 19: v.SecondaryItemLevel = r.ReadInt16(); break;
				case 20: v.SecondaryItemPowerLevel = r.ReadInt16(); break;
				case 21: v.SecondaryItemTranscendence = r.ReadByte(); break;
				case 22: v.SecondaryItemAwakeningData = r.ReadInt32(); break;
				case 23: v.DesiredFriendRewardSetting = r.ReadInt32(); break;
				case 24: v.Level = r.ReadInt32(); break;
				case 25: v.FacebookId = r.ReadString(); break;
				case 26: v.MainTeamId = r.ReadByte(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Uid, Score, Name and PhotoUrl, the same layout as HordeScoreData.
	/// </summary>
	static void Write(UserInfiniteRankingData v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Uid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Uid, w); }
		if (v.Score != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.Score, w); }
		if (v.Name != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, w); ProtoWriter.WriteString(v.Name, w); }
		if (v.PhotoUrl != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, w); ProtoWriter.WriteString(v.PhotoUrl, w); }
	}
	static UserInfiniteRankingData Read(UserInfiniteRankingData v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new UserInfiniteRankingData(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Uid = r.ReadInt32(); break;
				case 2: v.Score = r.ReadInt32(); break;
				case 3: v.Name = r.ReadString(); break;
				case 4: v.PhotoUrl = r.ReadString(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The two dates at 4 and 9 are always written, the teams are nested at 10, and
	/// EndlessLastLeagueId travels as a single byte at 12.
	/// </summary>
	static void Write(UserVisitData v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Uid != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Uid, w); }
		if (v.Name != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, w); ProtoWriter.WriteString(v.Name, w); }
		if (v.PhotoUrl != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, w); ProtoWriter.WriteString(v.PhotoUrl, w); }
		ProtoWriter.WriteFieldHeader(4, WireType.String, w); BclHelpers.WriteDateTime(v.LastOnlineTime, w);
		if (v.Rank != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteInt16(v.Rank, w); }
		if (v.VipLevel != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, w); ProtoWriter.WriteInt16(v.VipLevel, w); }
		if (v.MainStage != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, w); ProtoWriter.WriteInt32(v.MainStage, w); }
		if (v.Comment != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, w); ProtoWriter.WriteString(v.Comment, w); }
		ProtoWriter.WriteFieldHeader(9, WireType.String, w); BclHelpers.WriteDateTime(v.CommentModifyTime, w);
		if (v.Teams != null) foreach (UserVisitData.Team i in v.Teams) WriteSub(10, i, w, Write);
		if (v.MainTankId != 0) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, w); ProtoWriter.WriteInt32(v.MainTankId, w); }
		if (v.EndlessLastLeagueId != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, w); ProtoWriter.WriteByte(v.EndlessLastLeagueId, w); }
		if (v.GuildLevel != 0) { ProtoWriter.WriteFieldHeader(13, WireType.Variant, w); ProtoWriter.WriteInt16(v.GuildLevel, w); }
		if (v.GuildName != null) { ProtoWriter.WriteFieldHeader(14, WireType.String, w); ProtoWriter.WriteString(v.GuildName, w); }
		if (v.FacebookId != null) { ProtoWriter.WriteFieldHeader(15, WireType.String, w); ProtoWriter.WriteString(v.FacebookId, w); }
		if (v.Level != 0) { ProtoWriter.WriteFieldHeader(16, WireType.Variant, w); ProtoWriter.WriteInt32(v.Level, w); }
	}
	/// <summary>
	/// Field 10 appends Team entries; EndlessLastLeagueId is read with ReadByte.
	/// </summary>
	static UserVisitData Read(UserVisitData v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new UserVisitData(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Uid = r.ReadInt32(); break;
				case 2: v.Name = r.ReadString(); break;
				case 3: v.PhotoUrl = r.ReadString(); break;
				case 4: v.LastOnlineTime = BclHelpers.ReadDateTime(r); break;
				case 5: v.Rank = r.ReadInt16(); break;
				case 6: v.VipLevel = r.ReadInt16(); break;
				case 7: v.MainStage = r.ReadInt32(); break;
				case 8: v.Comment = r.ReadString(); break;
				case 9: v.CommentModifyTime = BclHelpers.ReadDateTime(r); break;
				case 10: ReadSubList(v.Teams ?? (v.Teams = new List<UserVisitData.Team>()), r, Read); break;
				case 11: v.MainTankId = r.ReadInt32(); break;
				case 12: v.EndlessLastLeagueId = r.ReadByte(); break;
				case 13: v.GuildLevel = r.ReadInt16(); break;
				case 14: v.GuildName = r.ReadString(); break;
				case 15: v.FacebookId = r.ReadString(); break;
				case 16: v.Level = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// TeamId is a byte, and Characters are nested sub-messages at 3.
	/// </summary>
	static void Write(UserVisitData.Team v, ProtoWriter w)
	{
		CheckType(v);
		if (v.TeamId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteByte(v.TeamId, w); }
		if (v.Name != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, w); ProtoWriter.WriteString(v.Name, w); }
		if (v.Characters != null) foreach (UserVisitData.Team.Character i in v.Characters) WriteSub(3, i, w, Write);
	}
	static UserVisitData.Team Read(UserVisitData.Team v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new UserVisitData.Team(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.TeamId = r.ReadByte(); break;
				case 2: v.Name = r.ReadString(); break;
				case 3: ReadSubList(v.Characters ?? (v.Characters = new List<UserVisitData.Team.Character>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Six fields: ids as Int32, levels as Int16, Transcendence as a byte.
	/// </summary>
	static void Write(UserVisitData.Team.Character v, ProtoWriter w)
	{
		CheckType(v);
		if (v.ItemId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.ItemId, w); }
		if (v.CharacterId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.CharacterId, w); }
		if (v.Level != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt16(v.Level, w); }
		if (v.PowerLevel != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteInt16(v.PowerLevel, w); }
		if (v.Transcendence != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteByte(v.Transcendence, w); }
		if (v.AwakeningData != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, w); ProtoWriter.WriteInt32(v.AwakeningData, w); }
	}
	static UserVisitData.Team.Character Read(UserVisitData.Team.Character v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new UserVisitData.Team.Character(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.ItemId = r.ReadInt32(); break;
				case 2: v.CharacterId = r.ReadInt32(); break;
				case 3: v.Level = r.ReadInt16(); break;
				case 4: v.PowerLevel = r.ReadInt16(); break;
				case 5: v.Transcendence = r.ReadByte(); break;
				case 6: v.AwakeningData = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One repeated FriendRequest list at field 1.
	/// </summary>
	static void Write(FriendRequestData v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Requests != null) foreach (FriendRequestData.FriendRequest i in v.Requests) WriteSub(1, i, w, Write);
	}
	static FriendRequestData Read(FriendRequestData v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new FriendRequestData(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: ReadSubList(v.Requests ?? (v.Requests = new List<FriendRequestData.FriendRequest>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Two ints and the request type enum written as its int value.
	/// </summary>
	static void Write(FriendRequestData.FriendRequest v, ProtoWriter w)
	{
		CheckType(v);
		if (v.RequestId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.RequestId, w); }
		if (v.FriendUid != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.FriendUid, w); }
		if (v.Type != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Type, w); }
	}
	static FriendRequestData.FriendRequest Read(FriendRequestData.FriendRequest v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new FriendRequestData.FriendRequest(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.RequestId = r.ReadInt32(); break;
				case 2: v.FriendUid = r.ReadInt32(); break;
				case 3: v.Type = (FriendRequestType)r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Unlike the enum members inside messages, this writes field 1 even when the value is 0.
	/// </summary>
	static void Write(PostCommentType v, ProtoWriter w) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v, w); }
	/// <summary>
	/// Reads only the value, with no header loop, so it relies on the caller having read the field
	/// header already.
	/// </summary>
	static PostCommentType Read(PostCommentType v, ProtoReader r) => (PostCommentType)r.ReadInt32();
	static void Write(PostSendReason v, ProtoWriter w) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v, w); }
	static PostSendReason Read(PostSendReason v, ProtoReader r) => (PostSendReason)r.ReadInt32();
	/// <summary>
	/// A full user snapshot: User nested at 1, then each dictionary as repeated entries under its
	/// own number, 2 to 14 and 21 to 27, with 15 to 20 unused. Each entry is written by the
	/// KeyValuePair overload for its key and value types, in dictionary order.
	/// </summary>
	static void Write(TrackableUserContext v, ProtoWriter w)
	{
		CheckType(v);
		// The nested user data is written only when not null.
		if (v.User != null) WriteSub(1, v.User, w, Write);
		if (v.Items != null) foreach (KeyValuePair<int, UserItem> i in v.Items) WriteSub(2, i, w, Write);
		if (v.Teams != null) foreach (KeyValuePair<byte, UserTeam> i in v.Teams) WriteSub(3, i, w, Write);
		if (v.TeamEndless != null) foreach (KeyValuePair<byte, UserTeamEndless> i in v.TeamEndless) WriteSub(4, i, w, Write);
		if (v.Tanks != null) foreach (KeyValuePair<int, UserTank> i in v.Tanks) WriteSub(5, i, w, Write);
		if (v.SoulStones != null) foreach (KeyValuePair<int, UserSoulStone> i in v.SoulStones) WriteSub(6, i, w, Write);
		// Cards, BaseCards and StageGrades share the byte/long entry writer, which omits a zero
		// value.
		if (v.Cards != null) foreach (KeyValuePair<byte, long> i in v.Cards) WriteSub(7, i, w, Write);
		if (v.BaseCards != null) foreach (KeyValuePair<byte, long> i in v.BaseCards) WriteSub(8, i, w, Write);
		if (v.Friends != null) foreach (KeyValuePair<int, UserFriend> i in v.Friends) WriteSub(9, i, w, Write);
		if (v.Missions != null) foreach (KeyValuePair<int, UserMission> i in v.Missions) WriteSub(10, i, w, Write);
		if (v.StageGrades != null) foreach (KeyValuePair<byte, long> i in v.StageGrades) WriteSub(11, i, w, Write);
		if (v.RegionMaxScores != null) foreach (KeyValuePair<int, int> i in v.RegionMaxScores) WriteSub(12, i, w, Write);
		if (v.Posts != null) foreach (KeyValuePair<int, UserPost> i in v.Posts) WriteSub(13, i, w, Write);
		if (v.Purchases != null) foreach (KeyValuePair<byte, UserPurchase> i in v.Purchases) WriteSub(14, i, w, Write);
		if (v.RegionPlayCounts != null) foreach (KeyValuePair<int, short> i in v.RegionPlayCounts) WriteSub(21, i, w, Write);
		if (v.ShopProductBuyCounts != null) foreach (KeyValuePair<short, short> i in v.ShopProductBuyCounts) WriteSub(22, i, w, Write);
		if (v.ShopProductBuyTimes != null) foreach (KeyValuePair<short, System.DateTime> i in v.ShopProductBuyTimes) WriteSub(23, i, w, Write);
		if (v.GuildCoplayCount != null) foreach (KeyValuePair<byte, short> i in v.GuildCoplayCount) WriteSub(24, i, w, Write);
		if (v.GuildFreeContributionCount != null) foreach (KeyValuePair<byte, short> i in v.GuildFreeContributionCount) WriteSub(25, i, w, Write);
		if (v.RegionDiscountCounts != null) foreach (KeyValuePair<int, short> i in v.RegionDiscountCounts) WriteSub(26, i, w, Write);
		if (v.StagePlayCounts != null) foreach (KeyValuePair<int, short> i in v.StagePlayCounts) WriteSub(27, i, w, Write);
	}
	/// <summary>
	/// Each dictionary is created as a TrackableDictionary on its first entry and filled through
	/// ICollection.Add, so entries are added to whatever an existing dictionary already holds.
	/// </summary>
	static TrackableUserContext Read(TrackableUserContext v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableUserContext(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				// User is merged through ReadSub when already present and created by the nested
				// reader otherwise.
				case 1: v.User = ReadSub(v.User, r, Read); break;
				case 2: ReadSubList(v.Items ?? (v.Items = new TrackableDictionary<int, UserItem>()), r, Read); break;
				case 3: ReadSubList(v.Teams ?? (v.Teams = new TrackableDictionary<byte, UserTeam>()), r, Read); break;
				case 4: ReadSubList(v.TeamEndless ?? (v.TeamEndless = new TrackableDictionary<byte, UserTeamEndless>()), r, Read); break;
				case 5: ReadSubList(v.Tanks ?? (v.Tanks = new TrackableDictionary<int, UserTank>()), r, Read); break;
				case 6: ReadSubList(v.SoulStones ?? (v.SoulStones = new TrackableDictionary<int, UserSoulStone>()), r, Read); break;
				case 7: ReadSubList(v.Cards ?? (v.Cards = new TrackableDictionary<byte, long>()), r, Read); break;
				case 8: ReadSubList(v.BaseCards ?? (v.BaseCards = new TrackableDictionary<byte, long>()), r, Read); break;
				case 9: ReadSubList(v.Friends ?? (v.Friends = new TrackableDictionary<int, UserFriend>()), r, Read); break;
				case 10: ReadSubList(v.Missions ?? (v.Missions = new TrackableDictionary<int, UserMission>()), r, Read); break;
				case 11: ReadSubList(v.StageGrades ?? (v.StageGrades = new TrackableDictionary<byte, long>()), r, Read); break;
				case 12: ReadSubList(v.RegionMaxScores ?? (v.RegionMaxScores = new TrackableDictionary<int, int>()), r, Read); break;
				case 13: ReadSubList(v.Posts ?? (v.Posts = new TrackableDictionary<int, UserPost>()), r, Read); break;
				case 14: ReadSubList(v.Purchases ?? (v.Purchases = new TrackableDictionary<byte, UserPurchase>()), r, Read); break;
				case 21: ReadSubList(v.RegionPlayCounts ?? (v.RegionPlayCounts = new TrackableDictionary<int, short>()), r, Read); break;
				case 22: ReadSubList(v.ShopProductBuyCounts ?? (v.ShopProductBuyCounts = new TrackableDictionary<short, short>()), r, Read); break;
				case 23: ReadSubList(v.ShopProductBuyTimes ?? (v.ShopProductBuyTimes = new TrackableDictionary<short, System.DateTime>()), r, Read); break;
				case 24: ReadSubList(v.GuildCoplayCount ?? (v.GuildCoplayCount = new TrackableDictionary<byte, short>()), r, Read); break;
				case 25: ReadSubList(v.GuildFreeContributionCount ?? (v.GuildFreeContributionCount = new TrackableDictionary<byte, short>()), r, Read); break;
				case 26: ReadSubList(v.RegionDiscountCounts ?? (v.RegionDiscountCounts = new TrackableDictionary<int, short>()), r, Read); break;
				case 27: ReadSubList(v.StagePlayCounts ?? (v.StagePlayCounts = new TrackableDictionary<int, short>()), r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Uses the same numbering as TrackableUserContext, but each slot holds the tracker for that
	/// member as one sub-message. The user tracker goes through the poco-tracker overload and the
	/// others through the dictionary-tracker overloads, which write surrogate change lists. A null
	/// tracker writes nothing for that member.
	/// </summary>
	static void Write(TrackableUserContextTracker v, ProtoWriter w)
	{
		CheckType(v);
		if (v.UserTracker != null) WriteSub(1, v.UserTracker, w, Write);
		if (v.ItemsTracker != null) WriteSub(2, v.ItemsTracker, w, Write);
		if (v.TeamsTracker != null) WriteSub(3, v.TeamsTracker, w, Write);
		if (v.TeamEndlessTracker != null) WriteSub(4, v.TeamEndlessTracker, w, Write);
		if (v.TanksTracker != null) WriteSub(5, v.TanksTracker, w, Write);
		if (v.SoulStonesTracker != null) WriteSub(6, v.SoulStonesTracker, w, Write);
		if (v.CardsTracker != null) WriteSub(7, v.CardsTracker, w, Write);
		if (v.BaseCardsTracker != null) WriteSub(8, v.BaseCardsTracker, w, Write);
		if (v.FriendsTracker != null) WriteSub(9, v.FriendsTracker, w, Write);
		if (v.MissionsTracker != null) WriteSub(10, v.MissionsTracker, w, Write);
		if (v.StageGradesTracker != null) WriteSub(11, v.StageGradesTracker, w, Write);
		if (v.RegionMaxScoresTracker != null) WriteSub(12, v.RegionMaxScoresTracker, w, Write);
		if (v.PostsTracker != null) WriteSub(13, v.PostsTracker, w, Write);
		if (v.PurchasesTracker != null) WriteSub(14, v.PurchasesTracker, w, Write);
		if (v.RegionPlayCountsTracker != null) WriteSub(21, v.RegionPlayCountsTracker, w, Write);
		if (v.ShopProductBuyCountsTracker != null) WriteSub(22, v.ShopProductBuyCountsTracker, w, Write);
		if (v.ShopProductBuyTimesTracker != null) WriteSub(23, v.ShopProductBuyTimesTracker, w, Write);
		if (v.GuildCoplayCountTracker != null) WriteSub(24, v.GuildCoplayCountTracker, w, Write);
		if (v.GuildFreeContributionCountTracker != null) WriteSub(25, v.GuildFreeContributionCountTracker, w, Write);
		if (v.RegionDiscountCountsTracker != null) WriteSub(26, v.RegionDiscountCountsTracker, w, Write);
		if (v.StagePlayCountsTracker != null) WriteSub(27, v.StagePlayCountsTracker, w, Write);
	}
	/// <summary>
	/// Each slot is read through ReadSub into the matching tracker overload, which reads a
	/// surrogate and converts it back.
	/// </summary>
	static TrackableUserContextTracker Read(TrackableUserContextTracker v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableUserContextTracker(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				// The user tracker is read as a TrackableUserDataTrackerSurrogate and cast back to
				// the poco tracker on return.
				case 1: v.UserTracker = ReadSub(v.UserTracker, r, Read); break;
				case 2: v.ItemsTracker = ReadSub(v.ItemsTracker, r, Read); break;
				case 3: v.TeamsTracker = ReadSub(v.TeamsTracker, r, Read); break;
				case 4: v.TeamEndlessTracker = ReadSub(v.TeamEndlessTracker, r, Read); break;
				case 5: v.TanksTracker = ReadSub(v.TanksTracker, r, Read); break;
				case 6: v.SoulStonesTracker = ReadSub(v.SoulStonesTracker, r, Read); break;
				case 7: v.CardsTracker = ReadSub(v.CardsTracker, r, Read); break;
				case 8: v.BaseCardsTracker = ReadSub(v.BaseCardsTracker, r, Read); break;
				case 9: v.FriendsTracker = ReadSub(v.FriendsTracker, r, Read); break;
				case 10: v.MissionsTracker = ReadSub(v.MissionsTracker, r, Read); break;
				case 11: v.StageGradesTracker = ReadSub(v.StageGradesTracker, r, Read); break;
				case 12: v.RegionMaxScoresTracker = ReadSub(v.RegionMaxScoresTracker, r, Read); break;
				case 13: v.PostsTracker = ReadSub(v.PostsTracker, r, Read); break;
				case 14: v.PurchasesTracker = ReadSub(v.PurchasesTracker, r, Read); break;
				case 21: v.RegionPlayCountsTracker = ReadSub(v.RegionPlayCountsTracker, r, Read); break;
				case 22: v.ShopProductBuyCountsTracker = ReadSub(v.ShopProductBuyCountsTracker, r, Read); break;
				case 23: v.ShopProductBuyTimesTracker = ReadSub(v.ShopProductBuyTimesTracker, r, Read); break;
				case 24: v.GuildCoplayCountTracker = ReadSub(v.GuildCoplayCountTracker, r, Read); break;
				case 25: v.GuildFreeContributionCountTracker = ReadSub(v.GuildFreeContributionCountTracker, r, Read); break;
				case 26: v.RegionDiscountCountsTracker = ReadSub(v.RegionDiscountCountsTracker, r, Read); break;
				case 27: v.StagePlayCountsTracker = ReadSub(v.StagePlayCountsTracker, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Sixty-nine fields in number order. Dates at 7, 9, 29, 30, 39, 51, 65 and 69 have no presence
	/// test. Widths vary by member (Int16, byte, Int32), and the enum members are written as ints.
	/// The surrogate below uses the same numbers one for one, so a change to either numbering must
	/// be matched in the other.
	/// </summary>
	static void Write(TrackableUserData v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Name != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(v.Name, w); }
		if (v.EncPhotoUrl != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, w); ProtoWriter.WriteString(v.EncPhotoUrl, w); }
		if (v.Permission != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Permission, w); }
		if (v.LastItemId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteInt32(v.LastItemId, w); }
		if (v.LastPostId != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteInt32(v.LastPostId, w); }
		if (v.Stamina != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, w); ProtoWriter.WriteInt16(v.Stamina, w); }
		// The refill time appears between the two staminas and is written on every call.
		ProtoWriter.WriteFieldHeader(7, WireType.String, w); BclHelpers.WriteDateTime(v.StaminaRefillTime, w);
		if (v.RaidStamina != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, w); ProtoWriter.WriteInt16(v.RaidStamina, w); }
		ProtoWriter.WriteFieldHeader(9, WireType.String, w); BclHelpers.WriteDateTime(v.RaidStaminaRefillTime, w);
		if (v.Gold != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, w); ProtoWriter.WriteInt32(v.Gold, w); }
		if (v.RubyCash != 0) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, w); ProtoWriter.WriteInt32(v.RubyCash, w); }
		if (v.RubyEvent != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, w); ProtoWriter.WriteInt32(v.RubyEvent, w); }
		if (v.Fame != 0) { ProtoWriter.WriteFieldHeader(13, WireType.Variant, w); ProtoWriter.WriteInt32(v.Fame, w); }
		if (v.Medal != 0) { ProtoWriter.WriteFieldHeader(14, WireType.Variant, w); ProtoWriter.WriteInt32(v.Medal, w); }
		if (v.JackpotKey != 0) { ProtoWriter.WriteFieldHeader(15, WireType.Variant, w); ProtoWriter.WriteInt32(v.JackpotKey, w); }
		if (v.Rank != 0) { ProtoWriter.WriteFieldHeader(16, WireType.Variant, w); ProtoWriter.WriteInt16(v.Rank, w); }
		if (v.Level != 0) { ProtoWriter.WriteFieldHeader(17, WireType.Variant, w); ProtoWriter.WriteInt32(v.Level, w); }
		if (v.Exp != 0) { ProtoWriter.WriteFieldHeader(18, WireType.Variant, w); ProtoWriter.WriteInt32(v.Exp, w); }
		if (v.VipLevel != 0) { ProtoWriter.WriteFieldHeader(19, WireType.Variant, w); ProtoWriter.WriteInt16(v.VipLevel, w); }
		if (v.VipPoint != 0) { ProtoWriter.WriteFieldHeader(20, WireType.Variant, w); ProtoWriter.WriteInt32(v.VipPoint, w); }
		if (v.TotalMoneySpent != 0) { ProtoWriter.WriteFieldHeader(21, WireType.Variant, w); ProtoWriter.WriteInt32(v.TotalMoneySpent, w); }
		if (v.MaxStage != 0) { ProtoWriter.WriteFieldHeader(22, WireType.Variant, w); ProtoWriter.WriteInt32(v.MaxStage, w); }
		if (v.SuperiorMaxStage != 0) { ProtoWriter.WriteFieldHeader(23, WireType.Variant, w); ProtoWriter.WriteInt32(v.SuperiorMaxStage, w); }
		if (v.MainStage != 0) { ProtoWriter.WriteFieldHeader(24, WireType.Variant, w); ProtoWriter.WriteInt32(v.MainStage, w); }
		if (v.MainTeamId != 0) { ProtoWriter.WriteFieldHeader(25, WireType.Variant, w); ProtoWriter.WriteByte(v.MainTeamId, w); }
		if (v.MainItemId != 0) { ProtoWriter.WriteFieldHeader(26, WireType.Variant, w); ProtoWriter.WriteInt32(v.MainItemId, w); }
		if (v.SecondaryItemId != 0) { ProtoWriter.WriteFieldHeader(27, WireType.Variant, w); ProtoWriter.WriteInt32(v.SecondaryItemId, w); }
		if (v.MainTankId != 0) { ProtoWriter.WriteFieldHeader(28, WireType.Variant, w); ProtoWriter.WriteInt32(v.MainTankId, w); }
		ProtoWriter.WriteFieldHeader(29, WireType.String, w); BclHelpers.WriteDateTime(v.LastRubyMadeTime, w);
		ProtoWriter.WriteFieldHeader(30, WireType.String, w); BclHelpers.WriteDateTime(v.DayChangeTime, w);
		if (v.MissionReplaceCount != 0) { ProtoWriter.WriteFieldHeader(31, WireType.Variant, w); ProtoWriter.WriteByte(v.MissionReplaceCount, w); }
		if (v.FestivalVisitProgress != 0) { ProtoWriter.WriteFieldHeader(32, WireType.Variant, w); ProtoWriter.WriteByte(v.FestivalVisitProgress, w); }
		if (v.FestivalCustomVisitProgress != 0) { ProtoWriter.WriteFieldHeader(33, WireType.Variant, w); ProtoWriter.WriteByte(v.FestivalCustomVisitProgress, w); }
		if (v.FestivalNewUserSupportProgress != 0) { ProtoWriter.WriteFieldHeader(34, WireType.Variant, w); ProtoWriter.WriteByte(v.FestivalNewUserSupportProgress, w); }
		if (v.FestivalReturnUserSupportProgress != 0) { ProtoWriter.WriteFieldHeader(35, WireType.Variant, w); ProtoWriter.WriteByte(v.FestivalReturnUserSupportProgress, w); }
		if (v.GrowPackageRewardProgress != 0) { ProtoWriter.WriteFieldHeader(36, WireType.Variant, w); ProtoWriter.WriteInt16(v.GrowPackageRewardProgress, w); }
		if (v.HordeMaxStage != 0) { ProtoWriter.WriteFieldHeader(37, WireType.Variant, w); ProtoWriter.WriteInt32(v.HordeMaxStage, w); }
		if (v.EndlessLastLeagueId != 0) { ProtoWriter.WriteFieldHeader(38, WireType.Variant, w); ProtoWriter.WriteInt32(v.EndlessLastLeagueId, w); }
		ProtoWriter.WriteFieldHeader(39, WireType.String, w); BclHelpers.WriteDateTime(v.EndlessLastPlayTime, w);
		if (v.EndlessMaxDistance != 0) { ProtoWriter.WriteFieldHeader(40, WireType.Variant, w); ProtoWriter.WriteInt32(v.EndlessMaxDistance, w); }
		if (v.EndlessMaxDistanceRewardIndex != 0) { ProtoWriter.WriteFieldHeader(41, WireType.Variant, w); ProtoWriter.WriteInt32(v.EndlessMaxDistanceRewardIndex, w); }
		// Tutorial, UserFlag and UserConfigFlag are written as int values, omitted only when zero.
		if (v.Tutorial != 0) { ProtoWriter.WriteFieldHeader(42, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Tutorial, w); }
		if (v.UserFlag != 0) { ProtoWriter.WriteFieldHeader(43, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.UserFlag, w); }
		if (v.UserConfigFlag != 0) { ProtoWriter.WriteFieldHeader(44, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.UserConfigFlag, w); }
		if (v.Locale != 0) { ProtoWriter.WriteFieldHeader(45, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Locale, w); }
		if (v.InvitedFriendCount != 0) { ProtoWriter.WriteFieldHeader(46, WireType.Variant, w); ProtoWriter.WriteInt32(v.InvitedFriendCount, w); }
		if (v.RemainingQuickPlayCount != 0) { ProtoWriter.WriteFieldHeader(47, WireType.Variant, w); ProtoWriter.WriteInt32(v.RemainingQuickPlayCount, w); }
		if (v.SpecialFriendRewardSendCount != 0) { ProtoWriter.WriteFieldHeader(48, WireType.Variant, w); ProtoWriter.WriteInt16(v.SpecialFriendRewardSendCount, w); }
		if (v.DesiredFriendRewardSetting != 0) { ProtoWriter.WriteFieldHeader(49, WireType.Variant, w); ProtoWriter.WriteInt32(v.DesiredFriendRewardSetting, w); }
		if (v.Comment != null) { ProtoWriter.WriteFieldHeader(50, WireType.String, w); ProtoWriter.WriteString(v.Comment, w); }
		ProtoWriter.WriteFieldHeader(51, WireType.String, w); BclHelpers.WriteDateTime(v.CommentModifyTime, w);
		if (v.InventoryExtraSize != 0) { ProtoWriter.WriteFieldHeader(52, WireType.Variant, w); ProtoWriter.WriteInt16(v.InventoryExtraSize, w); }
		if (v.GroupExtraSize != 0) { ProtoWriter.WriteFieldHeader(53, WireType.Variant, w); ProtoWriter.WriteByte(v.GroupExtraSize, w); }
		if (v.GroupPostBoxExtraSize != 0) { ProtoWriter.WriteFieldHeader(54, WireType.Variant, w); ProtoWriter.WriteByte(v.GroupPostBoxExtraSize, w); }
		if (v.GroupPostBoxExtraTime != 0) { ProtoWriter.WriteFieldHeader(55, WireType.Variant, w); ProtoWriter.WriteByte(v.GroupPostBoxExtraTime, w); }
		if (v.GuildId != 0) { ProtoWriter.WriteFieldHeader(56, WireType.Variant, w); ProtoWriter.WriteInt32(v.GuildId, w); }
		if (v.GuildLevel != 0) { ProtoWriter.WriteFieldHeader(57, WireType.Variant, w); ProtoWriter.WriteInt16(v.GuildLevel, w); }
		if (v.FacebookFriendCountRewardIndex != 0) { ProtoWriter.WriteFieldHeader(58, WireType.Variant, w); ProtoWriter.WriteByte(v.FacebookFriendCountRewardIndex, w); }
		if (v.FirstSignInBonusReceived != 0) { ProtoWriter.WriteFieldHeader(59, WireType.Variant, w); ProtoWriter.WriteByte(v.FirstSignInBonusReceived, w); }
		if (v.RegisterCountry != null) { ProtoWriter.WriteFieldHeader(60, WireType.String, w); ProtoWriter.WriteString(v.RegisterCountry, w); }
		if (v.EncFacebookId != null) { ProtoWriter.WriteFieldHeader(61, WireType.String, w); ProtoWriter.WriteString(v.EncFacebookId, w); }
		if (v.AccountType != 0) { ProtoWriter.WriteFieldHeader(62, WireType.Variant, w); ProtoWriter.WriteByte(v.AccountType, w); }
		if (v.PlatformCode != null) { ProtoWriter.WriteFieldHeader(63, WireType.String, w); ProtoWriter.WriteString(v.PlatformCode, w); }
		if (v.TutorialProgress != 0) { ProtoWriter.WriteFieldHeader(64, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.TutorialProgress, w); }
		ProtoWriter.WriteFieldHeader(65, WireType.String, w); BclHelpers.WriteDateTime(v.TimeVisitRewardTime, w);
		if (v.InfiniteBestDistance != 0) { ProtoWriter.WriteFieldHeader(66, WireType.Variant, w); ProtoWriter.WriteInt32(v.InfiniteBestDistance, w); }
		if (v.InfiniteBestDistanceRewardCount != 0) { ProtoWriter.WriteFieldHeader(67, WireType.Variant, w); ProtoWriter.WriteInt16(v.InfiniteBestDistanceRewardCount, w); }
		if (v.EndlessStar != 0) { ProtoWriter.WriteFieldHeader(68, WireType.Variant, w); ProtoWriter.WriteInt32(v.EndlessStar, w); }
		ProtoWriter.WriteFieldHeader(69, WireType.String, w); BclHelpers.WriteDateTime(v.RegisterTime, w);
	}
	/// <summary>
	/// Reads each field with the width the writer used; any number above 69 or otherwise unlisted
	/// is skipped.
	/// </summary>
	static TrackableUserData Read(TrackableUserData v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableUserData(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Name = r.ReadString(); break;
				case 2: v.EncPhotoUrl = r.ReadString(); break;
				case 3: v.Permission = (UserPermission)r.ReadInt32(); break;
				case 4: v.LastItemId = r.ReadInt32(); break;
				case 5: v.LastPostId = r.ReadInt32(); break;
				case 6: v.Stamina = r.ReadInt16(); break;
				case 7: v.StaminaRefillTime = BclHelpers.ReadDateTime(r); break;
				case 8: v.RaidStamina = r.ReadInt16(); break;
				case 9: v.RaidStaminaRefillTime = BclHelpers.ReadDateTime(r); break;
				case 10: v.Gold = r.ReadInt32(); break;
				case 11: v.RubyCash = r.ReadInt32(); break;
				case 12: v.RubyEvent = r.ReadInt32(); break;
				case 13: v.Fame = r.ReadInt32(); break;
				case 14: v.Medal = r.ReadInt32(); break;
				case 15: v.JackpotKey = r.ReadInt32(); break;
				case 16: v.Rank = r.ReadInt16(); break;
				case 17: v.Level = r.ReadInt32(); break;
				case 18: v.Exp = r.ReadInt32(); break;
				case 19: v.VipLevel = r.ReadInt16(); break;
				case 20: v.VipPoint = r.ReadInt32(); break;
				case 21: v.TotalMoneySpent = r.ReadInt32(); break;
				case 22: v.MaxStage = r.ReadInt32(); break;
				case 23: v.SuperiorMaxStage = r.ReadInt32(); break;
				case 24: v.MainStage = r.ReadInt32(); break;
				case 25: v.MainTeamId = r.ReadByte(); break;
				case 26: v.MainItemId = r.ReadInt32(); break;
				case 27: v.SecondaryItemId = r.ReadInt32(); break;
				case 28: v.MainTankId = r.ReadInt32(); break;
				case 29: v.LastRubyMadeTime = BclHelpers.ReadDateTime(r); break;
				case 30: v.DayChangeTime = BclHelpers.ReadDateTime(r); break;
				case 31: v.MissionReplaceCount = r.ReadByte(); break;
				case 32: v.FestivalVisitProgress = r.ReadByte(); break;
				case 33: v.FestivalCustomVisitProgress = r.ReadByte(); break;
				case 34: v.FestivalNewUserSupportProgress = r.ReadByte(); break;
				case 35: v.FestivalReturnUserSupportProgress = r.ReadByte(); break;
				case 36: v.GrowPackageRewardProgress = r.ReadInt16(); break;
				case 37: v.HordeMaxStage = r.ReadInt32(); break;
				case 38: v.EndlessLastLeagueId = r.ReadInt32(); break;
				case 39: v.EndlessLastPlayTime = BclHelpers.ReadDateTime(r); break;
				case 40: v.EndlessMaxDistance = r.ReadInt32(); break;
				case 41: v.EndlessMaxDistanceRewardIndex = r.ReadInt32(); break;
				case 42: v.Tutorial = (UserTutorial)r.ReadInt32(); break;
				case 43: v.UserFlag = (UserFlag)r.ReadInt32(); break;
				case 44: v.UserConfigFlag = (UserConfigFlag)r.ReadInt32(); break;
				case 45: v.Locale = (Core.Utility.LocaleCode)r.ReadInt32(); break;
				case 46: v.InvitedFriendCount = r.ReadInt32(); break;
				case 47: v.RemainingQuickPlayCount = r.ReadInt32(); break;
				case 48: v.SpecialFriendRewardSendCount = r.ReadInt16(); break;
				case 49: v.DesiredFriendRewardSetting = r.ReadInt32(); break;
				case 50: v.Comment = r.ReadString(); break;
				case 51: v.CommentModifyTime = BclHelpers.ReadDateTime(r); break;
				case 52: v.InventoryExtraSize = r.ReadInt16(); break;
				case 53: v.GroupExtraSize = r.ReadByte(); break;
				case 54: v.GroupPostBoxExtraSize = r.ReadByte(); break;
				case 55: v.GroupPostBoxExtraTime = r.ReadByte(); break;
				case 56: v.GuildId = r.ReadInt32(); break;
				case 57: v.GuildLevel = r.ReadInt16(); break;
				case 58: v.FacebookFriendCountRewardIndex = r.ReadByte(); break;
				case 59: v.FirstSignInBonusReceived = r.ReadByte(); break;
				case 60: v.RegisterCountry = r.ReadString(); break;
				case 61: v.EncFacebookId = r.ReadString(); break;
				case 62: v.AccountType = r.ReadByte(); break;
				case 63: v.PlatformCode = r.ReadString(); break;
				case 64: v.TutorialProgress = (UserTutorialProgress)r.ReadInt32(); break;
				case 65: v.TimeVisitRewardTime = BclHelpers.ReadDateTime(r); break;
				case 66: v.InfiniteBestDistance = r.ReadInt32(); break;
				case 67: v.InfiniteBestDistanceRewardCount = r.ReadInt16(); break;
				case 68: v.EndlessStar = r.ReadInt32(); break;
				case 69: v.RegisterTime = BclHelpers.ReadDateTime(r); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Each property is an envelope, or null when that member did not change. A non-null envelope
	/// is written as a sub-message under the same number TrackableUserData uses, with its Value
	/// inside as field 1. Example, for an int member such as Gold: a change to 500 gives one
	/// field-10 sub-message holding 1 = 500; a change to 0 gives an empty field-10 sub-message.
	/// </summary>
	static void Write(TrackableUserDataTrackerSurrogate v, ProtoWriter w)
	{
		CheckType(v);
		// String envelopes drop only null, so setting Name to an empty string still sends a
		// zero-length field 1 inside field 1.
		if (v.Name != null) WriteSub(1, v.Name, w, Write);
		if (v.EncPhotoUrl != null) WriteSub(2, v.EncPhotoUrl, w, Write);
		if (v.Permission != null) WriteSub(3, v.Permission, w, Write);
		if (v.LastItemId != null) WriteSub(4, v.LastItemId, w, Write);
		if (v.LastPostId != null) WriteSub(5, v.LastPostId, w, Write);
		if (v.Stamina != null) WriteSub(6, v.Stamina, w, Write);
		// The date envelope overload writes its date on every call, so a time change is never sent
		// as an empty envelope.
		if (v.StaminaRefillTime != null) WriteSub(7, v.StaminaRefillTime, w, Write);
		if (v.RaidStamina != null) WriteSub(8, v.RaidStamina, w, Write);
		if (v.RaidStaminaRefillTime != null) WriteSub(9, v.RaidStaminaRefillTime, w, Write);
		if (v.Gold != null) WriteSub(10, v.Gold, w, Write);
		if (v.RubyCash != null) WriteSub(11, v.RubyCash, w, Write);
		if (v.RubyEvent != null) WriteSub(12, v.RubyEvent, w, Write);
		if (v.Fame != null) WriteSub(13, v.Fame, w, Write);
		if (v.Medal != null) WriteSub(14, v.Medal, w, Write);
		if (v.JackpotKey != null) WriteSub(15, v.JackpotKey, w, Write);
		if (v.Rank != null) WriteSub(16, v.Rank, w, Write);
		if (v.Level != null) WriteSub(17, v.Level, w, Write);
		if (v.Exp != null) WriteSub(18, v.Exp, w, Write);
		if (v.VipLevel != null) WriteSub(19, v.VipLevel, w, Write);
		if (v.VipPoint != null) WriteSub(20, v.VipPoint, w, Write);
		if (v.TotalMoneySpent != null) WriteSub(21, v.TotalMoneySpent, w, Write);
		if (v.MaxStage != null) WriteSub(22, v.MaxStage, w, Write);
		if (v.SuperiorMaxStage != null) WriteSub(23, v.SuperiorMaxStage, w, Write);
		if (v.MainStage != null) WriteSub(24, v.MainStage, w, Write);
		if (v.MainTeamId != null) WriteSub(25, v.MainTeamId, w, Write);
		if (v.MainItemId != null) WriteSub(26, v.MainItemId, w, Write);
		if (v.SecondaryItemId != null) WriteSub(27, v.SecondaryItemId, w, Write);
		if (v.MainTankId != null) WriteSub(28, v.MainTankId, w, Write);
		if (v.LastRubyMadeTime != null) WriteSub(29, v.LastRubyMadeTime, w, Write);
		if (v.DayChangeTime != null) WriteSub(30, v.DayChangeTime, w, Write);
		if (v.MissionReplaceCount != null) WriteSub(31, v.MissionReplaceCount, w, Write);
		if (v.FestivalVisitProgress != null) WriteSub(32, v.FestivalVisitProgress, w, Write);
		if (v.FestivalCustomVisitProgress != null) WriteSub(33, v.FestivalCustomVisitProgress, w, Write);
		if (v.FestivalNewUserSupportProgress != null) WriteSub(34, v.FestivalNewUserSupportProgress, w, Write);
		if (v.FestivalReturnUserSupportProgress != null) WriteSub(35, v.FestivalReturnUserSupportProgress, w, Write);
		if (v.GrowPackageRewardProgress != null) WriteSub(36, v.GrowPackageRewardProgress, w, Write);
		if (v.HordeMaxStage != null) WriteSub(37, v.HordeMaxStage, w, Write);
		if (v.EndlessLastLeagueId != null) WriteSub(38, v.EndlessLastLeagueId, w, Write);
		if (v.EndlessLastPlayTime != null) WriteSub(39, v.EndlessLastPlayTime, w, Write);
		if (v.EndlessMaxDistance != null) WriteSub(40, v.EndlessMaxDistance, w, Write);
		if (v.EndlessMaxDistanceRewardIndex != null) WriteSub(41, v.EndlessMaxDistanceRewardIndex, w, Write);
		if (v.Tutorial != null) WriteSub(42, v.Tutorial, w, Write);
		if (v.UserFlag != null) WriteSub(43, v.UserFlag, w, Write);
		if (v.UserConfigFlag != null) WriteSub(44, v.UserConfigFlag, w, Write);
		if (v.Locale != null) WriteSub(45, v.Locale, w, Write);
		if (v.InvitedFriendCount != null) WriteSub(46, v.InvitedFriendCount, w, Write);
		if (v.RemainingQuickPlayCount != null) WriteSub(47, v.RemainingQuickPlayCount, w, Write);
		if (v.SpecialFriendRewardSendCount != null) WriteSub(48, v.SpecialFriendRewardSendCount, w, Write);
		if (v.DesiredFriendRewardSetting != null) WriteSub(49, v.DesiredFriendRewardSetting, w, Write);
		if (v.Comment != null) WriteSub(50, v.Comment, w, Write);
		if (v.CommentModifyTime != null) WriteSub(51, v.CommentModifyTime, w, Write);
		if (v.InventoryExtraSize != null) WriteSub(52, v.InventoryExtraSize, w, Write);
		if (v.GroupExtraSize != null) WriteSub(53, v.GroupExtraSize, w, Write);
		if (v.GroupPostBoxExtraSize != null) WriteSub(54, v.GroupPostBoxExtraSize, w, Write);
		if (v.GroupPostBoxExtraTime != null) WriteSub(55, v.GroupPostBoxExtraTime, w, Write);
		if (v.GuildId != null) WriteSub(56, v.GuildId, w, Write);
		if (v.GuildLevel != null) WriteSub(57, v.GuildLevel, w, Write);
		if (v.FacebookFriendCountRewardIndex != null) WriteSub(58, v.FacebookFriendCountRewardIndex, w, Write);
		if (v.FirstSignInBonusReceived != null) WriteSub(59, v.FirstSignInBonusReceived, w, Write);
		if (v.RegisterCountry != null) WriteSub(60, v.RegisterCountry, w, Write);
		if (v.EncFacebookId != null) WriteSub(61, v.EncFacebookId, w, Write);
		if (v.AccountType != null) WriteSub(62, v.AccountType, w, Write);
		if (v.PlatformCode != null) WriteSub(63, v.PlatformCode, w, Write);
		if (v.TutorialProgress != null) WriteSub(64, v.TutorialProgress, w, Write);
		if (v.TimeVisitRewardTime != null) WriteSub(65, v.TimeVisitRewardTime, w, Write);
		if (v.InfiniteBestDistance != null) WriteSub(66, v.InfiniteBestDistance, w, Write);
		if (v.InfiniteBestDistanceRewardCount != null) WriteSub(67, v.InfiniteBestDistanceRewardCount, w, Write);
		if (v.EndlessStar != null) WriteSub(68, v.EndlessStar, w, Write);
		if (v.RegisterTime != null) WriteSub(69, v.RegisterTime, w, Write);
	}
	/// <summary>
	/// A number that is present always yields a non-null envelope, even with an empty body, while
	/// absent numbers leave the property as it was, so an unchanged member stays null.
	/// </summary>
	static TrackableUserDataTrackerSurrogate Read(TrackableUserDataTrackerSurrogate v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableUserDataTrackerSurrogate(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				// ReadSub hands the current envelope to ReadEnveloped, which reuses it when it is
				// non-null and creates one otherwise.
				case 1: v.Name = ReadSub(v.Name, r, Read); break;
				case 2: v.EncPhotoUrl = ReadSub(v.EncPhotoUrl, r, Read); break;
				case 3: v.Permission = ReadSub(v.Permission, r, Read); break;
				case 4: v.LastItemId = ReadSub(v.LastItemId, r, Read); break;
				case 5: v.LastPostId = ReadSub(v.LastPostId, r, Read); break;
				case 6: v.Stamina = ReadSub(v.Stamina, r, Read); break;
				case 7: v.StaminaRefillTime = ReadSub(v.StaminaRefillTime, r, Read); break;
				case 8: v.RaidStamina = ReadSub(v.RaidStamina, r, Read); break;
				case 9: v.RaidStaminaRefillTime = ReadSub(v.RaidStaminaRefillTime, r, Read); break;
				case 10: v.Gold = ReadSub(v.Gold, r, Read); break;
				case 11: v.RubyCash = ReadSub(v.RubyCash, r, Read); break;
				case 12: v.RubyEvent = ReadSub(v.RubyEvent, r, Read); break;
				case 13: v.Fame = ReadSub(v.Fame, r, Read); break;
				case 14: v.Medal = ReadSub(v.Medal, r, Read); break;
				case 15: v.JackpotKey = ReadSub(v.JackpotKey, r, Read); break;
				case 16: v.Rank = ReadSub(v.Rank, r, Read); break;
				case 17: v.Level = ReadSub(v.Level, r, Read); break;
				case 18: v.Exp = ReadSub(v.Exp, r, Read); break;
				case 19: v.VipLevel = ReadSub(v.VipLevel, r, Read); break;
				case 20: v.VipPoint = ReadSub(v.VipPoint, r, Read); break;
				case 21: v.TotalMoneySpent = ReadSub(v.TotalMoneySpent, r, Read); break;
				case 22: v.MaxStage = ReadSub(v.MaxStage, r, Read); break;
				case 23: v.SuperiorMaxStage = ReadSub(v.SuperiorMaxStage, r, Read); break;
				case 24: v.MainStage = ReadSub(v.MainStage, r, Read); break;
				case 25: v.MainTeamId = ReadSub(v.MainTeamId, r, Read); break;
				case 26: v.MainItemId = ReadSub(v.MainItemId, r, Read); break;
				case 27: v.SecondaryItemId = ReadSub(v.SecondaryItemId, r, Read); break;
				case 28: v.MainTankId = ReadSub(v.MainTankId, r, Read); break;
				case 29: v.LastRubyMadeTime = ReadSub(v.LastRubyMadeTime, r, Read); break;
				case 30: v.DayChangeTime = ReadSub(v.DayChangeTime, r, Read); break;
				case 31: v.MissionReplaceCount = ReadSub(v.MissionReplaceCount, r, Read); break;
				case 32: v.FestivalVisitProgress = ReadSub(v.FestivalVisitProgress, r, Read); break;
				case 33: v.FestivalCustomVisitProgress = ReadSub(v.FestivalCustomVisitProgress, r, Read); break;
				case 34: v.FestivalNewUserSupportProgress = ReadSub(v.FestivalNewUserSupportProgress, r, Read); break;
				case 35: v.FestivalReturnUserSupportProgress = ReadSub(v.FestivalReturnUserSupportProgress, r, Read); break;
				case 36: v.GrowPackageRewardProgress = ReadSub(v.GrowPackageRewardProgress, r, Read); break;
				case 37: v.HordeMaxStage = ReadSub(v.HordeMaxStage, r, Read); break;
				case 38: v.EndlessLastLeagueId = ReadSub(v.EndlessLastLeagueId, r, Read); break;
				case 39: v.EndlessLastPlayTime = ReadSub(v.EndlessLastPlayTime, r, Read); break;
				case 40: v.EndlessMaxDistance = ReadSub(v.EndlessMaxDistance, r, Read); break;
				case 41: v.EndlessMaxDistanceRewardIndex = ReadSub(v.EndlessMaxDistanceRewardIndex, r, Read); break;
				case 42: v.Tutorial = ReadSub(v.Tutorial, r, Read); break;
				case 43: v.UserFlag = ReadSub(v.UserFlag, r, Read); break;
				case 44: v.UserConfigFlag = ReadSub(v.UserConfigFlag, r, Read); break;
				case 45: v.Locale = ReadSub(v.Locale, r, Read); break;
				case 46: v.InvitedFriendCount = ReadSub(v.InvitedFriendCount, r, Read); break;
				case 47: v.RemainingQuickPlayCount = ReadSub(v.RemainingQuickPlayCount, r, Read); break;
				case 48: v.SpecialFriendRewardSendCount = ReadSub(v.SpecialFriendRewardSendCount, r, Read); break;
				case 49: v.DesiredFriendRewardSetting = ReadSub(v.DesiredFriendRewardSetting, r, Read); break;
				case 50: v.Comment = ReadSub(v.Comment, r, Read); break;
				case 51: v.CommentModifyTime = ReadSub(v.CommentModifyTime, r, Read); break;
				case 52: v.InventoryExtraSize = ReadSub(v.InventoryExtraSize, r, Read); break;
				case 53: v.GroupExtraSize = ReadSub(v.GroupExtraSize, r, Read); break;
				case 54: v.GroupPostBoxExtraSize = ReadSub(v.GroupPostBoxExtraSize, r, Read); break;
				case 55: v.GroupPostBoxExtraTime = ReadSub(v.GroupPostBoxExtraTime, r, Read); break;
				case 56: v.GuildId = ReadSub(v.GuildId, r, Read); break;
				case 57: v.GuildLevel = ReadSub(v.GuildLevel, r, Read); break;
				case 58: v.FacebookFriendCountRewardIndex = ReadSub(v.FacebookFriendCountRewardIndex, r, Read); break;
				case 59: v.FirstSignInBonusReceived = ReadSub(v.FirstSignInBonusReceived, r, Read); break;
				case 60: v.RegisterCountry = ReadSub(v.RegisterCountry, r, Read); break;
				case 61: v.EncFacebookId = ReadSub(v.EncFacebookId, r, Read); break;
				case 62: v.AccountType = ReadSub(v.AccountType, r, Read); break;
				case 63: v.PlatformCode = ReadSub(v.PlatformCode, r, Read); break;
				case 64: v.TutorialProgress = ReadSub(v.TutorialProgress, r, Read); break;
				case 65: v.TimeVisitRewardTime = ReadSub(v.TimeVisitRewardTime, r, Read); break;
				case 66: v.InfiniteBestDistance = ReadSub(v.InfiniteBestDistance, r, Read); break;
				case 67: v.InfiniteBestDistanceRewardCount = ReadSub(v.InfiniteBestDistanceRewardCount, r, Read); break;
				case 68: v.EndlessStar = ReadSub(v.EndlessStar, r, Read); break;
				case 69: v.RegisterTime = ReadSub(v.RegisterTime, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Reads a post's ten fields. Type is a raw byte, SendReason and CommentType are enum casts,
	/// and the two dates at 3 and 4 come through BclHelpers.
	/// </summary>
	static UserPost Read(UserPost v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new UserPost(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.SenderUid = r.ReadInt32(); break;
				case 2: v.SendReason = (PostSendReason)r.ReadInt32(); break;
				case 3: v.SentTime = BclHelpers.ReadDateTime(r); break;
				case 4: v.ExpireTime = BclHelpers.ReadDateTime(r); break;
				case 5: v.Type = r.ReadByte(); break;
				case 6: v.Value = r.ReadInt32(); break;
				case 7: v.ValueExtra = r.ReadInt32(); break;
				case 8: v.Comment = r.ReadString(); break;
				case 9: v.CommentType = (PostCommentType)r.ReadInt32(); break;
				case 10: v.CommentValue = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// PurchaseTime is written first with no test, and MonthlyCount as Int16 when non-zero.
	/// </summary>
	static void Write(UserPurchase v, ProtoWriter w)
	{
		CheckType(v);
		ProtoWriter.WriteFieldHeader(1, WireType.String, w); BclHelpers.WriteDateTime(v.PurchaseTime, w);
		if (v.MonthlyCount != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt16(v.MonthlyCount, w); }
	}
	static UserPurchase Read(UserPurchase v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new UserPurchase(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.PurchaseTime = BclHelpers.ReadDateTime(r); break;
				case 2: v.MonthlyCount = r.ReadInt16(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One Int16 count at field 1.
	/// </summary>
	static void Write(UserSoulStone v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Count != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt16(v.Count, w); }
	}
	static UserSoulStone Read(UserSoulStone v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new UserSoulStone(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Count = r.ReadInt16(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// One Int16 level at field 1.
	/// </summary>
	static void Write(UserTank v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Level != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt16(v.Level, w); }
	}
	static UserTank Read(UserTank v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new UserTank(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Level = r.ReadInt16(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The members sit in four fixed fields, 2 to 5, rather than a repeated field, so a slot
	/// holding 0 is omitted and reads back as the target's value, 0 for a new team.
	/// </summary>
	static void Write(UserTeam v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Name != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, w); ProtoWriter.WriteString(v.Name, w); }
		if (v.Member0 != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(v.Member0, w); }
		if (v.Member1 != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.Member1, w); }
		if (v.Member2 != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, w); ProtoWriter.WriteInt32(v.Member2, w); }
		if (v.Member3 != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, w); ProtoWriter.WriteInt32(v.Member3, w); }
	}
	static UserTeam Read(UserTeam v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new UserTeam(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Name = r.ReadString(); break;
				case 2: v.Member0 = r.ReadInt32(); break;
				case 3: v.Member1 = r.ReadInt32(); break;
				case 4: v.Member2 = r.ReadInt32(); break;
				case 5: v.Member3 = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Two int arrays written unpacked, Tanks at 1 and Members at 2.
	/// </summary>
	static void Write(UserTeamEndless v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Tanks != null) foreach (int i in v.Tanks) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
		if (v.Members != null) foreach (int i in v.Members) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32(i, w); }
	}
	/// <summary>
	/// Both arrays are rebuilt through ReadArray each time their field appears.
	/// </summary>
	static UserTeamEndless Read(UserTeamEndless v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new UserTeamEndless(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Tanks = ReadArray(v.Tanks, r, WireType.Variant, x => x.ReadInt32()); break;
				case 2: v.Members = ReadArray(v.Members, r, WireType.Variant, x => x.ReadInt32()); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// The user tracker is cast to TrackableUserDataTrackerSurrogate, whose writer emits only the
	/// changed members as envelopes.
	/// </summary>
	static void Write(TrackablePocoTracker<IUserData> v, ProtoWriter w) => Write((TrackableUserDataTrackerSurrogate)v, w);
	static TrackablePocoTracker<IUserData> Read(TrackablePocoTracker<IUserData> v, ProtoReader r) => Read((TrackableUserDataTrackerSurrogate)v, r);
	/// <summary>
	/// Each dictionary surrogate pairs WriteChanges and ReadChanges with its own Change overloads,
	/// and the method group picks the Change overload for this key/value pair.
	/// </summary>
	static void Write(TrackableDictionaryTrackerSurrogate<int, UserItem> v, ProtoWriter w) => WriteChanges(v, w, Write);
	static TrackableDictionaryTrackerSurrogate<int, UserItem> Read(TrackableDictionaryTrackerSurrogate<int, UserItem> v, ProtoReader r) => ReadChanges(v, r, Read);
	/// <summary>
	/// Key, then Operation, then Value. Key 0 and the operation's zero member are omitted. Value is
	/// a nested UserItem written only when not null, so a change without a value carries at most
	/// key and operation.
	/// </summary>
	static void Write(TrackableDictionaryTrackerSurrogate<int, UserItem>.Change v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Key, w); }
		if (v.Operation != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Operation, w); }
		if (v.Value != null) WriteSub(3, v.Value, w, Write);
	}
	/// <summary>
	/// A new change starts with a null Value, which stays null unless field 3 arrives; Operation is
	/// cast from its int value.
	/// </summary>
	static TrackableDictionaryTrackerSurrogate<int, UserItem>.Change Read(TrackableDictionaryTrackerSurrogate<int, UserItem>.Change v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableDictionaryTrackerSurrogate<int, UserItem>.Change(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Key = r.ReadInt32(); break;
				case 2: v.Operation = (TrackableDictionaryOperation)r.ReadInt32(); break;
				case 3: v.Value = ReadSub(v.Value, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(TrackableDictionaryTrackerSurrogate<byte, UserTeam> v, ProtoWriter w) => WriteChanges(v, w, Write);
	static TrackableDictionaryTrackerSurrogate<byte, UserTeam> Read(TrackableDictionaryTrackerSurrogate<byte, UserTeam> v, ProtoReader r) => ReadChanges(v, r, Read);
	/// <summary>
	/// Same layout as the int-keyed Change, with the key written as a byte.
	/// </summary>
	static void Write(TrackableDictionaryTrackerSurrogate<byte, UserTeam>.Change v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteByte(v.Key, w); }
		if (v.Operation != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Operation, w); }
		if (v.Value != null) WriteSub(3, v.Value, w, Write);
	}
	static TrackableDictionaryTrackerSurrogate<byte, UserTeam>.Change Read(TrackableDictionaryTrackerSurrogate<byte, UserTeam>.Change v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableDictionaryTrackerSurrogate<byte, UserTeam>.Change(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Key = r.ReadByte(); break;
				case 2: v.Operation = (TrackableDictionaryOperation)r.ReadInt32(); break;
				case 3: v.Value = ReadSub(v.Value, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(TrackableDictionaryTrackerSurrogate<byte, UserTeamEndless> v, ProtoWriter w) => WriteChanges(v, w, Write);
	static TrackableDictionaryTrackerSurrogate<byte, UserTeamEndless> Read(TrackableDictionaryTrackerSurrogate<byte, UserTeamEndless> v, ProtoReader r) => ReadChanges(v, r, Read);
	/// <summary>
	/// Same byte-key layout, with a nested UserTeamEndless value.
	/// </summary>
	static void Write(TrackableDictionaryTrackerSurrogate<byte, UserTeamEndless>.Change v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteByte(v.Key, w); }
		if (v.Operation != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Operation, w); }
		if (v.Value != null) WriteSub(3, v.Value, w, Write);
	}
	static TrackableDictionaryTrackerSurrogate<byte, UserTeamEndless>.Change Read(TrackableDictionaryTrackerSurrogate<byte, UserTeamEndless>.Change v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableDictionaryTrackerSurrogate<byte, UserTeamEndless>.Change(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Key = r.ReadByte(); break;
				case 2: v.Operation = (TrackableDictionaryOperation)r.ReadInt32(); break;
				case 3: v.Value = ReadSub(v.Value, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(TrackableDictionaryTrackerSurrogate<int, UserTank> v, ProtoWriter w) => WriteChanges(v, w, Write);
	static TrackableDictionaryTrackerSurrogate<int, UserTank> Read(TrackableDictionaryTrackerSurrogate<int, UserTank> v, ProtoReader r) => ReadChanges(v, r, Read);
	/// <summary>
	/// Int key with a nested UserTank value at 3.
	/// </summary>
	static void Write(TrackableDictionaryTrackerSurrogate<int, UserTank>.Change v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Key, w); }
		if (v.Operation != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Operation, w); }
		if (v.Value != null) WriteSub(3, v.Value, w, Write);
	}
	static TrackableDictionaryTrackerSurrogate<int, UserTank>.Change Read(TrackableDictionaryTrackerSurrogate<int, UserTank>.Change v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableDictionaryTrackerSurrogate<int, UserTank>.Change(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Key = r.ReadInt32(); break;
				case 2: v.Operation = (TrackableDictionaryOperation)r.ReadInt32(); break;
				case 3: v.Value = ReadSub(v.Value, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(TrackableDictionaryTrackerSurrogate<int, UserSoulStone> v, ProtoWriter w) => WriteChanges(v, w, Write);
	static TrackableDictionaryTrackerSurrogate<int, UserSoulStone> Read(TrackableDictionaryTrackerSurrogate<int, UserSoulStone> v, ProtoReader r) => ReadChanges(v, r, Read);
	/// <summary>
	/// Int key with a nested UserSoulStone value at 3.
	/// </summary>
	static void Write(TrackableDictionaryTrackerSurrogate<int, UserSoulStone>.Change v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Key, w); }
		if (v.Operation != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Operation, w); }
		if (v.Value != null) WriteSub(3, v.Value, w, Write);
	}
	static TrackableDictionaryTrackerSurrogate<int, UserSoulStone>.Change Read(TrackableDictionaryTrackerSurrogate<int, UserSoulStone>.Change v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableDictionaryTrackerSurrogate<int, UserSoulStone>.Change(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Key = r.ReadInt32(); break;
				case 2: v.Operation = (TrackableDictionaryOperation)r.ReadInt32(); break;
				case 3: v.Value = ReadSub(v.Value, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(TrackableDictionaryTrackerSurrogate<byte, long> v, ProtoWriter w) => WriteChanges(v, w, Write);
	static TrackableDictionaryTrackerSurrogate<byte, long> Read(TrackableDictionaryTrackerSurrogate<byte, long> v, ProtoReader r) => ReadChanges(v, r, Read);
	/// <summary>
	/// Value is a long on a Variant header, omitted at 0. Example: Key 2, Operation 0, Value 0
	/// writes an empty change, which reads back as a new change with all three members at their
	/// defaults.
	/// </summary>
	static void Write(TrackableDictionaryTrackerSurrogate<byte, long>.Change v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteByte(v.Key, w); }
		if (v.Operation != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Operation, w); }
		if (v.Value != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt64(v.Value, w); }
	}
	/// <summary>
	/// Reads the key as a byte and the value as a long.
	/// </summary>
	static TrackableDictionaryTrackerSurrogate<byte, long>.Change Read(TrackableDictionaryTrackerSurrogate<byte, long>.Change v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableDictionaryTrackerSurrogate<byte, long>.Change(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Key = r.ReadByte(); break;
				case 2: v.Operation = (TrackableDictionaryOperation)r.ReadInt32(); break;
				case 3: v.Value = r.ReadInt64(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(TrackableDictionaryTrackerSurrogate<int, UserFriend> v, ProtoWriter w) => WriteChanges(v, w, Write);
	static TrackableDictionaryTrackerSurrogate<int, UserFriend> Read(TrackableDictionaryTrackerSurrogate<int, UserFriend> v, ProtoReader r) => ReadChanges(v, r, Read);
	/// <summary>
	/// Int key with a nested UserFriend value at 3.
	/// </summary>
	static void Write(TrackableDictionaryTrackerSurrogate<int, UserFriend>.Change v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Key, w); }
		if (v.Operation != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Operation, w); }
		if (v.Value != null) WriteSub(3, v.Value, w, Write);
	}
	static TrackableDictionaryTrackerSurrogate<int, UserFriend>.Change Read(TrackableDictionaryTrackerSurrogate<int, UserFriend>.Change v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableDictionaryTrackerSurrogate<int, UserFriend>.Change(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Key = r.ReadInt32(); break;
				case 2: v.Operation = (TrackableDictionaryOperation)r.ReadInt32(); break;
				case 3: v.Value = ReadSub(v.Value, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(TrackableDictionaryTrackerSurrogate<int, UserMission> v, ProtoWriter w) => WriteChanges(v, w, Write);
	static TrackableDictionaryTrackerSurrogate<int, UserMission> Read(TrackableDictionaryTrackerSurrogate<int, UserMission> v, ProtoReader r) => ReadChanges(v, r, Read);
	/// <summary>
	/// Int key with a nested UserMission value at 3.
	/// </summary>
	static void Write(TrackableDictionaryTrackerSurrogate<int, UserMission>.Change v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Key, w); }
		if (v.Operation != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Operation, w); }
		if (v.Value != null) WriteSub(3, v.Value, w, Write);
	}
	static TrackableDictionaryTrackerSurrogate<int, UserMission>.Change Read(TrackableDictionaryTrackerSurrogate<int, UserMission>.Change v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableDictionaryTrackerSurrogate<int, UserMission>.Change(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Key = r.ReadInt32(); break;
				case 2: v.Operation = (TrackableDictionaryOperation)r.ReadInt32(); break;
				case 3: v.Value = ReadSub(v.Value, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(TrackableDictionaryTrackerSurrogate<int, int> v, ProtoWriter w) => WriteChanges(v, w, Write);
	static TrackableDictionaryTrackerSurrogate<int, int> Read(TrackableDictionaryTrackerSurrogate<int, int> v, ProtoReader r) => ReadChanges(v, r, Read);
	/// <summary>
	/// Both key and value are ints, each omitted at 0.
	/// </summary>
	static void Write(TrackableDictionaryTrackerSurrogate<int, int>.Change v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Key, w); }
		if (v.Operation != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Operation, w); }
		if (v.Value != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt32(v.Value, w); }
	}
	static TrackableDictionaryTrackerSurrogate<int, int>.Change Read(TrackableDictionaryTrackerSurrogate<int, int>.Change v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableDictionaryTrackerSurrogate<int, int>.Change(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Key = r.ReadInt32(); break;
				case 2: v.Operation = (TrackableDictionaryOperation)r.ReadInt32(); break;
				case 3: v.Value = r.ReadInt32(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(TrackableDictionaryTrackerSurrogate<int, UserPost> v, ProtoWriter w) => WriteChanges(v, w, Write);
	static TrackableDictionaryTrackerSurrogate<int, UserPost> Read(TrackableDictionaryTrackerSurrogate<int, UserPost> v, ProtoReader r) => ReadChanges(v, r, Read);
	/// <summary>
	/// Int key with a nested UserPost value at 3.
	/// </summary>
	static void Write(TrackableDictionaryTrackerSurrogate<int, UserPost>.Change v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Key, w); }
		if (v.Operation != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Operation, w); }
		if (v.Value != null) WriteSub(3, v.Value, w, Write);
	}
	static TrackableDictionaryTrackerSurrogate<int, UserPost>.Change Read(TrackableDictionaryTrackerSurrogate<int, UserPost>.Change v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableDictionaryTrackerSurrogate<int, UserPost>.Change(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Key = r.ReadInt32(); break;
				case 2: v.Operation = (TrackableDictionaryOperation)r.ReadInt32(); break;
				case 3: v.Value = ReadSub(v.Value, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(TrackableDictionaryTrackerSurrogate<byte, UserPurchase> v, ProtoWriter w) => WriteChanges(v, w, Write);
	static TrackableDictionaryTrackerSurrogate<byte, UserPurchase> Read(TrackableDictionaryTrackerSurrogate<byte, UserPurchase> v, ProtoReader r) => ReadChanges(v, r, Read);
	/// <summary>
	/// Byte key with a nested UserPurchase value at 3.
	/// </summary>
	static void Write(TrackableDictionaryTrackerSurrogate<byte, UserPurchase>.Change v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteByte(v.Key, w); }
		if (v.Operation != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Operation, w); }
		if (v.Value != null) WriteSub(3, v.Value, w, Write);
	}
	static TrackableDictionaryTrackerSurrogate<byte, UserPurchase>.Change Read(TrackableDictionaryTrackerSurrogate<byte, UserPurchase>.Change v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableDictionaryTrackerSurrogate<byte, UserPurchase>.Change(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Key = r.ReadByte(); break;
				case 2: v.Operation = (TrackableDictionaryOperation)r.ReadInt32(); break;
				case 3: v.Value = ReadSub(v.Value, r, Read); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(TrackableDictionaryTrackerSurrogate<short, short> v, ProtoWriter w) => WriteChanges(v, w, Write);
	static TrackableDictionaryTrackerSurrogate<short, short> Read(TrackableDictionaryTrackerSurrogate<short, short> v, ProtoReader r) => ReadChanges(v, r, Read);
	/// <summary>
	/// Key and value are both Int16, each omitted at 0.
	/// </summary>
	static void Write(TrackableDictionaryTrackerSurrogate<short, short>.Change v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt16(v.Key, w); }
		if (v.Operation != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Operation, w); }
		if (v.Value != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt16(v.Value, w); }
	}
	static TrackableDictionaryTrackerSurrogate<short, short>.Change Read(TrackableDictionaryTrackerSurrogate<short, short>.Change v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableDictionaryTrackerSurrogate<short, short>.Change(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Key = r.ReadInt16(); break;
				case 2: v.Operation = (TrackableDictionaryOperation)r.ReadInt32(); break;
				case 3: v.Value = r.ReadInt16(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(TrackableDictionaryTrackerSurrogate<int, short> v, ProtoWriter w) => WriteChanges(v, w, Write);
	static TrackableDictionaryTrackerSurrogate<int, short> Read(TrackableDictionaryTrackerSurrogate<int, short> v, ProtoReader r) => ReadChanges(v, r, Read);
	/// <summary>
	/// Int key and Int16 value.
	/// </summary>
	static void Write(TrackableDictionaryTrackerSurrogate<int, short>.Change v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Key, w); }
		if (v.Operation != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Operation, w); }
		if (v.Value != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt16(v.Value, w); }
	}
	static TrackableDictionaryTrackerSurrogate<int, short>.Change Read(TrackableDictionaryTrackerSurrogate<int, short>.Change v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableDictionaryTrackerSurrogate<int, short>.Change(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Key = r.ReadInt32(); break;
				case 2: v.Operation = (TrackableDictionaryOperation)r.ReadInt32(); break;
				case 3: v.Value = r.ReadInt16(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(TrackableDictionaryTrackerSurrogate<short, System.DateTime> v, ProtoWriter w) => WriteChanges(v, w, Write);
	static TrackableDictionaryTrackerSurrogate<short, System.DateTime> Read(TrackableDictionaryTrackerSurrogate<short, System.DateTime> v, ProtoReader r) => ReadChanges(v, r, Read);
	/// <summary>
	/// Unlike the other Change writers, Value has no presence test here, so every DateTime change
	/// carries field 3, default dates included.
	/// </summary>
	static void Write(TrackableDictionaryTrackerSurrogate<short, System.DateTime>.Change v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt16(v.Key, w); }
		if (v.Operation != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Operation, w); }
		ProtoWriter.WriteFieldHeader(3, WireType.String, w); BclHelpers.WriteDateTime(v.Value, w);
	}
	/// <summary>
	/// Field 3 is read through BclHelpers.ReadDateTime into the change's Value.
	/// </summary>
	static TrackableDictionaryTrackerSurrogate<short, System.DateTime>.Change Read(TrackableDictionaryTrackerSurrogate<short, System.DateTime>.Change v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableDictionaryTrackerSurrogate<short, System.DateTime>.Change(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Key = r.ReadInt16(); break;
				case 2: v.Operation = (TrackableDictionaryOperation)r.ReadInt32(); break;
				case 3: v.Value = BclHelpers.ReadDateTime(r); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	static void Write(TrackableDictionaryTrackerSurrogate<byte, short> v, ProtoWriter w) => WriteChanges(v, w, Write);
	static TrackableDictionaryTrackerSurrogate<byte, short> Read(TrackableDictionaryTrackerSurrogate<byte, short> v, ProtoReader r) => ReadChanges(v, r, Read);
	/// <summary>
	/// Byte key and Int16 value.
	/// </summary>
	static void Write(TrackableDictionaryTrackerSurrogate<byte, short>.Change v, ProtoWriter w)
	{
		CheckType(v);
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteByte(v.Key, w); }
		if (v.Operation != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt32((int)v.Operation, w); }
		if (v.Value != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, w); ProtoWriter.WriteInt16(v.Value, w); }
	}
	static TrackableDictionaryTrackerSurrogate<byte, short>.Change Read(TrackableDictionaryTrackerSurrogate<byte, short>.Change v, ProtoReader r)
	{
		if (v == null) ProtoReader.NoteObject(v = new TrackableDictionaryTrackerSurrogate<byte, short>.Change(), r);
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: v.Key = r.ReadByte(); break;
				case 2: v.Operation = (TrackableDictionaryOperation)r.ReadInt32(); break;
				case 3: v.Value = r.ReadInt16(); break;
				default: r.SkipField(); break;
			}
		return v;
	}
	/// <summary>
	/// Reads only the value and casts it to ResultCode; the caller has already consumed the header.
	/// </summary>
	static ResultCode Read(ResultCode v, ProtoReader r) => (ResultCode)r.ReadInt32();
	/// <summary>
	/// No CheckType: KeyValuePair is a struct, so its runtime type always matches. Key 0 is
	/// omitted, and the value is a nested UserItem written only when not null.
	/// </summary>
	static void Write(KeyValuePair<int, UserItem> v, ProtoWriter w)
	{
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Key, w); }
		if (v.Value != null) WriteSub(2, v.Value, w, Write);
	}
	/// <summary>
	/// KeyValuePair is immutable, so key and value are gathered in locals seeded from v and a new
	/// pair is built at the end. Called from ReadSubList, v is the default pair, so a missing key
	/// becomes 0 and a missing value null.
	/// </summary>
	static KeyValuePair<int, UserItem> Read(KeyValuePair<int, UserItem> v, ProtoReader r)
	{
		int a0 = v.Key;
		UserItem a1 = v.Value;
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: a0 = r.ReadInt32(); break;
				// The nested value is read through ReadSub with the current local, which is null
				// for a new entry, so the UserItem reader creates it.
				case 2: a1 = ReadSub(a1, r, Read); break;
				default: r.SkipField(); break;
			}
		return new KeyValuePair<int, UserItem>(a0, a1);
	}
	/// <summary>
	/// Byte key written with WriteByte; the value is a nested UserTeam.
	/// </summary>
	static void Write(KeyValuePair<byte, UserTeam> v, ProtoWriter w)
	{
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteByte(v.Key, w); }
		if (v.Value != null) WriteSub(2, v.Value, w, Write);
	}
	/// <summary>
	/// Same pattern as the int-keyed pair, reading the key with ReadByte.
	/// </summary>
	static KeyValuePair<byte, UserTeam> Read(KeyValuePair<byte, UserTeam> v, ProtoReader r)
	{
		byte a0 = v.Key;
		UserTeam a1 = v.Value;
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: a0 = r.ReadByte(); break;
				case 2: a1 = ReadSub(a1, r, Read); break;
				default: r.SkipField(); break;
			}
		return new KeyValuePair<byte, UserTeam>(a0, a1);
	}
	/// <summary>
	/// Byte key with a nested UserTeamEndless value.
	/// </summary>
	static void Write(KeyValuePair<byte, UserTeamEndless> v, ProtoWriter w)
	{
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteByte(v.Key, w); }
		if (v.Value != null) WriteSub(2, v.Value, w, Write);
	}
	static KeyValuePair<byte, UserTeamEndless> Read(KeyValuePair<byte, UserTeamEndless> v, ProtoReader r)
	{
		byte a0 = v.Key;
		UserTeamEndless a1 = v.Value;
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: a0 = r.ReadByte(); break;
				case 2: a1 = ReadSub(a1, r, Read); break;
				default: r.SkipField(); break;
			}
		return new KeyValuePair<byte, UserTeamEndless>(a0, a1);
	}
	/// <summary>
	/// Int key with a nested UserTank value.
	/// </summary>
	static void Write(KeyValuePair<int, UserTank> v, ProtoWriter w)
	{
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Key, w); }
		if (v.Value != null) WriteSub(2, v.Value, w, Write);
	}
	static KeyValuePair<int, UserTank> Read(KeyValuePair<int, UserTank> v, ProtoReader r)
	{
		int a0 = v.Key;
		UserTank a1 = v.Value;
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: a0 = r.ReadInt32(); break;
				case 2: a1 = ReadSub(a1, r, Read); break;
				default: r.SkipField(); break;
			}
		return new KeyValuePair<int, UserTank>(a0, a1);
	}
	/// <summary>
	/// Int key with a nested UserSoulStone value.
	/// </summary>
	static void Write(KeyValuePair<int, UserSoulStone> v, ProtoWriter w)
	{
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Key, w); }
		if (v.Value != null) WriteSub(2, v.Value, w, Write);
	}
	static KeyValuePair<int, UserSoulStone> Read(KeyValuePair<int, UserSoulStone> v, ProtoReader r)
	{
		int a0 = v.Key;
		UserSoulStone a1 = v.Value;
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: a0 = r.ReadInt32(); break;
				case 2: a1 = ReadSub(a1, r, Read); break;
				default: r.SkipField(); break;
			}
		return new KeyValuePair<int, UserSoulStone>(a0, a1);
	}
	/// <summary>
	/// Both parts are omitted at zero. Example: Key 3, Value 0 writes only field 1 = 3, and the
	/// reader rebuilds (3, 0) from the default value.
	/// </summary>
	static void Write(KeyValuePair<byte, long> v, ProtoWriter w)
	{
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteByte(v.Key, w); }
		if (v.Value != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt64(v.Value, w); }
	}
	/// <summary>
	/// The value is read as a long and the key as a byte.
	/// </summary>
	static KeyValuePair<byte, long> Read(KeyValuePair<byte, long> v, ProtoReader r)
	{
		byte a0 = v.Key;
		long a1 = v.Value;
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: a0 = r.ReadByte(); break;
				case 2: a1 = r.ReadInt64(); break;
				default: r.SkipField(); break;
			}
		return new KeyValuePair<byte, long>(a0, a1);
	}
	/// <summary>
	/// Int key with a nested UserFriend value.
	/// </summary>
	static void Write(KeyValuePair<int, UserFriend> v, ProtoWriter w)
	{
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Key, w); }
		if (v.Value != null) WriteSub(2, v.Value, w, Write);
	}
	static KeyValuePair<int, UserFriend> Read(KeyValuePair<int, UserFriend> v, ProtoReader r)
	{
		int a0 = v.Key;
		UserFriend a1 = v.Value;
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: a0 = r.ReadInt32(); break;
				case 2: a1 = ReadSub(a1, r, Read); break;
				default: r.SkipField(); break;
			}
		return new KeyValuePair<int, UserFriend>(a0, a1);
	}
	/// <summary>
	/// Int key with a nested UserMission value.
	/// </summary>
	static void Write(KeyValuePair<int, UserMission> v, ProtoWriter w)
	{
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Key, w); }
		if (v.Value != null) WriteSub(2, v.Value, w, Write);
	}
	static KeyValuePair<int, UserMission> Read(KeyValuePair<int, UserMission> v, ProtoReader r)
	{
		int a0 = v.Key;
		UserMission a1 = v.Value;
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: a0 = r.ReadInt32(); break;
				case 2: a1 = ReadSub(a1, r, Read); break;
				default: r.SkipField(); break;
			}
		return new KeyValuePair<int, UserMission>(a0, a1);
	}
	/// <summary>
	/// Int key with a nested UserPost value.
	/// </summary>
	static void Write(KeyValuePair<int, UserPost> v, ProtoWriter w)
	{
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Key, w); }
		if (v.Value != null) WriteSub(2, v.Value, w, Write);
	}
	static KeyValuePair<int, UserPost> Read(KeyValuePair<int, UserPost> v, ProtoReader r)
	{
		int a0 = v.Key;
		UserPost a1 = v.Value;
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: a0 = r.ReadInt32(); break;
				case 2: a1 = ReadSub(a1, r, Read); break;
				default: r.SkipField(); break;
			}
		return new KeyValuePair<int, UserPost>(a0, a1);
	}
	/// <summary>
	/// Byte key with a nested UserPurchase value.
	/// </summary>
	static void Write(KeyValuePair<byte, UserPurchase> v, ProtoWriter w)
	{
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteByte(v.Key, w); }
		if (v.Value != null) WriteSub(2, v.Value, w, Write);
	}
	static KeyValuePair<byte, UserPurchase> Read(KeyValuePair<byte, UserPurchase> v, ProtoReader r)
	{
		byte a0 = v.Key;
		UserPurchase a1 = v.Value;
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: a0 = r.ReadByte(); break;
				case 2: a1 = ReadSub(a1, r, Read); break;
				default: r.SkipField(); break;
			}
		return new KeyValuePair<byte, UserPurchase>(a0, a1);
	}
	/// <summary>
	/// Int key and Int16 value, both omitted at zero.
	/// </summary>
	static void Write(KeyValuePair<int, short> v, ProtoWriter w)
	{
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32(v.Key, w); }
		if (v.Value != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt16(v.Value, w); }
	}
	static KeyValuePair<int, short> Read(KeyValuePair<int, short> v, ProtoReader r)
	{
		int a0 = v.Key;
		short a1 = v.Value;
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: a0 = r.ReadInt32(); break;
				case 2: a1 = r.ReadInt16(); break;
				default: r.SkipField(); break;
			}
		return new KeyValuePair<int, short>(a0, a1);
	}
	/// <summary>
	/// Both parts are Int16.
	/// </summary>
	static void Write(KeyValuePair<short, short> v, ProtoWriter w)
	{
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt16(v.Key, w); }
		if (v.Value != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt16(v.Value, w); }
	}
	static KeyValuePair<short, short> Read(KeyValuePair<short, short> v, ProtoReader r)
	{
		short a0 = v.Key;
		short a1 = v.Value;
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: a0 = r.ReadInt16(); break;
				case 2: a1 = r.ReadInt16(); break;
				default: r.SkipField(); break;
			}
		return new KeyValuePair<short, short>(a0, a1);
	}
	/// <summary>
	/// Here the date is omitted when it equals default(DateTime), unlike the DateTime fields of
	/// messages and changes, so such an entry reads back with the default date from the seeded
	/// local.
	/// </summary>
	static void Write(KeyValuePair<short, System.DateTime> v, ProtoWriter w)
	{
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt16(v.Key, w); }
		if (v.Value != default(System.DateTime)) { ProtoWriter.WriteFieldHeader(2, WireType.String, w); BclHelpers.WriteDateTime(v.Value, w); }
	}
	/// <summary>
	/// The date local starts from v.Value, which is the default date when called from ReadSubList.
	/// </summary>
	static KeyValuePair<short, System.DateTime> Read(KeyValuePair<short, System.DateTime> v, ProtoReader r)
	{
		short a0 = v.Key;
		System.DateTime a1 = v.Value;
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: a0 = r.ReadInt16(); break;
				case 2: a1 = BclHelpers.ReadDateTime(r); break;
				default: r.SkipField(); break;
			}
		return new KeyValuePair<short, System.DateTime>(a0, a1);
	}
	/// <summary>
	/// Byte key and Int16 value.
	/// </summary>
	static void Write(KeyValuePair<byte, short> v, ProtoWriter w)
	{
		if (v.Key != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteByte(v.Key, w); }
		if (v.Value != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, w); ProtoWriter.WriteInt16(v.Value, w); }
	}
	static KeyValuePair<byte, short> Read(KeyValuePair<byte, short> v, ProtoReader r)
	{
		byte a0 = v.Key;
		short a1 = v.Value;
		int f;
		while ((f = r.ReadFieldHeader()) > 0)
			switch (f)
			{
				case 1: a0 = r.ReadByte(); break;
				case 2: a1 = r.ReadInt16(); break;
				default: r.SkipField(); break;
			}
		return new KeyValuePair<byte, short>(a0, a1);
	}
	/// <summary>
	/// Writes field 1 even for the zero member, like the other bare enum writers here.
	/// </summary>
	static void Write(UserPermission v, ProtoWriter w) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v, w); }
	/// <summary>
	/// Reads the value directly; the caller has already read the header.
	/// </summary>
	static UserPermission Read(UserPermission v, ProtoReader r) => (UserPermission)r.ReadInt32();
	/// <summary>
	/// Same bare-enum shape for UserFlag.
	/// </summary>
	static void Write(UserFlag v, ProtoWriter w) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, w); ProtoWriter.WriteInt32((int)v, w); }
	static UserFlag Read(UserFlag v, ProtoReader r) => (UserFlag)r.ReadInt32();
	/// <summary>
	/// A null Value writes an empty envelope, while an empty string writes a zero-length field 1.
	/// </summary>
	static void Write(EnvelopedObject<string> v, ProtoWriter w) => WriteEnveloped(v, w, WireType.String, ProtoWriter.WriteString);
	static EnvelopedObject<string> Read(EnvelopedObject<string> v, ProtoReader r) => ReadEnveloped(v, r, reader => reader.ReadString());
	/// <summary>
	/// The enum is written through a lambda that casts it to int, on a Variant header.
	/// </summary>
	static void Write(EnvelopedObject<UserPermission> v, ProtoWriter w) => WriteEnveloped(v, w, WireType.Variant, (value, writer) => ProtoWriter.WriteInt32((int)value, writer));
	static EnvelopedObject<UserPermission> Read(EnvelopedObject<UserPermission> v, ProtoReader r) => ReadEnveloped(v, r, reader => (UserPermission)reader.ReadInt32());
	/// <summary>
	/// The int envelope passes ProtoWriter.WriteInt32 directly as the value writer.
	/// </summary>
	static void Write(EnvelopedObject<int> v, ProtoWriter w) => WriteEnveloped(v, w, WireType.Variant, ProtoWriter.WriteInt32);
	static EnvelopedObject<int> Read(EnvelopedObject<int> v, ProtoReader r) => ReadEnveloped(v, r, reader => reader.ReadInt32());
	/// <summary>
	/// Short values go through WriteInt16 and are omitted at 0.
	/// </summary>
	static void Write(EnvelopedObject<short> v, ProtoWriter w) => WriteEnveloped(v, w, WireType.Variant, ProtoWriter.WriteInt16);
	static EnvelopedObject<short> Read(EnvelopedObject<short> v, ProtoReader r) => ReadEnveloped(v, r, reader => reader.ReadInt16());
	/// <summary>
	/// Not routed through WriteEnveloped: the date goes out on every call, so a default date is
	/// still sent as field 1, while the other envelopes drop their default.
	/// </summary>
	static void Write(EnvelopedObject<System.DateTime> v, ProtoWriter w)
	{
		CheckType(v);
		ProtoWriter.WriteFieldHeader(1, WireType.String, w); BclHelpers.WriteDateTime(v.Value, w);
	}
	/// <summary>
	/// Reads with the shared envelope reader, passing BclHelpers.ReadDateTime as the value reader.
	/// </summary>
	static EnvelopedObject<System.DateTime> Read(EnvelopedObject<System.DateTime> v, ProtoReader r) => ReadEnveloped(v, r, BclHelpers.ReadDateTime);
	/// <summary>
	/// Byte envelope through WriteByte, omitted at 0.
	/// </summary>
	static void Write(EnvelopedObject<byte> v, ProtoWriter w) => WriteEnveloped(v, w, WireType.Variant, ProtoWriter.WriteByte);
	static EnvelopedObject<byte> Read(EnvelopedObject<byte> v, ProtoReader r) => ReadEnveloped(v, r, reader => reader.ReadByte());
	/// <summary>
	/// Tutorial envelope: the enum is written as an int, and the reader casts the int back.
	/// </summary>
	static void Write(EnvelopedObject<UserTutorial> v, ProtoWriter w) => WriteEnveloped(v, w, WireType.Variant, (value, writer) => ProtoWriter.WriteInt32((int)value, writer));
	static EnvelopedObject<UserTutorial> Read(EnvelopedObject<UserTutorial> v, ProtoReader r) => ReadEnveloped(v, r, reader => (UserTutorial)reader.ReadInt32());
	/// <summary>
	/// UserFlag envelope in the same form.
	/// </summary>
	static void Write(EnvelopedObject<UserFlag> v, ProtoWriter w) => WriteEnveloped(v, w, WireType.Variant, (value, writer) => ProtoWriter.WriteInt32((int)value, writer));
	static EnvelopedObject<UserFlag> Read(EnvelopedObject<UserFlag> v, ProtoReader r) => ReadEnveloped(v, r, reader => (UserFlag)reader.ReadInt32());
	/// <summary>
	/// UserConfigFlag envelope in the same form; a value with no bits set leaves the envelope
	/// empty.
	/// </summary>
	static void Write(EnvelopedObject<UserConfigFlag> v, ProtoWriter w) => WriteEnveloped(v, w, WireType.Variant, (value, writer) => ProtoWriter.WriteInt32((int)value, writer));
}
