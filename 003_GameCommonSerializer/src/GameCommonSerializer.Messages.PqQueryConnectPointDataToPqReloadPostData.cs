/*
 * Serializes and deserializes a set of request message types to and from the protocol buffer wire
 * format, with one Write and one Read overload per type, each in its own piece of this partial
 * TypeModel class. Each Write first rejects subclasses. It then emits only the fields that differ
 * from their zero, false, null or None value, each as a field header followed by the value. Each
 * Read loops over field headers until the reader reports none left, creates the message on the
 * first header, fills properties by field number and skips any number it does not map. Nested
 * items, map entries and list elements go through other Write and Read overloads of this class,
 * bracketed by sub-item tokens that must be started and ended in pairs.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

#pragma warning disable 1591

// ReSharper disable all
// PqQueryConnectPointData
public sealed partial class GameCommonSerializer : TypeModel
{
	/// <summary>
	/// No fields are written for this message, so its encoding is an empty body once the exact-type
	/// check passes.
	/// </summary>
	private static void Write(global::GameCommon.Message.PqQueryConnectPointData instance, ProtoWriter writer) {
		// The runtime type must match exactly; a derived instance would otherwise be written with
		// this type's layout, so ThrowUnexpectedSubtype stops it instead.
		if(instance.GetType()!=typeof(global::GameCommon.Message.PqQueryConnectPointData))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqQueryConnectPointData), instance.GetType());
	}
	/// <summary>
	/// A null instance means a fresh object is built, while a non-null one is returned as given
	/// because no fields are mapped.
	/// </summary>
	private static global::GameCommon.Message.PqQueryConnectPointData Read(global::GameCommon.Message.PqQueryConnectPointData instance, ProtoReader reader) {
		int num;
		// ReadFieldHeader returns 0 or less at the end of the message or sub-item, which ends the
		// loop; with no cases mapped, every header found here lands in default.
		while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
			// The object is created and registered through NoteObject on the first header, so the
			// reader's object tracking knows it before the rest of the body is consumed.
			default: if(instance==null){instance=new global::GameCommon.Message.PqQueryConnectPointData();ProtoReader.NoteObject(instance, reader);}
				// SkipField consumes the unknown field's value according to its wire type, which
				// leaves the reader positioned on the next header.
				reader.SkipField();
				break;
		}
		// Covers an empty body: the loop never ran, so the object is created here, and Read
		// therefore never returns null.
		if(instance==null){instance=new global::GameCommon.Message.PqQueryConnectPointData();ProtoReader.NoteObject(instance, reader);}return instance;
	}
}
// PqQuickPlayFriendRaid
public sealed partial class GameCommonSerializer : TypeModel
{
	/// <summary>
	/// Writes up to four scalar fields numbered 1 to 4, each skipped when zero, so an all-zero
	/// message encodes to zero bytes and reads back as defaults.
	/// </summary>
	private static void Write(global::GameCommon.Message.PqQuickPlayFriendRaid instance, ProtoWriter writer) {
		if(instance.GetType()!=typeof(global::GameCommon.Message.PqQuickPlayFriendRaid))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqQuickPlayFriendRaid), instance.GetType());

		// Copying the property into a local reads its getter once for both the zero test and the
		// write.
		int StageIdLocal = instance.StageId;
		if (StageIdLocal != 0) {
			// The header comes before the value: field 1 with Variant wire type. For example,
			// StageId 300 becomes header byte 0x08 followed by varint bytes 0xAC 0x02, and a
			// negative value takes ten bytes because Int32 varints are sign-extended to 64 bits.
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(StageIdLocal, writer);
		}

		int InstanceIdLocal = instance.InstanceId;
		if (InstanceIdLocal != 0) {
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(InstanceIdLocal, writer);
		}

		// TeamId is a byte but still goes out as a varint, so values 128 to 255 take two bytes
		// after the header.
		byte TeamIdLocal = instance.TeamId;
		if (TeamIdLocal != 0) {
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteByte(TeamIdLocal, writer);
		}

		int EnterableRaidCountLocal = instance.EnterableRaidCount;
		if (EnterableRaidCountLocal != 0) {
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(EnterableRaidCountLocal, writer);
		}
	}
	/// <summary>
	/// Fields may arrive in any order and may repeat; each case overwrites its property, so the
	/// last occurrence of a number wins.
	/// </summary>
	private static global::GameCommon.Message.PqQuickPlayFriendRaid Read(global::GameCommon.Message.PqQuickPlayFriendRaid instance, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
			case 1:
				// Every case repeats the lazy creation so that whichever field arrives first
				// creates and registers the object.
				if(instance==null){global::GameCommon.Message.PqQuickPlayFriendRaid ___StageId = new global::GameCommon.Message.PqQuickPlayFriendRaid();ProtoReader.NoteObject(___StageId, reader);instance=___StageId;}
				instance.StageId = reader.ReadInt32();
				break;
			case 2:
				if(instance==null){global::GameCommon.Message.PqQuickPlayFriendRaid ___StageId = new global::GameCommon.Message.PqQuickPlayFriendRaid();ProtoReader.NoteObject(___StageId, reader);instance=___StageId;}
				instance.InstanceId = reader.ReadInt32();
				break;
			case 3:
				if(instance==null){global::GameCommon.Message.PqQuickPlayFriendRaid ___StageId = new global::GameCommon.Message.PqQuickPlayFriendRaid();ProtoReader.NoteObject(___StageId, reader);instance=___StageId;}
				instance.TeamId = reader.ReadByte();
				break;
			case 4:
				if(instance==null){global::GameCommon.Message.PqQuickPlayFriendRaid ___StageId = new global::GameCommon.Message.PqQuickPlayFriendRaid();ProtoReader.NoteObject(___StageId, reader);instance=___StageId;}
				instance.EnterableRaidCount = reader.ReadInt32();
				break;
			// Numbers other than 1 to 4 are skipped rather than rejected, so extra fields in the
			// input do not stop the read.
			default: if(instance==null){instance=new global::GameCommon.Message.PqQuickPlayFriendRaid();ProtoReader.NoteObject(instance, reader);}
				reader.SkipField();
				break;
		}
		if(instance==null){instance=new global::GameCommon.Message.PqQuickPlayFriendRaid();ProtoReader.NoteObject(instance, reader);}return instance;
	}
}
// PqQuickPlayGame
public sealed partial class GameCommonSerializer : TypeModel
{
	/// <summary>
	/// Writes fields 1 and 3 through 8, which mix scalars, a nested item and an enum; number 2 is
	/// not written.
	/// </summary>
	private static void Write(global::GameCommon.Message.PqQuickPlayGame instance, ProtoWriter writer) {
		if(instance.GetType()!=typeof(global::GameCommon.Message.PqQuickPlayGame))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqQuickPlayGame), instance.GetType());

		int StageIdLocal = instance.StageId;
		if (StageIdLocal != 0) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(StageIdLocal, writer);
		}

		byte TeamIdLocal = instance.TeamId;
		if (TeamIdLocal != 0) {
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteByte(TeamIdLocal, writer);
		}

		int CoplayUidLocal = instance.CoplayUid;
		if (CoplayUidLocal != 0) {
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(CoplayUidLocal, writer);
		}

		// Booleans are written only when true, because false is the default and is left off the
		// wire.
		bool CoplayQuickBonusLocal = instance.CoplayQuickBonus;
		if (CoplayQuickBonusLocal != false) {
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteBoolean(CoplayQuickBonusLocal, writer);
		}

		// The nested item is written as a length-delimited sub-message; the String wire type here
		// means length-prefixed, not text.
		global::GameCommon.Model.UserItem CoplayFriendItemLocal = instance.CoplayFriendItem;
		if (CoplayFriendItemLocal != null) {
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
			// EndSubItem uses this token to close the length-prefixed block opened here, so the
			// two calls must wrap exactly the nested Write.
			SubItemToken CoplayFriendItemToken = ProtoWriter.StartSubItem(CoplayFriendItemLocal, writer);

			// Overload resolution picks the UserItem Write of this class, which writes the item's
			// own fields inside the block.
			Write(CoplayFriendItemLocal, writer);
			ProtoWriter.EndSubItem(CoplayFriendItemToken, writer);
		}

		// The enum is written as an explicit wire number rather than its underlying integer, and
		// None is the default that is left off.
		global::GameCommon.Data.CoplayType CoplayTypeLocal = instance.CoplayType;
		if (CoplayTypeLocal != global::GameCommon.Data.CoplayType.None) {
			ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);

			// convert and write the enumeration
			switch((global::GameCommon.Data.CoplayType)CoplayTypeLocal)
			{
			case global::GameCommon.Data.CoplayType.None:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case global::GameCommon.Data.CoplayType.Group:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case global::GameCommon.Data.CoplayType.GuildMember:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case global::GameCommon.Data.CoplayType.Adventurer:
				ProtoWriter.WriteInt32(3, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, (object)CoplayTypeLocal);
				break;
			}
		}

		bool CoplayFriendSecondaryItemLocal = instance.CoplayFriendSecondaryItem;
		if (CoplayFriendSecondaryItemLocal != false) {
			ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteBoolean(CoplayFriendSecondaryItemLocal, writer);
		}
	}
	/// <summary>
	/// Cases follow the writer's field numbers; number 2 has no case and is skipped through default
	/// like any other unknown number.
	/// </summary>
	private static global::GameCommon.Message.PqQuickPlayGame Read(global::GameCommon.Message.PqQuickPlayGame instance, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
			case 1:
				if(instance==null){global::GameCommon.Message.PqQuickPlayGame ___StageId = new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(___StageId, reader);instance=___StageId;}
				instance.StageId = reader.ReadInt32();
				break;
			case 3:
				if(instance==null){global::GameCommon.Message.PqQuickPlayGame ___StageId = new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(___StageId, reader);instance=___StageId;}
				instance.TeamId = reader.ReadByte();
				break;
			case 4:
				if(instance==null){global::GameCommon.Message.PqQuickPlayGame ___StageId = new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(___StageId, reader);instance=___StageId;}
				instance.CoplayUid = reader.ReadInt32();
				break;
			case 5:
				if(instance==null){global::GameCommon.Message.PqQuickPlayGame ___StageId = new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(___StageId, reader);instance=___StageId;}
				instance.CoplayQuickBonus = reader.ReadBoolean();
				break;
			case 6:
				if(instance==null){global::GameCommon.Message.PqQuickPlayGame ___StageId = new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(___StageId, reader);instance=___StageId;}
				{ 
					// Limits the reader to the nested item's length, so the item's Read stops at
					// the end of the block instead of consuming fields of the outer message.
					SubItemToken CoplayFriendItemToken = ProtoReader.StartSubItem(reader);
						global::GameCommon.Model.UserItem CoplayFriendItemLocal = instance.CoplayFriendItem;
						// Passing the current CoplayFriendItem lets the nested Read fill an
						// existing item in place instead of replacing it.
						CoplayFriendItemLocal = Read(CoplayFriendItemLocal, reader);
					ProtoReader.EndSubItem(CoplayFriendItemToken, reader);
						// Only a non-null result is stored, so a null from the nested Read leaves
						// the property as it was.
						if (CoplayFriendItemLocal != null) {
							instance.CoplayFriendItem = CoplayFriendItemLocal;
						}
				}
				break;
			case 7:
				if(instance==null){global::GameCommon.Message.PqQuickPlayGame ___StageId = new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(___StageId, reader);instance=___StageId;}

				// read the enumeration
				{
					// Each wire number is mapped back to a member explicitly: 0 to 3 match the
					// writer, and any other number throws through ThrowEnumException rather than
					// storing an undefined value.
					int CoplayTypeValue = reader.ReadInt32();
					switch(CoplayTypeValue)
					{
					case 0:
						instance.CoplayType = global::GameCommon.Data.CoplayType.None;
						break;
					case 1:
						instance.CoplayType = global::GameCommon.Data.CoplayType.Group;
						break;
					case 2:
						instance.CoplayType = global::GameCommon.Data.CoplayType.GuildMember;
						break;
					case 3:
						instance.CoplayType = global::GameCommon.Data.CoplayType.Adventurer;
						break;
					default:
						reader.ThrowEnumException(typeof(global::GameCommon.Data.CoplayType), CoplayTypeValue);
						break;
					}
				}
				break;
			case 8:
				if(instance==null){global::GameCommon.Message.PqQuickPlayGame ___StageId = new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(___StageId, reader);instance=___StageId;}
				instance.CoplayFriendSecondaryItem = reader.ReadBoolean();
				break;
			default: if(instance==null){instance=new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(instance, reader);}
				reader.SkipField();
				break;
		}
		if(instance==null){instance=new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(instance, reader);}return instance;
	}
}
// PqRaiseItem
public sealed partial class GameCommonSerializer : TypeModel
{
	/// <summary>
	/// Writes the target id, then the material ids as a repeated, non-packed field in which each
	/// element gets its own field-2 header.
	/// </summary>
	private static void Write(global::GameCommon.Message.PqRaiseItem instance, ProtoWriter writer) {
		if(instance.GetType()!=typeof(global::GameCommon.Message.PqRaiseItem))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqRaiseItem), instance.GetType());

		int TargetItemIdLocal = instance.TargetItemId;
		if (TargetItemIdLocal != 0) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(TargetItemIdLocal, writer);
		}

		// A null list and an empty list both put no field 2 on the wire.
		List<int> MaterialItemIdsLocal = instance.MaterialItemIds;
		if (MaterialItemIdsLocal != null) {
			using (List<int>.Enumerator MaterialItemIdsEnum = MaterialItemIdsLocal.GetEnumerator()) {
				while (MaterialItemIdsEnum.MoveNext()) {
					int MaterialItemIdsValue = (int)MaterialItemIdsEnum.Current;
					// For example, ids [5, 7] produce 0x10 0x05 0x10 0x07, with the header
					// repeated before each value.
					ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
					ProtoWriter.WriteInt32(MaterialItemIdsValue, writer);
				}
			}
		}
	}
	private static global::GameCommon.Message.PqRaiseItem Read(global::GameCommon.Message.PqRaiseItem instance, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
			case 1:
				if(instance==null){global::GameCommon.Message.PqRaiseItem ___TargetItemId = new global::GameCommon.Message.PqRaiseItem();ProtoReader.NoteObject(___TargetItemId, reader);instance=___TargetItemId;}
				instance.TargetItemId = reader.ReadInt32();
				break;
			case 2:
				if(instance==null){global::GameCommon.Message.PqRaiseItem ___TargetItemId = new global::GameCommon.Message.PqRaiseItem();ProtoReader.NoteObject(___TargetItemId, reader);instance=___TargetItemId;}
				{
					List<int> MaterialItemIdsLocal = instance.MaterialItemIds;
					// Appends to the existing list when there is one; otherwise the values are
					// collected into a new list.
					List<int> __MaterialItemIdsLocal = MaterialItemIdsLocal ?? new List<int>();
					// Accepts both encodings of a repeated int: separate varint entries, as this
					// class writes them, or a packed length-delimited block signalled by the
					// String wire type.
					if (reader.WireType != global::ProtoBuf.WireType.String) {
						// This holds the field number, not a count; TryReadFieldHeader uses it to
						// keep reading while the next header is field 2 again.
						int MaterialItemIdsCount = reader.FieldNumber;

						// Consecutive field-2 entries are consumed in one pass; the loop stops at
						// the first other header, which TryReadFieldHeader leaves for the outer
						// loop to read.
						do {
							__MaterialItemIdsLocal.Add(reader.ReadInt32());
						} while (reader.TryReadFieldHeader(MaterialItemIdsCount));
					}else{
						SubItemToken MaterialItemIdsToken = ProtoReader.StartSubItem(reader);
						// Inside the packed block, values are read until the block's length is
						// used up.
						while (ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
							__MaterialItemIdsLocal.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(MaterialItemIdsToken, reader);
					}
					// A list filled in place needs no reassignment, so it is nulled and only a
					// newly built list is stored. For example, with MaterialItemIds null, entries
					// 5 and 7 give a new list [5, 7] that is assigned, while an existing [1]
					// becomes [1, 5, 7] in place.
					MaterialItemIdsLocal = ReferenceEquals(MaterialItemIdsLocal, __MaterialItemIdsLocal) ? null : __MaterialItemIdsLocal;
					if (MaterialItemIdsLocal != null) {
						instance.MaterialItemIds = MaterialItemIdsLocal;
					}
				}
				break;
			default: if(instance==null){instance=new global::GameCommon.Message.PqRaiseItem();ProtoReader.NoteObject(instance, reader);}
				reader.SkipField();
				break;
		}
		if(instance==null){instance=new global::GameCommon.Message.PqRaiseItem();ProtoReader.NoteObject(instance, reader);}return instance;
	}
}
// PqRaiseTank
public sealed partial class GameCommonSerializer : TypeModel
{
	/// <summary>
	/// Writes the single TankId field as field 1 only when it is non-zero.
	/// </summary>
	private static void Write(global::GameCommon.Message.PqRaiseTank instance, ProtoWriter writer) {
		if(instance.GetType()!=typeof(global::GameCommon.Message.PqRaiseTank))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqRaiseTank), instance.GetType());

		int TankIdLocal = instance.TankId;
		if (TankIdLocal != 0) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(TankIdLocal, writer);
		}
	}
	/// <summary>
	/// A body that is empty or holds only unknown fields returns an instance with TankId untouched.
	/// </summary>
	private static global::GameCommon.Message.PqRaiseTank Read(global::GameCommon.Message.PqRaiseTank instance, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
			case 1:
				if(instance==null){global::GameCommon.Message.PqRaiseTank ___TankId = new global::GameCommon.Message.PqRaiseTank();ProtoReader.NoteObject(___TankId, reader);instance=___TankId;}
				instance.TankId = reader.ReadInt32();
				break;
			default: if(instance==null){instance=new global::GameCommon.Message.PqRaiseTank();ProtoReader.NoteObject(instance, reader);}
				reader.SkipField();
				break;
		}
		if(instance==null){instance=new global::GameCommon.Message.PqRaiseTank();ProtoReader.NoteObject(instance, reader);}return instance;
	}
}
// PqRefillRaidStamina
public sealed partial class GameCommonSerializer : TypeModel
{
	/// <summary>
	/// Another message with no written fields: only the exact-type check runs.
	/// </summary>
	private static void Write(global::GameCommon.Message.PqRefillRaidStamina instance, ProtoWriter writer) {
		if(instance.GetType()!=typeof(global::GameCommon.Message.PqRefillRaidStamina))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqRefillRaidStamina), instance.GetType());
	}
	/// <summary>
	/// Every field in the body is skipped, so the result carries no values read from the stream.
	/// </summary>
	private static global::GameCommon.Message.PqRefillRaidStamina Read(global::GameCommon.Message.PqRefillRaidStamina instance, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
			default: if(instance==null){instance=new global::GameCommon.Message.PqRefillRaidStamina();ProtoReader.NoteObject(instance, reader);}
				reader.SkipField();
				break;
		}
		if(instance==null){instance=new global::GameCommon.Message.PqRefillRaidStamina();ProtoReader.NoteObject(instance, reader);}return instance;
	}
}
// PqRefillStamina
public sealed partial class GameCommonSerializer : TypeModel
{
	/// <summary>
	/// Same empty-message shape: the type check is the only work done.
	/// </summary>
	private static void Write(global::GameCommon.Message.PqRefillStamina instance, ProtoWriter writer) {
		if(instance.GetType()!=typeof(global::GameCommon.Message.PqRefillStamina))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqRefillStamina), instance.GetType());
	}
	/// <summary>
	/// The loop only skips input; the returned object is the given one or a new one registered with
	/// the reader.
	/// </summary>
	private static global::GameCommon.Message.PqRefillStamina Read(global::GameCommon.Message.PqRefillStamina instance, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
			default: if(instance==null){instance=new global::GameCommon.Message.PqRefillStamina();ProtoReader.NoteObject(instance, reader);}
				reader.SkipField();
				break;
		}
		if(instance==null){instance=new global::GameCommon.Message.PqRefillStamina();ProtoReader.NoteObject(instance, reader);}return instance;
	}
}
// PqRefreshFriendOnlineTimes
public sealed partial class GameCommonSerializer : TypeModel
{
	/// <summary>
	/// No fields are encoded; a mismatched runtime type is the only way this throws.
	/// </summary>
	private static void Write(global::GameCommon.Message.PqRefreshFriendOnlineTimes instance, ProtoWriter writer) {
		if(instance.GetType()!=typeof(global::GameCommon.Message.PqRefreshFriendOnlineTimes))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqRefreshFriendOnlineTimes), instance.GetType());
	}
	/// <summary>
	/// All input fields are skipped, and the instance is created lazily as in the other readers.
	/// </summary>
	private static global::GameCommon.Message.PqRefreshFriendOnlineTimes Read(global::GameCommon.Message.PqRefreshFriendOnlineTimes instance, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
			default: if(instance==null){instance=new global::GameCommon.Message.PqRefreshFriendOnlineTimes();ProtoReader.NoteObject(instance, reader);}
				reader.SkipField();
				break;
		}
		if(instance==null){instance=new global::GameCommon.Message.PqRefreshFriendOnlineTimes();ProtoReader.NoteObject(instance, reader);}return instance;
	}
}
// PqRegisterAuth
public sealed partial class GameCommonSerializer : TypeModel
{
	/// <summary>
	/// Writes the auth type enum, the token string and the auth map, in field order 1, 2, 3.
	/// </summary>
	private static void Write(global::GameCommon.Message.PqRegisterAuth instance, ProtoWriter writer) {
		if(instance.GetType()!=typeof(global::GameCommon.Message.PqRegisterAuth))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqRegisterAuth), instance.GetType());

		global::GameCommon.Data.AuthType AuthTypeLocal = instance.AuthType;
		// An underlying value of 0 counts as unset and is not written, so such a value never
		// reaches the switch below.
		if (AuthTypeLocal != ((global::GameCommon.Data.AuthType)0)) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);

			// convert and write the enumeration
			switch((global::GameCommon.Data.AuthType)AuthTypeLocal)
			{
			case global::GameCommon.Data.AuthType.Impersonation:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case global::GameCommon.Data.AuthType.Bot:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case global::GameCommon.Data.AuthType.Simple:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case global::GameCommon.Data.AuthType.Guest:
				ProtoWriter.WriteInt32(4, writer);
				break;
			case global::GameCommon.Data.AuthType.Google:
				ProtoWriter.WriteInt32(5, writer);
				break;
			case global::GameCommon.Data.AuthType.Facebook:
				ProtoWriter.WriteInt32(7, writer);
				break;
			case global::GameCommon.Data.AuthType.GameCenter:
				ProtoWriter.WriteInt32(8, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, (object)AuthTypeLocal);
				break;
			}
		}

		// A null token is omitted, while an empty string is written as field 2 with length zero,
		// so the reader receives "" rather than nothing.
		string AuthTokenLocal = instance.AuthToken;
		if (AuthTokenLocal != null) {
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(AuthTokenLocal, writer);
		}

		// Each map entry becomes its own field-3 sub-message; no entry count is written, and the
		// reader collects repeated headers instead.
		Dictionary<global::GameCommon.Data.AuthType, string> AuthMapLocal = instance.AuthMap;
		if (AuthMapLocal != null) {
			using (Dictionary<global::GameCommon.Data.AuthType, string>.Enumerator AuthMapEnum = AuthMapLocal.GetEnumerator()) {
				while (AuthMapEnum.MoveNext()) {
					KeyValuePair<global::GameCommon.Data.AuthType, string> AuthMapKvp = AuthMapEnum.Current;
					ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					// Null is given to StartSubItem instead of the pair, and the token only frames
					// the entry's length for EndSubItem.
					SubItemToken AuthMapToken = ProtoWriter.StartSubItem(null, writer);
					// The key/value overload of Write encodes this entry's key and value inside
					// the frame.
					Write(AuthMapKvp, writer);
					ProtoWriter.EndSubItem(AuthMapToken, writer);
				}
			}
		}
	}
	private static global::GameCommon.Message.PqRegisterAuth Read(global::GameCommon.Message.PqRegisterAuth instance, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
			case 1:
				if(instance==null){global::GameCommon.Message.PqRegisterAuth ___AuthType = new global::GameCommon.Message.PqRegisterAuth();ProtoReader.NoteObject(___AuthType, reader);instance=___AuthType;}

				// read the enumeration
				{
					// The wire number is mapped back to a member: 0 and 6 have no case and throw,
					// as do negative numbers and anything above 8.
					int AuthTypeValue = reader.ReadInt32();
					switch(AuthTypeValue)
					{
					case 1:
						instance.AuthType = global::GameCommon.Data.AuthType.Impersonation;
						break;
					case 2:
						instance.AuthType = global::GameCommon.Data.AuthType.Bot;
						break;
					case 3:
						instance.AuthType = global::GameCommon.Data.AuthType.Simple;
						break;
					case 4:
						instance.AuthType = global::GameCommon.Data.AuthType.Guest;
						break;
					case 5:
						instance.AuthType = global::GameCommon.Data.AuthType.Google;
						break;
					case 7:
						instance.AuthType = global::GameCommon.Data.AuthType.Facebook;
						break;
					case 8:
						instance.AuthType = global::GameCommon.Data.AuthType.GameCenter;
						break;
					default:
						reader.ThrowEnumException(typeof(global::GameCommon.Data.AuthType), AuthTypeValue);
						break;
					}
				}
				break;
			case 2:
				if(instance==null){global::GameCommon.Message.PqRegisterAuth ___AuthType = new global::GameCommon.Message.PqRegisterAuth();ProtoReader.NoteObject(___AuthType, reader);instance=___AuthType;}
				{
					// An empty string read here replaces any existing token, and the null test
					// only guards the assignment.
					string AuthTokenLocal = reader.ReadString();
					if (AuthTokenLocal != null) {
						instance.AuthToken = AuthTokenLocal;
					}
				}
				break;
			case 3:
				if(instance==null){global::GameCommon.Message.PqRegisterAuth ___AuthType = new global::GameCommon.Message.PqRegisterAuth();ProtoReader.NoteObject(___AuthType, reader);instance=___AuthType;}
				{
					Dictionary<global::GameCommon.Data.AuthType, string> AuthMapLocal = instance.AuthMap;
					// Merges entries into an existing dictionary; otherwise it starts a new one.
					Dictionary<global::GameCommon.Data.AuthType, string> __AuthMapLocal = AuthMapLocal ?? new Dictionary<global::GameCommon.Data.AuthType, string>();
					// Remembered so the loop keeps taking entries while the next header is field 3
					// again.
					int AuthMapField = reader.FieldNumber;
					do {
						SubItemToken __ProtobufKvp = ProtoReader.StartSubItem(reader);
						// Each entry is read starting from default(KeyValuePair), since a pair's
						// key and value are read-only and cannot be filled in place.
						KeyValuePair<global::GameCommon.Data.AuthType, string> AuthMapKvp = Read(default(KeyValuePair<global::GameCommon.Data.AuthType, string>), reader);
						// After the frame closes, the entry is added through ICollection.Add,
						// which throws on a key that is already present, whether it came from an
						// earlier entry or from a dictionary that was passed in.
						ProtoReader.EndSubItem(__ProtobufKvp, reader);
						((ICollection<KeyValuePair<global::GameCommon.Data.AuthType, string>>)__AuthMapLocal).Add(AuthMapKvp);
					} while (reader.TryReadFieldHeader(AuthMapField));
					// As with lists, a dictionary filled in place is not reassigned, and only a
					// newly created one is stored on the instance.
					AuthMapLocal = ReferenceEquals(AuthMapLocal, __AuthMapLocal) ? null : __AuthMapLocal;
					if (AuthMapLocal != null) {
						instance.AuthMap = AuthMapLocal;
					}
				}
				break;
			default: if(instance==null){instance=new global::GameCommon.Message.PqRegisterAuth();ProtoReader.NoteObject(instance, reader);}
				reader.SkipField();
				break;
		}
		if(instance==null){instance=new global::GameCommon.Message.PqRegisterAuth();ProtoReader.NoteObject(instance, reader);}return instance;
	}
}
// PqReloadFriendData
public sealed partial class GameCommonSerializer : TypeModel
{
	/// <summary>
	/// No fields are written, so the encoding is empty apart from the check that the type matches
	/// exactly.
	/// </summary>
	private static void Write(global::GameCommon.Message.PqReloadFriendData instance, ProtoWriter writer) {
		if(instance.GetType()!=typeof(global::GameCommon.Message.PqReloadFriendData))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqReloadFriendData), instance.GetType());
	}
	/// <summary>
	/// Any field present is skipped, and the result is the given or a newly created object.
	/// </summary>
	private static global::GameCommon.Message.PqReloadFriendData Read(global::GameCommon.Message.PqReloadFriendData instance, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
			default: if(instance==null){instance=new global::GameCommon.Message.PqReloadFriendData();ProtoReader.NoteObject(instance, reader);}
				reader.SkipField();
				break;
		}
		if(instance==null){instance=new global::GameCommon.Message.PqReloadFriendData();ProtoReader.NoteObject(instance, reader);}return instance;
	}
}
// PqReloadPostData
public sealed partial class GameCommonSerializer : TypeModel
{
	/// <summary>
	/// The last message here also has no fields, and only the exact-type check runs.
	/// </summary>
	private static void Write(global::GameCommon.Message.PqReloadPostData instance, ProtoWriter writer) {
		if(instance.GetType()!=typeof(global::GameCommon.Message.PqReloadPostData))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqReloadPostData), instance.GetType());
	}
	/// <summary>
	/// The body is consumed by skipping, so no properties are set from the stream.
	/// </summary>
	private static global::GameCommon.Message.PqReloadPostData Read(global::GameCommon.Message.PqReloadPostData instance, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
			default: if(instance==null){instance=new global::GameCommon.Message.PqReloadPostData();ProtoReader.NoteObject(instance, reader);}
				reader.SkipField();
				break;
		}
		if(instance==null){instance=new global::GameCommon.Message.PqReloadPostData();ProtoReader.NoteObject(instance, reader);}return instance;
	}
}
#pragma warning restore 1591
// ReSharper restore all
