using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;


public sealed partial class GameCommonSerializer : TypeModel {

	/// <summary>
	/// Decodes a PqFinishHordeGame. When a is null, the instance is created on the first field
	/// header and registered with NoteObject before any property is set, so reference tracking in
	/// the reader sees it. The same create-if-null step repeats in every branch and after the loop.
	/// </summary>
	private static GameCommon.Message.PqFinishHordeGame Read(GameCommon.Message.PqFinishHordeGame a, ProtoReader b) {
		// Holds the last decoded enum. It is only written to a.Result inside case 1, so an absent
		// field leaves the property as the instance already had it.
		GameCommon.Message.GameResult result = default(GameCommon.Message.GameResult);
		int field;
		while ((field = b.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishHordeGame created = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					// Only the values 0 through 5 are accepted. Any other number throws instead of
					// being stored as an undefined enum value.
					switch (value) {
						case 0:
							result = (GameCommon.Message.GameResult)0; break;
						case 1:
							result = (GameCommon.Message.GameResult)1; break;
						case 2:
							result = (GameCommon.Message.GameResult)2; break;
						case 3:
							result = (GameCommon.Message.GameResult)3; break;
						case 4:
							result = (GameCommon.Message.GameResult)4; break;
						case 5:
							result = (GameCommon.Message.GameResult)5; break;
						// Adding a GameResult member needs a matching case here and in each
						// writer, or that value throws on read or write.
						default:
							b.ThrowEnumException(typeof(GameCommon.Message.GameResult), value);
							break;
					}
					a.Result = result;
					continue;
				}
				case 2:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishHordeGame created = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					float value = b.ReadSingle();
					a.PlayTime = value;
					continue;
				}
				case 3:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishHordeGame created = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					byte value = b.ReadByte();
					a.WaveProgress = value;
					continue;
				}
				case 4:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishHordeGame created = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					float value = b.ReadSingle();
					a.CoreHealth = value;
					continue;
				}
				case 5:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishHordeGame created = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					a.CoreMaxHp = value;
					continue;
				}
				case 6:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishHordeGame created = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					a.TotalCoreHeal = value;
					continue;
				}
				case 7:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishHordeGame created = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					a.TotalCoreDamage = value;
					continue;
				}
				case 8:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishHordeGame created = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					a.AttackPower = value;
					continue;
				}
				case 9:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishHordeGame created = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					short value = b.ReadInt16();
					a.SkillUseCount = value;
					continue;
				}
				case 10:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishHordeGame created = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					short value = b.ReadInt16();
					a.ManualMoveCount = value;
					continue;
				}
				case 11:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishHordeGame created = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					float value = b.ReadSingle();
					a.GameFpsAvg = value;
					continue;
				}
				case 12:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishHordeGame created = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					float value = b.ReadSingle();
					a.GameFpsMin = value;
					continue;
				}
				case 13:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishHordeGame created = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					// A list already present on the instance is appended to in place, so decoding
					// into an existing object keeps its old entries and any duplicates. A new list
					// is built only when the property is null.
					List<float> list = a.WavePlayTimes;
					List<float> replacement = list;
					if (list == null) {
						list = new List<float>();
					}
					// Non-String wire type means unpacked. Each float carries its own header, and
					// TryReadFieldHeader keeps consuming while the next header has the same field
					// number.
					if (b.WireType != WireType.String) {
						int fieldNumber = b.FieldNumber;
						do {
							list.Add(b.ReadSingle());
						} while (b.TryReadFieldHeader(fieldNumber));
					} else {
						// String wire type means packed. One length prefix is followed by raw
						// floats. For example, three floats arrive as tag 0x6A, length 12, then 3
						// × 4 bytes.
						SubItemToken token = ProtoReader.StartSubItem(b);
						// Floats are Fixed32, so each entry is exactly 4 bytes until the sub-item
						// length runs out.
						while (ProtoReader.HasSubValue(WireType.Fixed32, b)) {
							list.Add(b.ReadSingle());
						}
						ProtoReader.EndSubItem(token, b);
					}
					// The setter is called only when a new list was created. An existing list was
					// already filled in place.
					replacement = (object)replacement == (object)list ? null : list;
					if (replacement != null) {
						a.WavePlayTimes = replacement;
					}
					continue;
				}
				case 14:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishHordeGame created = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					float value = b.ReadSingle();
					a.PauseTime = value;
					continue;
				}
			}
			// Unknown field numbers are skipped rather than rejected, so a newer sender can add
			// fields without breaking this reader.
			if ((object)a == null) {
				GameCommon.Message.PqFinishHordeGame created = new GameCommon.Message.PqFinishHordeGame();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			b.SkipField();
		}
		// An empty body still produces a fresh instance, so this method never returns null.
		if ((object)a == null) {
			GameCommon.Message.PqFinishHordeGame created = new GameCommon.Message.PqFinishHordeGame();
			ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}
	/// <summary>
	/// Only the exact type is accepted. A subclass instance throws rather than being written with
	/// missing fields.
	/// </summary>
	private static void Write(GameCommon.Message.PqFinishInfiniteGame a, ProtoWriter b) {
		if ((object)a.GetType() != (object)typeof(GameCommon.Message.PqFinishInfiniteGame)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqFinishInfiniteGame), a.GetType());
		}
		GameCommon.Message.GameResult result = a.Result;
		// A zero value is omitted from the stream, so the reader leaves the property at the
		// instance's existing value.
		if (result != (GameCommon.Message.GameResult)0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			switch (result) {
				case (GameCommon.Message.GameResult)0:
					ProtoWriter.WriteInt32(0, b);
					break;
				case (GameCommon.Message.GameResult)1:
					ProtoWriter.WriteInt32(1, b);
					break;
				case (GameCommon.Message.GameResult)2:
					ProtoWriter.WriteInt32(2, b);
					break;
				case (GameCommon.Message.GameResult)3:
					ProtoWriter.WriteInt32(3, b);
					break;
				case (GameCommon.Message.GameResult)4:
					ProtoWriter.WriteInt32(4, b);
					break;
				case (GameCommon.Message.GameResult)5:
					ProtoWriter.WriteInt32(5, b);
					break;
				// Values outside 0–5 throw instead of writing a number the reader would reject.
				default:
					ProtoWriter.ThrowEnumException(b, result);
					break;
			}
		}
		float playTime = a.PlayTime;
		// -0f compares equal to 0f, so negative zero is not written and reads back as unset.
		if (playTime != 0f) {
			// Fixed32 always takes 4 bytes. The header for field 2 is the single byte 0x15 (2 << 3
			// | 5).
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(playTime, b);
		}
		int distance = a.Distance;
		if (distance != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(distance, b);
		}
		float pauseTime = a.PauseTime;
		if (pauseTime != 0f) {
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(pauseTime, b);
		}
	}
	/// <summary>
	/// Decodes a PqFinishInfiniteGame. Field numbers 1–4 must match the writer above. Field 3 is an
	/// int varint and fields 2 and 4 are 4-byte floats.
	/// </summary>
	private static GameCommon.Message.PqFinishInfiniteGame Read(GameCommon.Message.PqFinishInfiniteGame a, ProtoReader b) {
		GameCommon.Message.GameResult result = default(GameCommon.Message.GameResult);
		int field;
		while ((field = b.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishInfiniteGame created = new GameCommon.Message.PqFinishInfiniteGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					switch (value) {
						case 0:
							result = (GameCommon.Message.GameResult)0; break;
						case 1:
							result = (GameCommon.Message.GameResult)1; break;
						case 2:
							result = (GameCommon.Message.GameResult)2; break;
						case 3:
							result = (GameCommon.Message.GameResult)3; break;
						case 4:
							result = (GameCommon.Message.GameResult)4; break;
						case 5:
							result = (GameCommon.Message.GameResult)5; break;
						default:
							// An unknown GameResult number throws rather than being stored.
							b.ThrowEnumException(typeof(GameCommon.Message.GameResult), value);
							break;
					}
					a.Result = result;
					continue;
				}
				case 2:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishInfiniteGame created = new GameCommon.Message.PqFinishInfiniteGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					float value = b.ReadSingle();
					a.PlayTime = value;
					continue;
				}
				case 3:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishInfiniteGame created = new GameCommon.Message.PqFinishInfiniteGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					a.Distance = value;
					continue;
				}
				case 4:
				{
					if ((object)a == null) {
						GameCommon.Message.PqFinishInfiniteGame created = new GameCommon.Message.PqFinishInfiniteGame();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					float value = b.ReadSingle();
					a.PauseTime = value;
					continue;
				}
			}
			if ((object)a == null) {
				GameCommon.Message.PqFinishInfiniteGame created = new GameCommon.Message.PqFinishInfiniteGame();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			b.SkipField();
		}
		if ((object)a == null) {
			GameCommon.Message.PqFinishInfiniteGame created = new GameCommon.Message.PqFinishInfiniteGame();
			ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}
	/// <summary>
	/// Writes a PqGetChatChannelUsers. Both fields are skipped when zero, so a default request
	/// serializes to zero bytes.
	/// </summary>
	private static void Write(GameCommon.Message.PqGetChatChannelUsers a, ProtoWriter b) {
		if ((object)a.GetType() != (object)typeof(GameCommon.Message.PqGetChatChannelUsers)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetChatChannelUsers), a.GetType());
		}
		long channel = a.Channel;
		if (channel != 0L) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// The channel is written as a 64-bit varint and read back with ReadInt64. Values
			// beyond the int range survive the round trip.
			ProtoWriter.WriteInt64(channel, b);
		}
		GameCommon.Model.ChatChannelType channelType = a.Type;
		if (channelType != (GameCommon.Model.ChatChannelType)0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			// Only channel types 0–3 are valid. Others throw, mirroring the reader.
			switch (channelType) {
				case (GameCommon.Model.ChatChannelType)0:
					ProtoWriter.WriteInt32(0, b);
					break;
				case (GameCommon.Model.ChatChannelType)1:
					ProtoWriter.WriteInt32(1, b);
					break;
				case (GameCommon.Model.ChatChannelType)2:
					ProtoWriter.WriteInt32(2, b);
					break;
				case (GameCommon.Model.ChatChannelType)3:
					ProtoWriter.WriteInt32(3, b);
					break;
				default:
					ProtoWriter.ThrowEnumException(b, channelType);
					break;
			}
		}
	}
	/// <summary>
	/// Decodes a PqGetChatChannelUsers. An unknown channel type number throws.
	/// </summary>
	private static GameCommon.Message.PqGetChatChannelUsers Read(GameCommon.Message.PqGetChatChannelUsers a, ProtoReader b) {
		GameCommon.Model.ChatChannelType channelType = default(GameCommon.Model.ChatChannelType);
		int field;
		while ((field = b.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				{
					if ((object)a == null) {
						GameCommon.Message.PqGetChatChannelUsers created = new GameCommon.Message.PqGetChatChannelUsers();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					long value = b.ReadInt64();
					a.Channel = value;
					continue;
				}
				case 2:
				{
					if ((object)a == null) {
						GameCommon.Message.PqGetChatChannelUsers created = new GameCommon.Message.PqGetChatChannelUsers();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					switch (value) {
						case 0:
							channelType = (GameCommon.Model.ChatChannelType)0; break;
						case 1:
							channelType = (GameCommon.Model.ChatChannelType)1; break;
						case 2:
							channelType = (GameCommon.Model.ChatChannelType)2; break;
						case 3:
							channelType = (GameCommon.Model.ChatChannelType)3; break;
						default:
							b.ThrowEnumException(typeof(GameCommon.Model.ChatChannelType), value);
							break;
					}
					a.Type = channelType;
					continue;
				}
			}
			if ((object)a == null) {
				GameCommon.Message.PqGetChatChannelUsers created = new GameCommon.Message.PqGetChatChannelUsers();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			b.SkipField();
		}
		if ((object)a == null) {
			GameCommon.Message.PqGetChatChannelUsers created = new GameCommon.Message.PqGetChatChannelUsers();
			ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}
	/// <summary>
	/// Writes a PqGetDynData. Only DataId values 1, 2 and 11 can be written. Any other non-zero
	/// value throws.
	/// </summary>
	private static void Write(GameCommon.Message.PqGetDynData a, ProtoWriter b) {
		if ((object)a.GetType() != (object)typeof(GameCommon.Message.PqGetDynData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetDynData), a.GetType());
		}
		GameCommon.Data.DynDataId dataId = a.DataId;
		// Zero is never written. The reader has no case for 0, so a stream that did carry 0 would
		// throw on read.
		if (dataId != (GameCommon.Data.DynDataId)0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			switch (dataId) {
				case (GameCommon.Data.DynDataId)1:
					ProtoWriter.WriteInt32(1, b);
					break;
				case (GameCommon.Data.DynDataId)2:
					ProtoWriter.WriteInt32(2, b);
					break;
				case (GameCommon.Data.DynDataId)11:
					ProtoWriter.WriteInt32(11, b);
					break;
				default:
					ProtoWriter.ThrowEnumException(b, dataId);
					break;
			}
		}
	}
	/// <summary>
	/// Decodes a PqGetDynData. Accepted wire values are exactly 1, 2 and 11. Adding a DynDataId
	/// member needs a case here and in the writer.
	/// </summary>
	private static GameCommon.Message.PqGetDynData Read(GameCommon.Message.PqGetDynData a, ProtoReader b) {
		GameCommon.Data.DynDataId dataId = default(GameCommon.Data.DynDataId);
		int field;
		while ((field = b.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				{
					if ((object)a == null) {
						GameCommon.Message.PqGetDynData created = new GameCommon.Message.PqGetDynData();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					switch (value) {
						case 1:
							dataId = (GameCommon.Data.DynDataId)1; break;
						case 2:
							dataId = (GameCommon.Data.DynDataId)2; break;
						case 11:
							dataId = (GameCommon.Data.DynDataId)11; break;
						default:
							b.ThrowEnumException(typeof(GameCommon.Data.DynDataId), value);
							break;
					}
					a.DataId = dataId;
					continue;
				}
			}
			if ((object)a == null) {
				GameCommon.Message.PqGetDynData created = new GameCommon.Message.PqGetDynData();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			b.SkipField();
		}
		if ((object)a == null) {
			GameCommon.Message.PqGetDynData created = new GameCommon.Message.PqGetDynData();
			ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}
	/// <summary>
	/// This message has no fields, so the body is always empty. The subtype check still rejects
	/// derived types.
	/// </summary>
	private static void Write(GameCommon.Message.PqGetEndlessGroupInfo a, ProtoWriter b) {
		if ((object)a.GetType() != (object)typeof(GameCommon.Message.PqGetEndlessGroupInfo)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetEndlessGroupInfo), a.GetType());
		}
	}
	/// <summary>
	/// Every incoming field is skipped. The result is always a bare instance.
	/// </summary>
	private static GameCommon.Message.PqGetEndlessGroupInfo Read(GameCommon.Message.PqGetEndlessGroupInfo a, ProtoReader b) {
		int field;
		while ((field = b.ReadFieldHeader()) > 0) {
			if ((object)a == null) {
				GameCommon.Message.PqGetEndlessGroupInfo created = new GameCommon.Message.PqGetEndlessGroupInfo();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			b.SkipField();
		}
		if ((object)a == null) {
			GameCommon.Message.PqGetEndlessGroupInfo created = new GameCommon.Message.PqGetEndlessGroupInfo();
			ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}
	/// <summary>
	/// Writes a PqGetEventRegionRankings. A RegionId of 0 is omitted, and the reader then leaves
	/// the property unchanged.
	/// </summary>
	private static void Write(GameCommon.Message.PqGetEventRegionRankings a, ProtoWriter b) {
		if ((object)a.GetType() != (object)typeof(GameCommon.Message.PqGetEventRegionRankings)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetEventRegionRankings), a.GetType());
		}
		int regionId = a.RegionId;
		if (regionId != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(regionId, b);
		}
	}
	/// <summary>
	/// Decodes a PqGetEventRegionRankings. Field 1 is the region id and everything else is skipped.
	/// </summary>
	private static GameCommon.Message.PqGetEventRegionRankings Read(GameCommon.Message.PqGetEventRegionRankings a, ProtoReader b) {
		int field;
		while ((field = b.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				{
					if ((object)a == null) {
						GameCommon.Message.PqGetEventRegionRankings created = new GameCommon.Message.PqGetEventRegionRankings();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					a.RegionId = value;
					continue;
				}
			}
			if ((object)a == null) {
				GameCommon.Message.PqGetEventRegionRankings created = new GameCommon.Message.PqGetEventRegionRankings();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			b.SkipField();
		}
		if ((object)a == null) {
			GameCommon.Message.PqGetEventRegionRankings created = new GameCommon.Message.PqGetEventRegionRankings();
			ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}
	/// <summary>
	/// Writes a PqGetFriendRaidInstance. An InstanceId of 0 produces an empty body.
	/// </summary>
	private static void Write(GameCommon.Message.PqGetFriendRaidInstance a, ProtoWriter b) {
		if ((object)a.GetType() != (object)typeof(GameCommon.Message.PqGetFriendRaidInstance)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetFriendRaidInstance), a.GetType());
		}
		int instanceId = a.InstanceId;
		if (instanceId != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(instanceId, b);
		}
	}
	/// <summary>
	/// Decodes a PqGetFriendRaidInstance. Field 1 is the instance id and everything else is
	/// skipped.
	/// </summary>
	private static GameCommon.Message.PqGetFriendRaidInstance Read(GameCommon.Message.PqGetFriendRaidInstance a, ProtoReader b) {
		int field;
		while ((field = b.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				{
					if ((object)a == null) {
						GameCommon.Message.PqGetFriendRaidInstance created = new GameCommon.Message.PqGetFriendRaidInstance();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					int value = b.ReadInt32();
					a.InstanceId = value;
					continue;
				}
			}
			if ((object)a == null) {
				GameCommon.Message.PqGetFriendRaidInstance created = new GameCommon.Message.PqGetFriendRaidInstance();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			b.SkipField();
		}
		if ((object)a == null) {
			GameCommon.Message.PqGetFriendRaidInstance created = new GameCommon.Message.PqGetFriendRaidInstance();
			ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}
	/// <summary>
	/// This message has no fields. Write emits nothing beyond the subtype check.
	/// </summary>
	private static void Write(GameCommon.Message.PqGetFriendRaidInstanceList a, ProtoWriter b) {
		if ((object)a.GetType() != (object)typeof(GameCommon.Message.PqGetFriendRaidInstanceList)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetFriendRaidInstanceList), a.GetType());
		}
	}
	/// <summary>
	/// Every field is skipped. The result is always a bare instance.
	/// </summary>
	private static GameCommon.Message.PqGetFriendRaidInstanceList Read(GameCommon.Message.PqGetFriendRaidInstanceList a, ProtoReader b) {
		int field;
		while ((field = b.ReadFieldHeader()) > 0) {
			if ((object)a == null) {
				GameCommon.Message.PqGetFriendRaidInstanceList created = new GameCommon.Message.PqGetFriendRaidInstanceList();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			b.SkipField();
		}
		if ((object)a == null) {
			GameCommon.Message.PqGetFriendRaidInstanceList created = new GameCommon.Message.PqGetFriendRaidInstanceList();
			ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}
	/// <summary>
	/// This message has no fields. Write emits nothing beyond the subtype check.
	/// </summary>
	private static void Write(GameCommon.Message.PqGetGuildData a, ProtoWriter b) {
		if ((object)a.GetType() != (object)typeof(GameCommon.Message.PqGetGuildData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetGuildData), a.GetType());
		}
	}
	/// <summary>
	/// Every field is skipped. The result is always a bare instance.
	/// </summary>
	private static GameCommon.Message.PqGetGuildData Read(GameCommon.Message.PqGetGuildData a, ProtoReader b) {
		int field;
		while ((field = b.ReadFieldHeader()) > 0) {
			if ((object)a == null) {
				GameCommon.Message.PqGetGuildData created = new GameCommon.Message.PqGetGuildData();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			b.SkipField();
		}
		if ((object)a == null) {
			GameCommon.Message.PqGetGuildData created = new GameCommon.Message.PqGetGuildData();
			ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}
	/// <summary>
	/// Writes a PqGetGuildDigests, whose only content is the guild id list under field 1.
	/// </summary>
	private static void Write(GameCommon.Message.PqGetGuildDigests a, ProtoWriter b) {
		if ((object)a.GetType() != (object)typeof(GameCommon.Message.PqGetGuildDigests)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetGuildDigests), a.GetType());
		}
		List<int> guildIds = a.GuildIdList;
		// A null list and an empty list both write nothing, so the reader cannot tell them apart.
		if (guildIds == null) {
			return;
		}
		// Ids are written unpacked, each with its own header. For example, three ids cost three
		// 0x08 tags plus their varints. The reader also accepts the packed form.
		foreach (int guildId in guildIds) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(guildId, b);
		}
	}
	/// <summary>
	/// Decodes a PqGetGuildDigests. Ids are appended to any existing list, keeping duplicates and
	/// order of arrival.
	/// </summary>
	private static GameCommon.Message.PqGetGuildDigests Read(GameCommon.Message.PqGetGuildDigests a, ProtoReader b) {
		int field;
		while ((field = b.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				{
					if ((object)a == null) {
						GameCommon.Message.PqGetGuildDigests created = new GameCommon.Message.PqGetGuildDigests();
						ProtoReader.NoteObject(created, b);
						a = created;
					}
					List<int> list = a.GuildIdList;
					List<int> replacement = list;
					if (list == null) {
						list = new List<int>();
					}
					// Unpacked entries are read one per header while the field number repeats.
					if (b.WireType != WireType.String) {
						int fieldNumber = b.FieldNumber;
						do {
							list.Add(b.ReadInt32());
						} while (b.TryReadFieldHeader(fieldNumber));
					} else {
						// Packed entries are varints inside one length-prefixed block.
						SubItemToken token = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Variant, b)) {
							list.Add(b.ReadInt32());
						}
						ProtoReader.EndSubItem(token, b);
					}
					// Only a newly created list is assigned back. An existing list was extended in
					// place.
					replacement = (object)replacement == (object)list ? null : list;
					if (replacement != null) {
						a.GuildIdList = replacement;
					}
					continue;
				}
			}
			if ((object)a == null) {
				GameCommon.Message.PqGetGuildDigests created = new GameCommon.Message.PqGetGuildDigests();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			b.SkipField();
		}
		if ((object)a == null) {
			GameCommon.Message.PqGetGuildDigests created = new GameCommon.Message.PqGetGuildDigests();
			ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}
	/// <summary>
	/// This message has no fields. Write emits nothing beyond the subtype check.
	/// </summary>
	private static void Write(GameCommon.Message.PqGetGuildJoinRequests a, ProtoWriter b) {
		if ((object)a.GetType() != (object)typeof(GameCommon.Message.PqGetGuildJoinRequests)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetGuildJoinRequests), a.GetType());
		}
	}
	/// <summary>
	/// Every field is skipped. The result is always a bare instance.
	/// </summary>
	private static GameCommon.Message.PqGetGuildJoinRequests Read(GameCommon.Message.PqGetGuildJoinRequests a, ProtoReader b) {
		int field;
		while ((field = b.ReadFieldHeader()) > 0) {
			if ((object)a == null) {
				GameCommon.Message.PqGetGuildJoinRequests created = new GameCommon.Message.PqGetGuildJoinRequests();
				ProtoReader.NoteObject(created, b);
				a = created;
			}
			b.SkipField();
		}
		if ((object)a == null) {
			GameCommon.Message.PqGetGuildJoinRequests created = new GameCommon.Message.PqGetGuildJoinRequests();
			ProtoReader.NoteObject(created, b);
			a = created;
		}
		return a;
	}
	/// <summary>
	/// Writes a PqGetGuildMembers. A GuildId of 0 is omitted, so it yields an empty body.
	/// </summary>
	private static void Write(GameCommon.Message.PqGetGuildMembers a, ProtoWriter b) {
		if ((object)a.GetType() != (object)typeof(GameCommon.Message.PqGetGuildMembers)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetGuildMembers), a.GetType());
		}
		int guildId = a.GuildId;
		if (guildId != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(guildId, b);
		}
	}
}
