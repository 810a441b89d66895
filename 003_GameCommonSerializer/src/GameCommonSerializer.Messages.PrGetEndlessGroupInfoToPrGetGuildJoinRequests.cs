/*
 * Reads and writes a set of protobuf messages through the protobuf-net ProtoReader and ProtoWriter
 * APIs, with one static Read or Write overload per message type. Each Read loops over field
 * headers until the reader reports the end of the current message, builds the target instance only
 * when it is first needed, and routes unknown field numbers to SkipField. Repeated fields are read
 * as runs of length-delimited sub-items and appended to any list the target already holds. Each
 * Write rejects subclasses, then emits fields in ascending number order. Nested messages recurse
 * into the matching overload, wrapped in StartSubItem/EndSubItem tokens.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using GameCommon;
using GameCommon.Message;
public sealed partial class GameCommonSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills an existing PrGetEndlessGroupInfo, or a new one when __value is null, from the fields
    /// of the current message. It returns the instance it filled. Fields already set on a passed-in
    /// instance stay as they are unless the stream carries them, so a second read merges into the
    /// first.
    /// </summary>
    private static PrGetEndlessGroupInfo Read(PrGetEndlessGroupInfo __value, ProtoReader input) {
        int field;
        // ReadFieldHeader returns 0 at the end of the stream or at the end of the enclosing
        // sub-item, which ends the loop; any positive value is a field number to dispatch.
        while ((field = input.ReadFieldHeader()) > 0)
            switch(field) {
                case 1: {
                    // Each case creates the instance only on the first field it meets, so a
                    // caller-supplied object is reused and never replaced.
                    if(((object) __value) == null) {
                        __value = new PrGetEndlessGroupInfo();
                        // The new instance goes to ProtoReader.NoteObject before any of its fields
                        // are filled, so the reader knows about it from the start.
                        ProtoReader.NoteObject(__value, input);
                    }
                    int readInt32 = input.ReadInt32();
                    __value.LeagueId = readInt32;
                    break;
                }
                case 2: {
                    if(((object) __value) == null) {
                        __value = new PrGetEndlessGroupInfo();
                        ProtoReader.NoteObject(__value, input);
                    }
                    int readInt32 = input.ReadInt32();
                    __value.GroupId = readInt32;
                    break;
                }
                case 3: {
                    if(((object) __value) == null) {
                        __value = new PrGetEndlessGroupInfo();
                        ProtoReader.NoteObject(__value, input);
                    }
                    // Rank is nullable, and the value is wrapped so that a field present on the
                    // wire with value 0 reads back as 0 rather than as absent; if field 3 never
                    // appears, Rank keeps whatever it held before.
                    int? _Rank = new int?(input.ReadInt32());
                    __value.Rank = _Rank;
                    break;
                }
                case 4: {
                    if(((object) __value) == null) {
                        __value = new PrGetEndlessGroupInfo();
                        ProtoReader.NoteObject(__value, input);
                    }
                    int readInt32 = input.ReadInt32();
                    __value.MaxDistance = readInt32;
                    break;
                }
                case 5: {
                    if(((object) __value) == null) {
                        __value = new PrGetEndlessGroupInfo();
                        ProtoReader.NoteObject(__value, input);
                    }
                    int readInt32 = input.ReadInt32();
                    __value.AccumDistance = readInt32;
                    break;
                }
                case 6: {
                    if(((object) __value) == null) {
                        __value = new PrGetEndlessGroupInfo();
                        ProtoReader.NoteObject(__value, input);
                    }
                    int readInt32 = input.ReadInt32();
                    __value.PlayCount = readInt32;
                    break;
                }
                case 7: {
                    if(((object) __value) == null) {
                        __value = new PrGetEndlessGroupInfo();
                        ProtoReader.NoteObject(__value, input);
                    }
                    List<EndlessScore> value;
                    // list keeps the original reference so that the code can later tell whether a
                    // fresh list had to be created; items are appended to an existing list, never
                    // cleared first.
                    List<EndlessScore> list = value=__value.GroupUsers;
                    if(value == null)
                        value=new List<EndlessScore>();
                    // The current field number (7 here) is captured so the do-while below keeps
                    // consuming elements only while the next header repeats that same number.
                    int innerField0 = input.FieldNumber;
                    do {
                        var _value=value as List<EndlessScore>;
                        SubItemToken token = ProtoReader.StartSubItem(input);
                        // A null target makes each element a new EndlessScore; the sub-item token
                        // limits that nested Read to the element's own bytes, so its header loop
                        // stops at the element's end.
                        EndlessScore __v = Read((EndlessScore) null, input);
                        ProtoReader.EndSubItem(token, input);
                        _value.Add(__v);
                    } while(input.TryReadFieldHeader(innerField0));
                    // The setter runs only when the property was null and a new list was built;
                    // otherwise the items were already added in place.
                    if(((object) list) != ((object) value))
                        __value.GroupUsers=value;
                    break;
                }
                case 8: {
                    if(((object) __value) == null) {
                        __value = new PrGetEndlessGroupInfo();
                        ProtoReader.NoteObject(__value, input);
                    }
                    List<EndlessScore> value;
                    List<EndlessScore> list = value=__value.Friends;
                    if(value == null)
                        value=new List<EndlessScore>();
                    int innerField0 = input.FieldNumber;
                    do {
                        var _value=value as List<EndlessScore>;
                        SubItemToken token = ProtoReader.StartSubItem(input);
                        EndlessScore __v = Read((EndlessScore) null, input);
                        ProtoReader.EndSubItem(token, input);
                        _value.Add(__v);
                    } while(input.TryReadFieldHeader(innerField0));
                    if(((object) list) != ((object) value))
                        __value.Friends=value;
                    break;
                }
                // Field numbers 9 to 11 have no case here and fall through to default, where they
                // are skipped like any other unknown number.
                case 12: {
                    if(((object) __value) == null) {
                        __value = new PrGetEndlessGroupInfo();
                        ProtoReader.NoteObject(__value, input);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(input);
                    // The existing GuildLeagueKey is passed in so the nested Read merges new
                    // fields into it; if the property was null, the nested Read builds a new key.
                    GuildLeagueKey guildLeagueKey = __value.GuildLeagueKey;
                    GuildLeagueKey __vr = Read(guildLeagueKey, input);
                    ProtoReader.EndSubItem(token, input);
                    GuildLeagueKey value = __vr;
                    // The nested Read returns an instance even for an empty sub-message, so this
                    // branch assigns a key whenever field 12 appears.
                    if(((object) value) != null)
                        __value.GuildLeagueKey = value;
                    break;
                }
                case 13: {
                    if(((object) __value) == null) {
                        __value = new PrGetEndlessGroupInfo();
                        ProtoReader.NoteObject(__value, input);
                    }
                    List<GuildScore> value;
                    List<GuildScore> list = value=__value.GuildScores;
                    if(value == null)
                        value=new List<GuildScore>();
                    int innerField0 = input.FieldNumber;
                    do {
                        var _value=value as List<GuildScore>;
                        SubItemToken token = ProtoReader.StartSubItem(input);
                        GuildScore __v = Read((GuildScore) null, input);
                        ProtoReader.EndSubItem(token, input);
                        _value.Add(__v);
                    } while(input.TryReadFieldHeader(innerField0));
                    if(((object) list) != ((object) value))
                        __value.GuildScores=value;
                    break;
                }
                // Unknown fields still force the instance to exist, then SkipField discards their
                // payload according to their wire type, so newer senders with extra fields remain
                // readable.
                default: {
                    if(((object) __value) == null) {
                        __value = new PrGetEndlessGroupInfo();
                        ProtoReader.NoteObject(__value, input);
                    }
                    input.SkipField ();
                    break;
                }
            }
        // A message with no fields at all, or a zero-length sub-item, still yields a non-null
        // instance, so callers never receive null from this Read.
        if(((object) __value) == null) {
            __value = new PrGetEndlessGroupInfo();
            ProtoReader.NoteObject(__value, input);
        }
        return __value;
    }
    
    /// <summary>
    /// Writes the fields of a PrGetEventRegionRankings to output; the caller is expected to have
    /// opened any enclosing sub-item already.
    /// </summary>
    private static void Write(PrGetEventRegionRankings __value, ProtoWriter output) {
        // Only the exact type is accepted; a derived instance triggers ThrowUnexpectedSubtype,
        // because only the base type's fields would otherwise be written.
        if(((object) __value).GetType() != typeof(PrGetEventRegionRankings))
            TypeModel.ThrowUnexpectedSubtype(typeof(PrGetEventRegionRankings), ((object) __value).GetType());
        {
            // Nullable fields are written only when they hold a value. MyRanking = 0 still emits
            // field 1 with value 0, while null emits nothing.
            if(((int?) __value.MyRanking).HasValue) {
                int memberValue = (int)(int?) __value.MyRanking;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, output);
                ProtoWriter.WriteInt32(memberValue, output);
            }
        }
        {
            if(((int?) __value.MyScore).HasValue) {
                int memberValue = (int)(int?) __value.MyScore;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, output);
                ProtoWriter.WriteInt32(memberValue, output);
            }
        }
        {
            int memberValue = __value.TotalRankingCount;
            // Plain ints are omitted when zero. TotalRankingCount = 0 writes nothing, and the
            // reader then leaves its default in place, which round-trips to 0 on a fresh object.
            if(memberValue!=((int) 0)) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, output);
                ProtoWriter.WriteInt32(memberValue, output);
            }
        }
        {
            List<EventRegionPlayData> collection = __value.Rankings;
            // A null list writes nothing; an empty list writes nothing too, so a reader cannot
            // tell the two apart and leaves its own list untouched.
            if(collection != null) {
                List<EventRegionPlayData> list = collection as List<EventRegionPlayData>;
                foreach (EventRegionPlayData value in list) {
                    // Each element gets its own field-4 header with the length-delimited wire
                    // type, so a list of three items becomes three separate field-4 records that
                    // the reader's do-while loop collects.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, output);
                    // StartSubItem returns a token that EndSubItem uses to close the element and
                    // fix up its length prefix; the two calls must pair around the nested Write.
                    SubItemToken token = ProtoWriter.StartSubItem(value, output);
                    // Overload resolution on the element's static type picks the
                    // EventRegionPlayData writer, which applies its own exact-type check.
                    Write(value, output);
                    ProtoWriter.EndSubItem(token, output);
                }
            }
        }
        {
            List<EventRegionPlayData> collection = __value.TopRankings;
            if(collection != null) {
                List<EventRegionPlayData> list = collection as List<EventRegionPlayData>;
                foreach (EventRegionPlayData value in list) {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, output);
                    SubItemToken token = ProtoWriter.StartSubItem(value, output);
                    Write(value, output);
                    ProtoWriter.EndSubItem(token, output);
                }
            }
        }
    }
    /// <summary>
    /// Reads a PrGetEventRegionRankings in the same merge-into-existing manner as the other Read
    /// overloads, creating the instance lazily and never returning null.
    /// </summary>
    private static PrGetEventRegionRankings Read(PrGetEventRegionRankings __value, ProtoReader input) {
        int field;
        while ((field = input.ReadFieldHeader()) > 0)
            switch(field) {
                case 1: {
                    if(((object) __value) == null) {
                        __value = new PrGetEventRegionRankings();
                        ProtoReader.NoteObject(__value, input);
                    }
                    // Both MyRanking and MyScore are nullable, so their presence on the wire, not
                    // their value, decides whether they are set.
                    int? _MyRanking = new int?(input.ReadInt32());
                    __value.MyRanking = _MyRanking;
                    break;
                }
                case 2: {
                    if(((object) __value) == null) {
                        __value = new PrGetEventRegionRankings();
                        ProtoReader.NoteObject(__value, input);
                    }
                    int? _MyScore = new int?(input.ReadInt32());
                    __value.MyScore = _MyScore;
                    break;
                }
                case 3: {
                    if(((object) __value) == null) {
                        __value = new PrGetEventRegionRankings();
                        ProtoReader.NoteObject(__value, input);
                    }
                    // TotalRankingCount is overwritten whenever field 3 appears; if it is absent,
                    // which is also the case when the writer held 0, the prior value is kept.
                    int readInt32 = input.ReadInt32();
                    __value.TotalRankingCount = readInt32;
                    break;
                }
                case 4: {
                    if(((object) __value) == null) {
                        __value = new PrGetEventRegionRankings();
                        ProtoReader.NoteObject(__value, input);
                    }
                    List<EventRegionPlayData> value;
                    // Rankings are appended to the existing list, so reading two messages into one
                    // object concatenates their rankings.
                    List<EventRegionPlayData> list = value=__value.Rankings;
                    if(value == null)
                        value=new List<EventRegionPlayData>();
                    int innerField0 = input.FieldNumber;
                    do {
                        var _value=value as List<EventRegionPlayData>;
                        SubItemToken token = ProtoReader.StartSubItem(input);
                        EventRegionPlayData __v = Read((EventRegionPlayData) null, input);
                        ProtoReader.EndSubItem(token, input);
                        _value.Add(__v);
                    } while(input.TryReadFieldHeader(innerField0));
                    if(((object) list) != ((object) value))
                        __value.Rankings=value;
                    break;
                }
                case 5: {
                    if(((object) __value) == null) {
                        __value = new PrGetEventRegionRankings();
                        ProtoReader.NoteObject(__value, input);
                    }
                    List<EventRegionPlayData> value;
                    List<EventRegionPlayData> list = value=__value.TopRankings;
                    if(value == null)
                        value=new List<EventRegionPlayData>();
                    // TopRankings uses field 5 and its own list, and follows the same
                    // run-collecting loop as Rankings.
                    int innerField0 = input.FieldNumber;
                    do {
                        var _value=value as List<EventRegionPlayData>;
                        SubItemToken token = ProtoReader.StartSubItem(input);
                        EventRegionPlayData __v = Read((EventRegionPlayData) null, input);
                        ProtoReader.EndSubItem(token, input);
                        _value.Add(__v);
                    } while(input.TryReadFieldHeader(innerField0));
                    if(((object) list) != ((object) value))
                        __value.TopRankings=value;
                    break;
                }
                // Field numbers other than 1 to 5 are skipped without being stored.
                default: {
                    if(((object) __value) == null) {
                        __value = new PrGetEventRegionRankings();
                        ProtoReader.NoteObject(__value, input);
                    }
                    input.SkipField ();
                    break;
                }
            }
        // A message carrying no fields still produces a fresh PrGetEventRegionRankings.
        if(((object) __value) == null) {
            __value = new PrGetEventRegionRankings();
            ProtoReader.NoteObject(__value, input);
        }
        return __value;
    }
    /// <summary>
    /// Writes the single nested Instance as field 1, or nothing when it is null.
    /// </summary>
    private static void Write(PrGetFriendRaidInstance __value, ProtoWriter output) {
        if(((object) __value).GetType() != typeof(PrGetFriendRaidInstance))
            TypeModel.ThrowUnexpectedSubtype(typeof(PrGetFriendRaidInstance), ((object) __value).GetType());
        {
            FriendRaidData collection = __value.Instance;
            // When Instance is null the whole message is empty on the wire, and the matching Read
            // then returns an object whose Instance is untouched.
            if(collection != null) {
                FriendRaidData value = collection as FriendRaidData;
                ProtoWriter.WriteFieldHeader(1, WireType.String, output);
                SubItemToken token = ProtoWriter.StartSubItem(value, output);
                Write(value, output);
                ProtoWriter.EndSubItem(token, output);
            }
        }
    }
    /// <summary>
    /// Reads PrGetFriendRaidInstance, merging field 1 into the existing Instance when one is
    /// present.
    /// </summary>
    private static PrGetFriendRaidInstance Read(PrGetFriendRaidInstance __value, ProtoReader input) {
        int field;
        while ((field = input.ReadFieldHeader()) > 0)
            switch(field) {
                case 1: {
                    if(((object) __value) == null) {
                        __value = new PrGetFriendRaidInstance();
                        ProtoReader.NoteObject(__value, input);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(input);
                    // The current Instance, which may be null, is handed to the nested Read so
                    // repeated field-1 records merge into one object instead of replacing it.
                    FriendRaidData instance = __value.Instance;
                    FriendRaidData __vr = Read(instance, input);
                    ProtoReader.EndSubItem(token, input);
                    FriendRaidData value = __vr;
                    // The nested Read never returns null, so field 1 on the wire always leaves
                    // Instance set.
                    if(((object) value) != null)
                        __value.Instance = value;
                    break;
                }
                default: {
                    if(((object) __value) == null) {
                        __value = new PrGetFriendRaidInstance();
                        ProtoReader.NoteObject(__value, input);
                    }
                    input.SkipField ();
                    break;
                }
            }
        if(((object) __value) == null) {
            __value = new PrGetFriendRaidInstance();
            ProtoReader.NoteObject(__value, input);
        }
        return __value;
    }
    /// <summary>
    /// Writes each FriendRaidData in Instances as its own field-1 sub-item, in list order.
    /// </summary>
    private static void Write(PrGetFriendRaidInstanceList __value, ProtoWriter output) {
        if(((object) __value).GetType() != typeof(PrGetFriendRaidInstanceList))
            TypeModel.ThrowUnexpectedSubtype(typeof(PrGetFriendRaidInstanceList), ((object) __value).GetType());
        {
            List<FriendRaidData> collection = __value.Instances;
            if(collection != null) {
                List<FriendRaidData> list = collection as List<FriendRaidData>;
                foreach (FriendRaidData value in list) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, output);
                    SubItemToken token = ProtoWriter.StartSubItem(value, output);
                    Write(value, output);
                    ProtoWriter.EndSubItem(token, output);
                }
            }
        }
    }
    /// <summary>
    /// Reads PrGetFriendRaidInstanceList, appending every field-1 sub-item to Instances.
    /// </summary>
    private static PrGetFriendRaidInstanceList Read(PrGetFriendRaidInstanceList __value, ProtoReader input) {
        int field;
        while ((field = input.ReadFieldHeader()) > 0)
            switch(field) {
                case 1: {
                    if(((object) __value) == null) {
                        __value = new PrGetFriendRaidInstanceList();
                        ProtoReader.NoteObject(__value, input);
                    }
                    List<FriendRaidData> value;
                    List<FriendRaidData> list = value=__value.Instances;
                    if(value == null)
                        value=new List<FriendRaidData>();
                    int innerField0 = input.FieldNumber;
                    // Each pass reads one element in its own sub-item, and the loop repeats while
                    // the next header is again field 1.
                    do {
                        var _value=value as List<FriendRaidData>;
                        SubItemToken token = ProtoReader.StartSubItem(input);
                        FriendRaidData __v = Read((FriendRaidData) null, input);
                        ProtoReader.EndSubItem(token, input);
                        _value.Add(__v);
                    } while(input.TryReadFieldHeader(innerField0));
                    if(((object) list) != ((object) value))
                        __value.Instances=value;
                    break;
                }
                default: {
                    if(((object) __value) == null) {
                        __value = new PrGetFriendRaidInstanceList();
                        ProtoReader.NoteObject(__value, input);
                    }
                    input.SkipField ();
                    break;
                }
            }
        if(((object) __value) == null) {
            __value = new PrGetFriendRaidInstanceList();
            ProtoReader.NoteObject(__value, input);
        }
        return __value;
    }
    /// <summary>
    /// Writes PrGetGuildData as one optional nested Guild (field 1) followed by three repeated
    /// lists in fields 2, 3 and 4.
    /// </summary>
    private static void Write(PrGetGuildData __value, ProtoWriter output) {
        if(((object) __value).GetType() != typeof(PrGetGuildData))
            TypeModel.ThrowUnexpectedSubtype(typeof(PrGetGuildData), ((object) __value).GetType());
        {
            GuildDigestData collection = __value.Guild;
            if(collection != null) {
                GuildDigestData value = collection as GuildDigestData;
                ProtoWriter.WriteFieldHeader(1, WireType.String, output);
                SubItemToken token = ProtoWriter.StartSubItem(value, output);
                Write(value, output);
                ProtoWriter.EndSubItem(token, output);
            }
        }
        {
            // GuildMembers, JoinRequests and UserJoinRequests each write one header and one
            // sub-item per element, and a null list is skipped.
            List<GuildMemberDigest> collection = __value.GuildMembers;
            if(collection != null) {
                List<GuildMemberDigest> list = collection as List<GuildMemberDigest>;
                foreach (GuildMemberDigest value in list) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, output);
                    SubItemToken token = ProtoWriter.StartSubItem(value, output);
                    Write(value, output);
                    ProtoWriter.EndSubItem(token, output);
                }
            }
        }
        {
            List<GuildJoinRequest> collection = __value.JoinRequests;
            if(collection != null) {
                List<GuildJoinRequest> list = collection as List<GuildJoinRequest>;
                foreach (GuildJoinRequest value in list) {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, output);
                    SubItemToken token = ProtoWriter.StartSubItem(value, output);
                    Write(value, output);
                    ProtoWriter.EndSubItem(token, output);
                }
            }
        }
        {
            List<GuildUserJoinRequest> collection = __value.UserJoinRequests;
            if(collection != null) {
                List<GuildUserJoinRequest> list = collection as List<GuildUserJoinRequest>;
                foreach (GuildUserJoinRequest value in list) {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, output);
                    SubItemToken token = ProtoWriter.StartSubItem(value, output);
                    Write(value, output);
                    ProtoWriter.EndSubItem(token, output);
                }
            }
        }
    }
    /// <summary>
    /// Reads PrGetGuildData, merging Guild into any existing value and appending to the three
    /// lists.
    /// </summary>
    private static PrGetGuildData Read(PrGetGuildData __value, ProtoReader input) {
        int field;
        while ((field = input.ReadFieldHeader()) > 0)
            switch(field) {
                case 1: {
                    if(((object) __value) == null) {
                        __value = new PrGetGuildData();
                        ProtoReader.NoteObject(__value, input);
                    }
                    SubItemToken token = ProtoReader.StartSubItem(input);
                    // Passing the current Guild lets later field-1 records add to the same
                    // GuildDigestData rather than replacing it.
                    GuildDigestData guild = __value.Guild;
                    GuildDigestData __vr = Read(guild, input);
                    ProtoReader.EndSubItem(token, input);
                    GuildDigestData value = __vr;
                    if(((object) value) != null)
                        __value.Guild = value;
                    break;
                }
                case 2: {
                    if(((object) __value) == null) {
                        __value = new PrGetGuildData();
                        ProtoReader.NoteObject(__value, input);
                    }
                    List<GuildMemberDigest> value;
                    List<GuildMemberDigest> list = value=__value.GuildMembers;
                    if(value == null)
                        value=new List<GuildMemberDigest>();
                    int innerField0 = input.FieldNumber;
                    do {
                        var _value=value as List<GuildMemberDigest>;
                        SubItemToken token = ProtoReader.StartSubItem(input);
                        GuildMemberDigest __v = Read((GuildMemberDigest) null, input);
                        ProtoReader.EndSubItem(token, input);
                        _value.Add(__v);
                    } while(input.TryReadFieldHeader(innerField0));
                    if(((object) list) != ((object) value))
                        __value.GuildMembers=value;
                    break;
                }
                case 3: {
                    if(((object) __value) == null) {
                        __value = new PrGetGuildData();
                        ProtoReader.NoteObject(__value, input);
                    }
                    List<GuildJoinRequest> value;
                    // JoinRequests is filled from field 3, and like the other lists it is created
                    // only if the property is null.
                    List<GuildJoinRequest> list = value=__value.JoinRequests;
                    if(value == null)
                        value=new List<GuildJoinRequest>();
                    int innerField0 = input.FieldNumber;
                    do {
                        var _value=value as List<GuildJoinRequest>;
                        SubItemToken token = ProtoReader.StartSubItem(input);
                        GuildJoinRequest __v = Read((GuildJoinRequest) null, input);
                        ProtoReader.EndSubItem(token, input);
                        _value.Add(__v);
                    } while(input.TryReadFieldHeader(innerField0));
                    if(((object) list) != ((object) value))
                        __value.JoinRequests=value;
                    break;
                }
                case 4: {
                    if(((object) __value) == null) {
                        __value = new PrGetGuildData();
                        ProtoReader.NoteObject(__value, input);
                    }
                    List<GuildUserJoinRequest> value;
                    List<GuildUserJoinRequest> list = value=__value.UserJoinRequests;
                    if(value == null)
                        value=new List<GuildUserJoinRequest>();
                    int innerField0 = input.FieldNumber;
                    do {
                        var _value=value as List<GuildUserJoinRequest>;
                        SubItemToken token = ProtoReader.StartSubItem(input);
                        GuildUserJoinRequest __v = Read((GuildUserJoinRequest) null, input);
                        ProtoReader.EndSubItem(token, input);
                        _value.Add(__v);
                    } while(input.TryReadFieldHeader(innerField0));
                    if(((object) list) != ((object) value))
                        __value.UserJoinRequests=value;
                    break;
                }
                default: {
                    if(((object) __value) == null) {
                        __value = new PrGetGuildData();
                        ProtoReader.NoteObject(__value, input);
                    }
                    input.SkipField ();
                    break;
                }
            }
        // An empty PrGetGuildData message yields a new instance whose lists and Guild are left at
        // their constructor defaults.
        if(((object) __value) == null) {
            __value = new PrGetGuildData();
            ProtoReader.NoteObject(__value, input);
        }
        return __value;
    }
    /// <summary>
    /// Writes every GuildDigestData in GuildList as a repeated field-1 sub-item, or nothing when
    /// the list is null.
    /// </summary>
    private static void Write(PrGetGuildDigests __value, ProtoWriter output) {
        if(((object) __value).GetType() != typeof(PrGetGuildDigests))
            TypeModel.ThrowUnexpectedSubtype(typeof(PrGetGuildDigests), ((object) __value).GetType());
        {
            List<GuildDigestData> collection = __value.GuildList;
            if(collection != null) {
                List<GuildDigestData> list = collection as List<GuildDigestData>;
                foreach (GuildDigestData value in list) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, output);
                    SubItemToken token = ProtoWriter.StartSubItem(value, output);
                    Write(value, output);
                    ProtoWriter.EndSubItem(token, output);
                }
            }
        }
    }
    /// <summary>
    /// Reads PrGetGuildDigests, appending each field-1 sub-item to GuildList and skipping all other
    /// field numbers.
    /// </summary>
    private static PrGetGuildDigests Read(PrGetGuildDigests __value, ProtoReader input) {
        int field;
        while ((field = input.ReadFieldHeader()) > 0)
            switch(field) {
                case 1: {
                    if(((object) __value) == null) {
                        __value = new PrGetGuildDigests();
                        ProtoReader.NoteObject(__value, input);
                    }
                    List<GuildDigestData> value;
                    List<GuildDigestData> list = value=__value.GuildList;
                    if(value == null)
                        value=new List<GuildDigestData>();
                    int innerField0 = input.FieldNumber;
                    do {
                        var _value=value as List<GuildDigestData>;
                        SubItemToken token = ProtoReader.StartSubItem(input);
                        GuildDigestData __v = Read((GuildDigestData) null, input);
                        ProtoReader.EndSubItem(token, input);
                        _value.Add(__v);
                    } while(input.TryReadFieldHeader(innerField0));
                    if(((object) list) != ((object) value))
                        __value.GuildList=value;
                    break;
                }
                default: {
                    if(((object) __value) == null) {
                        __value = new PrGetGuildDigests();
                        ProtoReader.NoteObject(__value, input);
                    }
                    input.SkipField ();
                    break;
                }
            }
        // Returns a new PrGetGuildDigests when the input held no fields and no instance was passed
        // in.
        if(((object) __value) == null) {
            __value = new PrGetGuildDigests();
            ProtoReader.NoteObject(__value, input);
        }
        return __value;
    }
    /// <summary>
    /// Writes the Requests list of a PrGetGuildJoinRequests as repeated field-1 sub-items after the
    /// exact-type check.
    /// </summary>
    private static void Write(PrGetGuildJoinRequests __value, ProtoWriter output) {
        if(((object) __value).GetType() != typeof(PrGetGuildJoinRequests))
            TypeModel.ThrowUnexpectedSubtype(typeof(PrGetGuildJoinRequests), ((object) __value).GetType());
        {
            List<GuildJoinRequest> collection = __value.Requests;
            if(collection != null) {
                List<GuildJoinRequest> list = collection as List<GuildJoinRequest>;
                foreach (GuildJoinRequest value in list) {
                    // Each request is framed separately, so a reader's run of field-1 headers
                    // rebuilds the list in the same order.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, output);
                    SubItemToken token = ProtoWriter.StartSubItem(value, output);
                    Write(value, output);
                    ProtoWriter.EndSubItem(token, output);
                }
            }
        }
    }
}
