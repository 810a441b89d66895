using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

#pragma warning disable 1591

// ReSharper disable all
// PqQueryConnectPointData
public sealed partial class GameCommonSerializer : TypeModel
{
	private static void Write(global::GameCommon.Message.PqQueryConnectPointData a, ProtoWriter b) {
		// Only the exact type is accepted, because this field-by-field writer knows only the
		// declared members and would drop a subclass's extras. The message has no fields, so it
		// encodes to zero bytes and only its type carries meaning.
		if(a.GetType()!=typeof(global::GameCommon.Message.PqQueryConnectPointData))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqQueryConnectPointData), a.GetType());
	}
	private static global::GameCommon.Message.PqQueryConnectPointData Read(global::GameCommon.Message.PqQueryConnectPointData a, ProtoReader b) {
		int num;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop.
		while ((num = b.ReadFieldHeader()) > 0) switch (num) {
			// Unknown field numbers are skipped, so a sender with newer fields still decodes here.
			// The instance is created on the first field and registered with the reader through
			// NoteObject.
			default: if(a==null){global::GameCommon.Message.PqQueryConnectPointData __ProtobufImplicitDef = new global::GameCommon.Message.PqQueryConnectPointData();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}
				b.SkipField();
				break;
		}
		// An empty payload still yields a new instance, never null.
		if(a==null){global::GameCommon.Message.PqQueryConnectPointData __ProtobufImplicitDef = new global::GameCommon.Message.PqQueryConnectPointData();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}return a;
	}
}
// PqQuickPlayFriendRaid
public sealed partial class GameCommonSerializer : TypeModel
{
	private static void Write(global::GameCommon.Message.PqQuickPlayFriendRaid a, ProtoWriter b) {
		if(a.GetType()!=typeof(global::GameCommon.Message.PqQuickPlayFriendRaid))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqQuickPlayFriendRaid), a.GetType());

		// a.StageId
		int StageIdLocal = a.StageId;
		// Zero is omitted from the wire, so on read 0 and an absent field look the same and the
		// property keeps the value the instance holds. Field numbers 1–4 are the wire contract
		// between both sides.
		if (StageIdLocal != 0) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(StageIdLocal, b);
		}

		// a.InstanceId
		int InstanceIdLocal = a.InstanceId;
		if (InstanceIdLocal != 0) {
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(InstanceIdLocal, b);
		}

		// a.TeamId
		byte TeamIdLocal = a.TeamId;
		if (TeamIdLocal != 0) {
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteByte(TeamIdLocal, b);
		}

		// a.EnterableRaidCount
		int EnterableRaidCountLocal = a.EnterableRaidCount;
		if (EnterableRaidCountLocal != 0) {
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(EnterableRaidCountLocal, b);
		}
	}
	private static global::GameCommon.Message.PqQuickPlayFriendRaid Read(global::GameCommon.Message.PqQuickPlayFriendRaid a, ProtoReader b) {
		int num;
		// Fields may arrive in any order, and when a scalar field repeats the last occurrence
		// wins.
		while ((num = b.ReadFieldHeader()) > 0) switch (num) {
			case 1:
				if(a==null){global::GameCommon.Message.PqQuickPlayFriendRaid ___StageId = new global::GameCommon.Message.PqQuickPlayFriendRaid();ProtoReader.NoteObject(___StageId, b);a=___StageId;}
				a.StageId = b.ReadInt32();
				break;
			case 2:
				if(a==null){global::GameCommon.Message.PqQuickPlayFriendRaid ___StageId = new global::GameCommon.Message.PqQuickPlayFriendRaid();ProtoReader.NoteObject(___StageId, b);a=___StageId;}
				a.InstanceId = b.ReadInt32();
				break;
			case 3:
				if(a==null){global::GameCommon.Message.PqQuickPlayFriendRaid ___StageId = new global::GameCommon.Message.PqQuickPlayFriendRaid();ProtoReader.NoteObject(___StageId, b);a=___StageId;}
				a.TeamId = b.ReadByte();
				break;
			case 4:
				if(a==null){global::GameCommon.Message.PqQuickPlayFriendRaid ___StageId = new global::GameCommon.Message.PqQuickPlayFriendRaid();ProtoReader.NoteObject(___StageId, b);a=___StageId;}
				a.EnterableRaidCount = b.ReadInt32();
				break;
			default: if(a==null){global::GameCommon.Message.PqQuickPlayFriendRaid __ProtobufImplicitDef = new global::GameCommon.Message.PqQuickPlayFriendRaid();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}
				b.SkipField();
				break;
		}
		if(a==null){global::GameCommon.Message.PqQuickPlayFriendRaid __ProtobufImplicitDef = new global::GameCommon.Message.PqQuickPlayFriendRaid();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}return a;
	}
}
// PqQuickPlayGame
public sealed partial class GameCommonSerializer : TypeModel
{
	private static void Write(global::GameCommon.Message.PqQuickPlayGame a, ProtoWriter b) {
		if(a.GetType()!=typeof(global::GameCommon.Message.PqQuickPlayGame))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqQuickPlayGame), a.GetType());

		// a.StageId
		int StageIdLocal = a.StageId;
		if (StageIdLocal != 0) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(StageIdLocal, b);
		}

		// a.TeamId
		byte TeamIdLocal = a.TeamId;
		// Field number 2 is unused in this message; TeamId stays at 3, the same number it has in
		// PqQuickPlayFriendRaid.
		if (TeamIdLocal != 0) {
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteByte(TeamIdLocal, b);
		}

		// a.CoplayUid
		int CoplayUidLocal = a.CoplayUid;
		if (CoplayUidLocal != 0) {
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(CoplayUidLocal, b);
		}

		// a.CoplayQuickBonus
		bool CoplayQuickBonusLocal = a.CoplayQuickBonus;
		// False is omitted like zero, so only true ever arrives from this writer.
		if (CoplayQuickBonusLocal != false) {
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteBoolean(CoplayQuickBonusLocal, b);
		}

		// a.CoplayFriendItem
		global::GameCommon.Model.UserItem CoplayFriendItemLocal = a.CoplayFriendItem;
		if (CoplayFriendItemLocal != null) {
			// The UserItem is nested as a length-delimited sub-message, and the
			// StartSubItem/EndSubItem pair frames its length.
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
			SubItemToken CoplayFriendItemToken = ProtoWriter.StartSubItem(CoplayFriendItemLocal, b);

			Write(CoplayFriendItemLocal, b);
			ProtoWriter.EndSubItem(CoplayFriendItemToken, b);
		}

		// a.CoplayType
		global::GameCommon.Data.CoplayType CoplayTypeLocal = a.CoplayType;
		// Values outside 0–3 reach the default branch and throw rather than being sent as raw
		// numbers.
		if (CoplayTypeLocal != ((global::GameCommon.Data.CoplayType)0)) {
			ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);

			// convert and write the enumeration
			switch((global::GameCommon.Data.CoplayType)CoplayTypeLocal)
			{
			case ((global::GameCommon.Data.CoplayType)0):
				ProtoWriter.WriteInt32(0, b);
				break;
			case ((global::GameCommon.Data.CoplayType)1):
				ProtoWriter.WriteInt32(1, b);
				break;
			case ((global::GameCommon.Data.CoplayType)2):
				ProtoWriter.WriteInt32(2, b);
				break;
			case ((global::GameCommon.Data.CoplayType)3):
				ProtoWriter.WriteInt32(3, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, (object)CoplayTypeLocal);
				break;
			}
		}

		// a.CoplayFriendSecondaryItem
		bool CoplayFriendSecondaryItemLocal = a.CoplayFriendSecondaryItem;
		if (CoplayFriendSecondaryItemLocal != false) {
			ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteBoolean(CoplayFriendSecondaryItemLocal, b);
		}
	}
	private static global::GameCommon.Message.PqQuickPlayGame Read(global::GameCommon.Message.PqQuickPlayGame a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) switch (num) {
			case 1:
				if(a==null){global::GameCommon.Message.PqQuickPlayGame ___StageId = new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(___StageId, b);a=___StageId;}
				a.StageId = b.ReadInt32();
				break;
			case 3:
				if(a==null){global::GameCommon.Message.PqQuickPlayGame ___StageId = new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(___StageId, b);a=___StageId;}
				a.TeamId = b.ReadByte();
				break;
			case 4:
				if(a==null){global::GameCommon.Message.PqQuickPlayGame ___StageId = new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(___StageId, b);a=___StageId;}
				a.CoplayUid = b.ReadInt32();
				break;
			case 5:
				if(a==null){global::GameCommon.Message.PqQuickPlayGame ___StageId = new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(___StageId, b);a=___StageId;}
				a.CoplayQuickBonus = b.ReadBoolean();
				break;
			case 6:
				if(a==null){global::GameCommon.Message.PqQuickPlayGame ___StageId = new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(___StageId, b);a=___StageId;}
				{ 
					SubItemToken CoplayFriendItemToken = ProtoReader.StartSubItem(b);
						global::GameCommon.Model.UserItem CoplayFriendItemLocal = a.CoplayFriendItem;
						CoplayFriendItemLocal = Read(CoplayFriendItemLocal, b);
					ProtoReader.EndSubItem(CoplayFriendItemToken, b);
						// The item is assigned only when Read returns non-null, so this field
						// never clears an existing CoplayFriendItem.
						if (CoplayFriendItemLocal != null) {
							a.CoplayFriendItem = CoplayFriendItemLocal;
						}
				}
				break;
			case 7:
				if(a==null){global::GameCommon.Message.PqQuickPlayGame ___StageId = new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(___StageId, b);a=___StageId;}

				// read the enumeration
				{
					int CoplayTypeValue = b.ReadInt32();
					// Any number outside 0–3 throws, so a reader that lacks a newer CoplayType
					// member rejects the whole message.
					switch(CoplayTypeValue)
					{
					case 0:
						a.CoplayType = (global::GameCommon.Data.CoplayType)0;
						break;
					case 1:
						a.CoplayType = (global::GameCommon.Data.CoplayType)1;
						break;
					case 2:
						a.CoplayType = (global::GameCommon.Data.CoplayType)2;
						break;
					case 3:
						a.CoplayType = (global::GameCommon.Data.CoplayType)3;
						break;
					default:
						b.ThrowEnumException(typeof(global::GameCommon.Data.CoplayType), CoplayTypeValue);
						break;
					}
				}
				break;
			case 8:
				if(a==null){global::GameCommon.Message.PqQuickPlayGame ___StageId = new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(___StageId, b);a=___StageId;}
				a.CoplayFriendSecondaryItem = b.ReadBoolean();
				break;
			default: if(a==null){global::GameCommon.Message.PqQuickPlayGame __ProtobufImplicitDef = new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}
				b.SkipField();
				break;
		}
		if(a==null){global::GameCommon.Message.PqQuickPlayGame __ProtobufImplicitDef = new global::GameCommon.Message.PqQuickPlayGame();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}return a;
	}
}
// PqRaiseItem
public sealed partial class GameCommonSerializer : TypeModel
{
	private static void Write(global::GameCommon.Message.PqRaiseItem a, ProtoWriter b) {
		if(a.GetType()!=typeof(global::GameCommon.Message.PqRaiseItem))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqRaiseItem), a.GetType());

		// a.TargetItemId
		int TargetItemIdLocal = a.TargetItemId;
		if (TargetItemIdLocal != 0) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(TargetItemIdLocal, b);
		}

		// a.MaterialItemIds
		List<int> MaterialItemIdsLocal = a.MaterialItemIds;
		if (MaterialItemIdsLocal != null) {
			// Each id gets its own field-2 header (unpacked), and duplicates are written as they
			// stand. A null list and an empty list both produce no bytes, so a reader cannot tell
			// them apart.
			using (List<int>.Enumerator MaterialItemIdsEnum = MaterialItemIdsLocal.GetEnumerator()) {
				while (MaterialItemIdsEnum.MoveNext()) {
					int MaterialItemIdsValue = (int)MaterialItemIdsEnum.Current;
					ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
					ProtoWriter.WriteInt32(MaterialItemIdsValue, b);
				}
			}
		}
	}
	private static global::GameCommon.Message.PqRaiseItem Read(global::GameCommon.Message.PqRaiseItem a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) switch (num) {
			case 1:
				if(a==null){global::GameCommon.Message.PqRaiseItem ___TargetItemId = new global::GameCommon.Message.PqRaiseItem();ProtoReader.NoteObject(___TargetItemId, b);a=___TargetItemId;}
				a.TargetItemId = b.ReadInt32();
				break;
			case 2:
				if(a==null){global::GameCommon.Message.PqRaiseItem ___TargetItemId = new global::GameCommon.Message.PqRaiseItem();ProtoReader.NoteObject(___TargetItemId, b);a=___TargetItemId;}
				{
					List<int> MaterialItemIdsLocal = a.MaterialItemIds;
					// Ids are appended to any list already on the instance, so decoding into a
					// reused object adds to its old ids. For example, an existing [5] plus wire
					// ids 7 and 7 gives [5, 7, 7].
					List<int> __MaterialItemIdsLocal = MaterialItemIdsLocal ?? new List<int>();
					// Both encodings are accepted: a run of unpacked varints, each with its own
					// header, or one packed length-delimited block. A sender that switches to
					// packed stays readable.
					if (b.WireType != global::ProtoBuf.WireType.String) {
						int MaterialItemIdsCount = b.FieldNumber;

						do {
							__MaterialItemIdsLocal.Add(b.ReadInt32());
						} while (b.TryReadFieldHeader(MaterialItemIdsCount));
					}else{
						SubItemToken MaterialItemIdsToken = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b)) {
							__MaterialItemIdsLocal.Add(b.ReadInt32());
						}
						ProtoReader.EndSubItem(MaterialItemIdsToken, b);
					}
					// Assignment is needed only when a new list was created; a reused list is
					// already in place.
					MaterialItemIdsLocal = ReferenceEquals(MaterialItemIdsLocal, __MaterialItemIdsLocal) ? null : __MaterialItemIdsLocal;
					if (MaterialItemIdsLocal != null) {
						a.MaterialItemIds = MaterialItemIdsLocal;
					}
				}
				break;
			default: if(a==null){global::GameCommon.Message.PqRaiseItem __ProtobufImplicitDef = new global::GameCommon.Message.PqRaiseItem();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}
				b.SkipField();
				break;
		}
		if(a==null){global::GameCommon.Message.PqRaiseItem __ProtobufImplicitDef = new global::GameCommon.Message.PqRaiseItem();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}return a;
	}
}
// PqRaiseTank
public sealed partial class GameCommonSerializer : TypeModel
{
	private static void Write(global::GameCommon.Message.PqRaiseTank a, ProtoWriter b) {
		if(a.GetType()!=typeof(global::GameCommon.Message.PqRaiseTank))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqRaiseTank), a.GetType());

		// a.TankId
		int TankIdLocal = a.TankId;
		if (TankIdLocal != 0) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(TankIdLocal, b);
		}
	}
	private static global::GameCommon.Message.PqRaiseTank Read(global::GameCommon.Message.PqRaiseTank a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) switch (num) {
			case 1:
				if(a==null){global::GameCommon.Message.PqRaiseTank ___TankId = new global::GameCommon.Message.PqRaiseTank();ProtoReader.NoteObject(___TankId, b);a=___TankId;}
				a.TankId = b.ReadInt32();
				break;
			default: if(a==null){global::GameCommon.Message.PqRaiseTank __ProtobufImplicitDef = new global::GameCommon.Message.PqRaiseTank();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}
				b.SkipField();
				break;
		}
		if(a==null){global::GameCommon.Message.PqRaiseTank __ProtobufImplicitDef = new global::GameCommon.Message.PqRaiseTank();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}return a;
	}
}
// PqRefillRaidStamina
public sealed partial class GameCommonSerializer : TypeModel
{
	private static void Write(global::GameCommon.Message.PqRefillRaidStamina a, ProtoWriter b) {
		if(a.GetType()!=typeof(global::GameCommon.Message.PqRefillRaidStamina))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqRefillRaidStamina), a.GetType());
	}
	private static global::GameCommon.Message.PqRefillRaidStamina Read(global::GameCommon.Message.PqRefillRaidStamina a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) switch (num) {
			default: if(a==null){global::GameCommon.Message.PqRefillRaidStamina __ProtobufImplicitDef = new global::GameCommon.Message.PqRefillRaidStamina();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}
				b.SkipField();
				break;
		}
		if(a==null){global::GameCommon.Message.PqRefillRaidStamina __ProtobufImplicitDef = new global::GameCommon.Message.PqRefillRaidStamina();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}return a;
	}
}
// PqRefillStamina
public sealed partial class GameCommonSerializer : TypeModel
{
	private static void Write(global::GameCommon.Message.PqRefillStamina a, ProtoWriter b) {
		if(a.GetType()!=typeof(global::GameCommon.Message.PqRefillStamina))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqRefillStamina), a.GetType());
	}
	private static global::GameCommon.Message.PqRefillStamina Read(global::GameCommon.Message.PqRefillStamina a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) switch (num) {
			default: if(a==null){global::GameCommon.Message.PqRefillStamina __ProtobufImplicitDef = new global::GameCommon.Message.PqRefillStamina();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}
				b.SkipField();
				break;
		}
		if(a==null){global::GameCommon.Message.PqRefillStamina __ProtobufImplicitDef = new global::GameCommon.Message.PqRefillStamina();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}return a;
	}
}
// PqRefreshFriendOnlineTimes
public sealed partial class GameCommonSerializer : TypeModel
{
	private static void Write(global::GameCommon.Message.PqRefreshFriendOnlineTimes a, ProtoWriter b) {
		if(a.GetType()!=typeof(global::GameCommon.Message.PqRefreshFriendOnlineTimes))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqRefreshFriendOnlineTimes), a.GetType());
	}
	private static global::GameCommon.Message.PqRefreshFriendOnlineTimes Read(global::GameCommon.Message.PqRefreshFriendOnlineTimes a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) switch (num) {
			default: if(a==null){global::GameCommon.Message.PqRefreshFriendOnlineTimes __ProtobufImplicitDef = new global::GameCommon.Message.PqRefreshFriendOnlineTimes();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}
				b.SkipField();
				break;
		}
		if(a==null){global::GameCommon.Message.PqRefreshFriendOnlineTimes __ProtobufImplicitDef = new global::GameCommon.Message.PqRefreshFriendOnlineTimes();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}return a;
	}
}
// PqRegisterAuth
public sealed partial class GameCommonSerializer : TypeModel
{
	private static void Write(global::GameCommon.Message.PqRegisterAuth a, ProtoWriter b) {
		if(a.GetType()!=typeof(global::GameCommon.Message.PqRegisterAuth))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqRegisterAuth), a.GetType());

		// a.AuthType
		global::GameCommon.Data.AuthType AuthTypeLocal = a.AuthType;
		if (AuthTypeLocal != ((global::GameCommon.Data.AuthType)0)) {
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);

			// convert and write the enumeration
			switch((global::GameCommon.Data.AuthType)AuthTypeLocal)
			{
			// No case exists for 6, so writing any AuthType other than 1–5, 7 or 8 throws rather
			// than sending an unrecognised number.
			case ((global::GameCommon.Data.AuthType)1):
				ProtoWriter.WriteInt32(1, b);
				break;
			case ((global::GameCommon.Data.AuthType)2):
				ProtoWriter.WriteInt32(2, b);
				break;
			case ((global::GameCommon.Data.AuthType)3):
				ProtoWriter.WriteInt32(3, b);
				break;
			case ((global::GameCommon.Data.AuthType)4):
				ProtoWriter.WriteInt32(4, b);
				break;
			case ((global::GameCommon.Data.AuthType)5):
				ProtoWriter.WriteInt32(5, b);
				break;
			case ((global::GameCommon.Data.AuthType)7):
				ProtoWriter.WriteInt32(7, b);
				break;
			case ((global::GameCommon.Data.AuthType)8):
				ProtoWriter.WriteInt32(8, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, (object)AuthTypeLocal);
				break;
			}
		}

		// a.AuthToken
		string AuthTokenLocal = a.AuthToken;
		// A null token is omitted, but an empty string is written as a zero-length field and reads
		// back as empty rather than null.
		if (AuthTokenLocal != null) {
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
			ProtoWriter.WriteString(AuthTokenLocal, b);
		}

		// a.AuthMap
		Dictionary<global::GameCommon.Data.AuthType, string> AuthMapLocal = a.AuthMap;
		if (AuthMapLocal != null) {
			// Dictionary enumeration order is not defined, so the order of entries on the wire can
			// differ from run to run, and a reader must not rely on it.
			using (Dictionary<global::GameCommon.Data.AuthType, string>.Enumerator AuthMapEnum = AuthMapLocal.GetEnumerator()) {
				while (AuthMapEnum.MoveNext()) {
					KeyValuePair<global::GameCommon.Data.AuthType, string> AuthMapKvp = AuthMapEnum.Current;
					ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
					// A KeyValuePair is a struct with no object identity to track, hence the null
					// instance for the sub-item.
					SubItemToken AuthMapToken = ProtoWriter.StartSubItem(null, b);
					Write(AuthMapKvp, b);
					ProtoWriter.EndSubItem(AuthMapToken, b);
				}
			}
		}
	}
	private static global::GameCommon.Message.PqRegisterAuth Read(global::GameCommon.Message.PqRegisterAuth a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) switch (num) {
			case 1:
				if(a==null){global::GameCommon.Message.PqRegisterAuth ___AuthType = new global::GameCommon.Message.PqRegisterAuth();ProtoReader.NoteObject(___AuthType, b);a=___AuthType;}

				// read the enumeration
				{
					int AuthTypeValue = b.ReadInt32();
					// Only 1–5, 7 and 8 are accepted; 0, 6 or any other number on the wire throws,
					// so both sides must agree on this set before a member is added to AuthType.
					// Zero is never written, so an absent field leaves AuthType as the instance
					// already holds it.
					switch(AuthTypeValue)
					{
					case 1:
						a.AuthType = (global::GameCommon.Data.AuthType)1;
						break;
					case 2:
						a.AuthType = (global::GameCommon.Data.AuthType)2;
						break;
					case 3:
						a.AuthType = (global::GameCommon.Data.AuthType)3;
						break;
					case 4:
						a.AuthType = (global::GameCommon.Data.AuthType)4;
						break;
					case 5:
						a.AuthType = (global::GameCommon.Data.AuthType)5;
						break;
					case 7:
						a.AuthType = (global::GameCommon.Data.AuthType)7;
						break;
					case 8:
						a.AuthType = (global::GameCommon.Data.AuthType)8;
						break;
					default:
						b.ThrowEnumException(typeof(global::GameCommon.Data.AuthType), AuthTypeValue);
						break;
					}
				}
				break;
			case 2:
				if(a==null){global::GameCommon.Message.PqRegisterAuth ___AuthType = new global::GameCommon.Message.PqRegisterAuth();ProtoReader.NoteObject(___AuthType, b);a=___AuthType;}
				{
					string AuthTokenLocal = b.ReadString();
					if (AuthTokenLocal != null) {
						a.AuthToken = AuthTokenLocal;
					}
				}
				break;
			case 3:
				if(a==null){global::GameCommon.Message.PqRegisterAuth ___AuthType = new global::GameCommon.Message.PqRegisterAuth();ProtoReader.NoteObject(___AuthType, b);a=___AuthType;}
				{
					Dictionary<global::GameCommon.Data.AuthType, string> AuthMapLocal = a.AuthMap;
					// Entries are added to the map already on the instance when there is one, so
					// decoding into an existing object merges with its old entries rather than
					// replacing them.
					Dictionary<global::GameCommon.Data.AuthType, string> __AuthMapLocal = AuthMapLocal ?? new Dictionary<global::GameCommon.Data.AuthType, string>();
					int AuthMapField = b.FieldNumber;
					// Each field-3 occurrence is one length-delimited entry holding a key and a
					// value, and the loop keeps consuming entries while the next header has the
					// same field number. Entries go in through ICollection.Add, which on a
					// Dictionary throws on a repeated key, so a message that names the same
					// AuthType twice fails to decode instead of keeping either value.
					do {
						SubItemToken __ProtobufKvp = ProtoReader.StartSubItem(b);
						KeyValuePair<global::GameCommon.Data.AuthType, string> AuthMapKvp = Read(default(KeyValuePair<global::GameCommon.Data.AuthType, string>), b);
						ProtoReader.EndSubItem(__ProtobufKvp, b);
						((ICollection<KeyValuePair<global::GameCommon.Data.AuthType, string>>)__AuthMapLocal).Add(AuthMapKvp);
					} while (b.TryReadFieldHeader(AuthMapField));
					// A reused map is already on the instance; only a newly created map has to be
					// assigned.
					AuthMapLocal = ReferenceEquals(AuthMapLocal, __AuthMapLocal) ? null : __AuthMapLocal;
					if (AuthMapLocal != null) {
						a.AuthMap = AuthMapLocal;
					}
				}
				break;
			default: if(a==null){global::GameCommon.Message.PqRegisterAuth __ProtobufImplicitDef = new global::GameCommon.Message.PqRegisterAuth();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}
				b.SkipField();
				break;
		}
		if(a==null){global::GameCommon.Message.PqRegisterAuth __ProtobufImplicitDef = new global::GameCommon.Message.PqRegisterAuth();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}return a;
	}
}
// PqReloadFriendData
public sealed partial class GameCommonSerializer : TypeModel
{
	private static void Write(global::GameCommon.Message.PqReloadFriendData a, ProtoWriter b) {
		if(a.GetType()!=typeof(global::GameCommon.Message.PqReloadFriendData))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqReloadFriendData), a.GetType());
	}
	private static global::GameCommon.Message.PqReloadFriendData Read(global::GameCommon.Message.PqReloadFriendData a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) switch (num) {
			default: if(a==null){global::GameCommon.Message.PqReloadFriendData __ProtobufImplicitDef = new global::GameCommon.Message.PqReloadFriendData();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}
				b.SkipField();
				break;
		}
		if(a==null){global::GameCommon.Message.PqReloadFriendData __ProtobufImplicitDef = new global::GameCommon.Message.PqReloadFriendData();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}return a;
	}
}
// PqReloadPostData
public sealed partial class GameCommonSerializer : TypeModel
{
	private static void Write(global::GameCommon.Message.PqReloadPostData a, ProtoWriter b) {
		if(a.GetType()!=typeof(global::GameCommon.Message.PqReloadPostData))ThrowUnexpectedSubtype(typeof(global::GameCommon.Message.PqReloadPostData), a.GetType());
	}
	private static global::GameCommon.Message.PqReloadPostData Read(global::GameCommon.Message.PqReloadPostData a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) switch (num) {
			default: if(a==null){global::GameCommon.Message.PqReloadPostData __ProtobufImplicitDef = new global::GameCommon.Message.PqReloadPostData();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}
				b.SkipField();
				break;
		}
		if(a==null){global::GameCommon.Message.PqReloadPostData __ProtobufImplicitDef = new global::GameCommon.Message.PqReloadPostData();ProtoReader.NoteObject(__ProtobufImplicitDef, b);a=__ProtobufImplicitDef;}return a;
	}
}
#pragma warning restore 1591
// ReSharper restore all
