/*
 * Converts several game request messages to and from the protobuf wire format through hand-written
 * static Write and Read pairs on a TypeModel. Each writer first rejects any runtime subtype. It
 * then emits a field header and value only for properties that differ from zero or from the enum's
 * None, so default values never reach the stream. Each reader loops over field headers until the
 * reader reports zero, dispatches on the field number, and creates and registers the instance
 * lazily on first use. Enums are mapped number by number in both directions, unknown enum numbers
 * throw, and unknown field numbers are skipped.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;


public sealed partial class GameCommonSerializer : TypeModel {

	/// <summary>
	/// Decodes a PqFinishHordeGame. When instance is null, it is created on the first field
	/// header and registered with NoteObject before any property is set, so reference tracking in
	/// the reader sees it. The same create-if-null step repeats in every branch and after the loop.
	/// </summary>
	private static GameCommon.Message.PqFinishHordeGame Read(GameCommon.Message.PqFinishHordeGame instance, ProtoReader reader) {
		// Holds the last decoded enum. It is only written to instance.Result inside case 1, so an absent
		// field leaves the property as the instance already had it.
		GameCommon.Message.GameResult result = default(GameCommon.Message.GameResult);
		int field;
		// ReadFieldHeader returns zero at the end of the message or enclosing sub-item, which ends
		// the loop. Every branch must consume its own field's payload, or the next header read
		// would start in the middle of a value.
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(instance, reader);
					}
					// Wire numbers 0 to 5 map one to one onto GameResult members. Any other
					// number, such as 6, reaches the default branch, and ThrowEnumException stops
					// the decode instead of storing an undefined enum.
					int value = reader.ReadInt32();
					switch (value) {
						case 0:
							result = GameCommon.Message.GameResult.None; break;
						case 1:
							result = GameCommon.Message.GameResult.Victory; break;
						case 2:
							result = GameCommon.Message.GameResult.Defeat; break;
						case 3:
							result = GameCommon.Message.GameResult.Abort; break;
						case 4:
							result = GameCommon.Message.GameResult.QuickPlay; break;
						case 5:
							result = GameCommon.Message.GameResult.Disconnected; break;
						default:
							reader.ThrowEnumException(typeof(GameCommon.Message.GameResult), value);
							break;
					}
					instance.Result = result;
					// continue returns to the loop head, so the SkipField below the switch runs
					// only for field numbers that no case handles. Running SkipField after the
					// value has already been read would misread the stream.
					continue;
				}
				case 2:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(instance, reader);
					}
					// Fields 2, 4, 11, 12 and 14 are floats read with ReadSingle, matching the
					// Fixed32 wire type that the writers in this class use for floats.
					float value = reader.ReadSingle();
					instance.PlayTime = value;
					continue;
				}
				case 3:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(instance, reader);
					}
					// WaveProgress is a byte property, so it is read with ReadByte rather than
					// ReadInt32.
					byte value = reader.ReadByte();
					instance.WaveProgress = value;
					continue;
				}
				case 4:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(instance, reader);
					}
					float value = reader.ReadSingle();
					instance.CoreHealth = value;
					continue;
				}
				case 5:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(instance, reader);
					}
					int value = reader.ReadInt32();
					instance.CoreMaxHp = value;
					continue;
				}
				case 6:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(instance, reader);
					}
					int value = reader.ReadInt32();
					instance.TotalCoreHeal = value;
					continue;
				}
				case 7:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(instance, reader);
					}
					int value = reader.ReadInt32();
					instance.TotalCoreDamage = value;
					continue;
				}
				case 8:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(instance, reader);
					}
					int value = reader.ReadInt32();
					instance.AttackPower = value;
					continue;
				}
				case 9:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(instance, reader);
					}
					// SkillUseCount and ManualMoveCount are shorts and are read with ReadInt16 for
					// the same reason.
					short value = reader.ReadInt16();
					instance.SkillUseCount = value;
					continue;
				}
				case 10:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(instance, reader);
					}
					short value = reader.ReadInt16();
					instance.ManualMoveCount = value;
					continue;
				}
				case 11:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(instance, reader);
					}
					float value = reader.ReadSingle();
					instance.GameFpsAvg = value;
					continue;
				}
				case 12:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(instance, reader);
					}
					float value = reader.ReadSingle();
					instance.GameFpsMin = value;
					continue;
				}
				case 13:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(instance, reader);
					}
					// Decoding appends to any list the instance already holds, so values
					// accumulate across several headers or when merging into an existing object. A
					// new list is made only when the property is null.
					List<float> list = instance.WavePlayTimes;
					List<float> replacement = list;
					if (list == null) {
						list = new List<float>();
					}
					// Wire type String means a packed block: one length prefix followed by raw
					// Fixed32 floats. Any other wire type means one float per header, and
					// TryReadFieldHeader keeps taking headers only while the next one repeats this
					// field number.
					if (reader.WireType != WireType.String) {
						int fieldNumber = reader.FieldNumber;
						do {
							list.Add(reader.ReadSingle());
						} while (reader.TryReadFieldHeader(fieldNumber));
					} else {
						// StartSubItem reads the length prefix, and HasSubValue stays true while
						// bytes of that block remain. EndSubItem closes the block so the outer
						// loop resumes with the next header.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Fixed32, reader)) {
							list.Add(reader.ReadSingle());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					// replacement becomes null when list is the very object the property already
					// held, so the setter runs only when a fresh list was created. Example: an
					// existing list holding one value plus a packed block of two floats gives
					// three values in the same list and no setter call, while a null property gets
					// the new list assigned.
					replacement = (object)replacement == (object)list ? null : list;
					if (replacement != null) {
						instance.WavePlayTimes = replacement;
					}
					continue;
				}
				case 14:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishHordeGame();
						ProtoReader.NoteObject(instance, reader);
					}
					float value = reader.ReadSingle();
					instance.PauseTime = value;
					continue;
				}
			}
			// Reached only for field numbers without a case. The instance is still created, so a
			// message carrying only unknown fields decodes to an object rather than null.
			if (instance == null) {
				instance = new GameCommon.Message.PqFinishHordeGame();
				ProtoReader.NoteObject(instance, reader);
			}
			reader.SkipField();
		}
		// An empty message, where the first header read returns zero, also yields a new registered
		// instance. Because every path assigns instance before this return, the method never
		// returns null.
		if (instance == null) {
			instance = new GameCommon.Message.PqFinishHordeGame();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
	/// <summary>
	/// Writes the PqFinishInfiniteGame fields 1 to 4 in ascending order, and the Read below decodes
	/// the same numbers.
	/// </summary>
	private static void Write(GameCommon.Message.PqFinishInfiniteGame instance, ProtoWriter writer) {
		// Only the exact type is accepted; a derived instance throws here before anything is
		// written.
		if (instance.GetType() != typeof(GameCommon.Message.PqFinishInfiniteGame)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqFinishInfiniteGame), instance.GetType());
		}
		GameCommon.Message.GameResult result = instance.Result;
		// None is omitted, so a reader that sees no field 1 leaves Result as its instance already
		// had it. The switch maps each other declared member to its wire number and throws for any
		// value outside them, such as a cast from 9.
		if (result != GameCommon.Message.GameResult.None) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (result) {
				case GameCommon.Message.GameResult.None:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case GameCommon.Message.GameResult.Victory:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case GameCommon.Message.GameResult.Defeat:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case GameCommon.Message.GameResult.Abort:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case GameCommon.Message.GameResult.QuickPlay:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case GameCommon.Message.GameResult.Disconnected:
					ProtoWriter.WriteInt32(5, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, result);
					break;
			}
		}
		float playTime = instance.PlayTime;
		// The test uses float equality, so both 0f and -0f are omitted, while NaN, which never
		// equals zero, is written.
		if (playTime != 0f) {
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(playTime, writer);
		}
		// Distance is written as a varint. Under protobuf's int32 encoding a negative value takes
		// ten bytes on the wire, while a value below 128 takes one.
		int distance = instance.Distance;
		if (distance != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(distance, writer);
		}
		float pauseTime = instance.PauseTime;
		if (pauseTime != 0f) {
			// PauseTime is field 4 here but field 14 in PqFinishHordeGame, where field 4 is
			// CoreHealth. The two messages therefore cannot be decoded as each other even where
			// property names match.
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(pauseTime, writer);
		}
	}
	/// <summary>
	/// Decodes the four fields written above with the same lazy-create pattern; any field number
	/// above 4 is skipped.
	/// </summary>
	private static GameCommon.Message.PqFinishInfiniteGame Read(GameCommon.Message.PqFinishInfiniteGame instance, ProtoReader reader) {
		GameCommon.Message.GameResult result = default(GameCommon.Message.GameResult);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishInfiniteGame();
						ProtoReader.NoteObject(instance, reader);
					}
					// Uses the same 0 to 5 mapping as the horde reader, so an unlisted number
					// throws rather than producing an undefined GameResult.
					int value = reader.ReadInt32();
					switch (value) {
						case 0:
							result = GameCommon.Message.GameResult.None; break;
						case 1:
							result = GameCommon.Message.GameResult.Victory; break;
						case 2:
							result = GameCommon.Message.GameResult.Defeat; break;
						case 3:
							result = GameCommon.Message.GameResult.Abort; break;
						case 4:
							result = GameCommon.Message.GameResult.QuickPlay; break;
						case 5:
							result = GameCommon.Message.GameResult.Disconnected; break;
						default:
							reader.ThrowEnumException(typeof(GameCommon.Message.GameResult), value);
							break;
					}
					instance.Result = result;
					continue;
				}
				case 2:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishInfiniteGame();
						ProtoReader.NoteObject(instance, reader);
					}
					float value = reader.ReadSingle();
					instance.PlayTime = value;
					continue;
				}
				case 3:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishInfiniteGame();
						ProtoReader.NoteObject(instance, reader);
					}
					int value = reader.ReadInt32();
					instance.Distance = value;
					continue;
				}
				case 4:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqFinishInfiniteGame();
						ProtoReader.NoteObject(instance, reader);
					}
					float value = reader.ReadSingle();
					instance.PauseTime = value;
					continue;
				}
			}
			if (instance == null) {
				instance = new GameCommon.Message.PqFinishInfiniteGame();
				ProtoReader.NoteObject(instance, reader);
			}
			reader.SkipField();
		}
		if (instance == null) {
			instance = new GameCommon.Message.PqFinishInfiniteGame();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
	private static void Write(GameCommon.Message.PqGetChatChannelUsers instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(GameCommon.Message.PqGetChatChannelUsers)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetChatChannelUsers), instance.GetType());
		}
		// Channel is written as a 64-bit varint and omitted when zero, so a reader keeps its
		// instance's own Channel in that case.
		long channel = instance.Channel;
		if (channel != 0L) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(channel, writer);
		}
		GameCommon.Model.ChatChannelType channelType = instance.Type;
		// ChatChannelType.None is omitted; Normal, Private and Guild go out as 1, 2 and 3.
		if (channelType != GameCommon.Model.ChatChannelType.None) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			switch (channelType) {
				case GameCommon.Model.ChatChannelType.None:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case GameCommon.Model.ChatChannelType.Normal:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case GameCommon.Model.ChatChannelType.Private:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case GameCommon.Model.ChatChannelType.Guild:
					ProtoWriter.WriteInt32(3, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, channelType);
					break;
			}
		}
	}
	private static GameCommon.Message.PqGetChatChannelUsers Read(GameCommon.Message.PqGetChatChannelUsers instance, ProtoReader reader) {
		// channelType holds the decoded enum until case 2 stores it on instance. When field 2 is
		// absent, the property keeps whatever the instance had.
		GameCommon.Model.ChatChannelType channelType = default(GameCommon.Model.ChatChannelType);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqGetChatChannelUsers();
						ProtoReader.NoteObject(instance, reader);
					}
					// ReadInt64 mirrors the WriteInt64 used for Channel, so values beyond the int
					// range survive the round trip.
					long value = reader.ReadInt64();
					instance.Channel = value;
					continue;
				}
				case 2:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqGetChatChannelUsers();
						ProtoReader.NoteObject(instance, reader);
					}
					int value = reader.ReadInt32();
					// Only 0 to 3 are accepted. A value such as 4 throws instead of being cast
					// into ChatChannelType.
					switch (value) {
						case 0:
							channelType = GameCommon.Model.ChatChannelType.None; break;
						case 1:
							channelType = GameCommon.Model.ChatChannelType.Normal; break;
						case 2:
							channelType = GameCommon.Model.ChatChannelType.Private; break;
						case 3:
							channelType = GameCommon.Model.ChatChannelType.Guild; break;
						default:
							reader.ThrowEnumException(typeof(GameCommon.Model.ChatChannelType), value);
							break;
					}
					instance.Type = channelType;
					continue;
				}
			}
			if (instance == null) {
				instance = new GameCommon.Message.PqGetChatChannelUsers();
				ProtoReader.NoteObject(instance, reader);
			}
			reader.SkipField();
		}
		if (instance == null) {
			instance = new GameCommon.Message.PqGetChatChannelUsers();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
	private static void Write(GameCommon.Message.PqGetDynData instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(GameCommon.Message.PqGetDynData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetDynData), instance.GetType());
		}
		GameCommon.Data.DynDataId dataId = instance.DataId;
		// The zero DynDataId value is compared by cast and omitted. The declared members use the
		// non-contiguous wire numbers 1, 2 and 11, so the switch maps each one explicitly, and any
		// other value throws.
		if (dataId != (GameCommon.Data.DynDataId)0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (dataId) {
				case GameCommon.Data.DynDataId.Game:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case GameCommon.Data.DynDataId.Festival:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case GameCommon.Data.DynDataId.ScheduledNotification:
					ProtoWriter.WriteInt32(11, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, dataId);
					break;
			}
		}
	}
	private static GameCommon.Message.PqGetDynData Read(GameCommon.Message.PqGetDynData instance, ProtoReader reader) {
		GameCommon.Data.DynDataId dataId = default(GameCommon.Data.DynDataId);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqGetDynData();
						ProtoReader.NoteObject(instance, reader);
					}
					int value = reader.ReadInt32();
					// Only 1, 2 and 11 are accepted. A zero on the wire, which the writer above
					// does not emit, falls to the default branch and throws, as does 3.
					switch (value) {
						case 1:
							dataId = GameCommon.Data.DynDataId.Game; break;
						case 2:
							dataId = GameCommon.Data.DynDataId.Festival; break;
						case 11:
							dataId = GameCommon.Data.DynDataId.ScheduledNotification; break;
						default:
							reader.ThrowEnumException(typeof(GameCommon.Data.DynDataId), value);
							break;
					}
					instance.DataId = dataId;
					continue;
				}
			}
			if (instance == null) {
				instance = new GameCommon.Message.PqGetDynData();
				ProtoReader.NoteObject(instance, reader);
			}
			reader.SkipField();
		}
		if (instance == null) {
			instance = new GameCommon.Message.PqGetDynData();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
	/// <summary>
	/// The message has no fields, so only the subtype check runs and the encoded message is empty.
	/// </summary>
	private static void Write(GameCommon.Message.PqGetEndlessGroupInfo instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(GameCommon.Message.PqGetEndlessGroupInfo)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetEndlessGroupInfo), instance.GetType());
		}
	}
	private static GameCommon.Message.PqGetEndlessGroupInfo Read(GameCommon.Message.PqGetEndlessGroupInfo instance, ProtoReader reader) {
		int field;
		// Every field is unknown here and skipped, but a field's presence still triggers creation
		// of the instance.
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (instance == null) {
				instance = new GameCommon.Message.PqGetEndlessGroupInfo();
				ProtoReader.NoteObject(instance, reader);
			}
			reader.SkipField();
		}
		if (instance == null) {
			instance = new GameCommon.Message.PqGetEndlessGroupInfo();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
	private static void Write(GameCommon.Message.PqGetEventRegionRankings instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(GameCommon.Message.PqGetEventRegionRankings)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetEventRegionRankings), instance.GetType());
		}
		// RegionId is omitted when zero, so a reader then leaves that property as its instance had
		// it.
		int regionId = instance.RegionId;
		if (regionId != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(regionId, writer);
		}
	}
	private static GameCommon.Message.PqGetEventRegionRankings Read(GameCommon.Message.PqGetEventRegionRankings instance, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqGetEventRegionRankings();
						ProtoReader.NoteObject(instance, reader);
					}
					int value = reader.ReadInt32();
					instance.RegionId = value;
					continue;
				}
			}
			if (instance == null) {
				instance = new GameCommon.Message.PqGetEventRegionRankings();
				ProtoReader.NoteObject(instance, reader);
			}
			reader.SkipField();
		}
		if (instance == null) {
			instance = new GameCommon.Message.PqGetEventRegionRankings();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
	private static void Write(GameCommon.Message.PqGetFriendRaidInstance instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(GameCommon.Message.PqGetFriendRaidInstance)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetFriendRaidInstance), instance.GetType());
		}
		// InstanceId follows the same rule: a varint in field 1 that is omitted when zero.
		int instanceId = instance.InstanceId;
		if (instanceId != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(instanceId, writer);
		}
	}
	private static GameCommon.Message.PqGetFriendRaidInstance Read(GameCommon.Message.PqGetFriendRaidInstance instance, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqGetFriendRaidInstance();
						ProtoReader.NoteObject(instance, reader);
					}
					int value = reader.ReadInt32();
					instance.InstanceId = value;
					continue;
				}
			}
			if (instance == null) {
				instance = new GameCommon.Message.PqGetFriendRaidInstance();
				ProtoReader.NoteObject(instance, reader);
			}
			reader.SkipField();
		}
		if (instance == null) {
			instance = new GameCommon.Message.PqGetFriendRaidInstance();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
	/// <summary>
	/// A field-less message, like PqGetEndlessGroupInfo: only the subtype check runs.
	/// </summary>
	private static void Write(GameCommon.Message.PqGetFriendRaidInstanceList instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(GameCommon.Message.PqGetFriendRaidInstanceList)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetFriendRaidInstanceList), instance.GetType());
		}
	}
	/// <summary>
	/// Same skip-all reader as the endless group one; any incoming fields are discarded.
	/// </summary>
	private static GameCommon.Message.PqGetFriendRaidInstanceList Read(GameCommon.Message.PqGetFriendRaidInstanceList instance, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (instance == null) {
				instance = new GameCommon.Message.PqGetFriendRaidInstanceList();
				ProtoReader.NoteObject(instance, reader);
			}
			reader.SkipField();
		}
		if (instance == null) {
			instance = new GameCommon.Message.PqGetFriendRaidInstanceList();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
	private static void Write(GameCommon.Message.PqGetGuildData instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(GameCommon.Message.PqGetGuildData)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetGuildData), instance.GetType());
		}
	}
	/// <summary>
	/// Discards all fields and returns a new registered instance when given none.
	/// </summary>
	private static GameCommon.Message.PqGetGuildData Read(GameCommon.Message.PqGetGuildData instance, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (instance == null) {
				instance = new GameCommon.Message.PqGetGuildData();
				ProtoReader.NoteObject(instance, reader);
			}
			reader.SkipField();
		}
		if (instance == null) {
			instance = new GameCommon.Message.PqGetGuildData();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
	private static void Write(GameCommon.Message.PqGetGuildDigests instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(GameCommon.Message.PqGetGuildDigests)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetGuildDigests), instance.GetType());
		}
		// A null list writes nothing, and so does an empty one. Zero ids inside the list are still
		// written, unlike zero scalar fields.
		List<int> guildIds = instance.GuildIdList;
		if (guildIds == null) {
			return;
		}
		// Each id gets its own header, in unpacked form. The reader below accepts both this form
		// and a packed block.
		foreach (int guildId in guildIds) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(guildId, writer);
		}
	}
	private static GameCommon.Message.PqGetGuildDigests Read(GameCommon.Message.PqGetGuildDigests instance, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				{
					if (instance == null) {
						instance = new GameCommon.Message.PqGetGuildDigests();
						ProtoReader.NoteObject(instance, reader);
					}
					// Values append to any existing GuildIdList, and a new list is created only
					// when the property is null, as with WavePlayTimes.
					List<int> list = instance.GuildIdList;
					List<int> replacement = list;
					if (list == null) {
						list = new List<int>();
					}
					if (reader.WireType != WireType.String) {
						int fieldNumber = reader.FieldNumber;
						do {
							list.Add(reader.ReadInt32());
						} while (reader.TryReadFieldHeader(fieldNumber));
					} else {
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// In the packed form the block holds back-to-back varints, so HasSubValue
						// is asked for Variant rather than Fixed32.
						while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
							list.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					// The setter runs only when a new list replaced a null property; growing an
					// existing list needs no assignment.
					replacement = (object)replacement == (object)list ? null : list;
					if (replacement != null) {
						instance.GuildIdList = replacement;
					}
					continue;
				}
			}
			if (instance == null) {
				instance = new GameCommon.Message.PqGetGuildDigests();
				ProtoReader.NoteObject(instance, reader);
			}
			reader.SkipField();
		}
		if (instance == null) {
			instance = new GameCommon.Message.PqGetGuildDigests();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
	/// <summary>
	/// A field-less request: the writer validates the type and emits nothing.
	/// </summary>
	private static void Write(GameCommon.Message.PqGetGuildJoinRequests instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(GameCommon.Message.PqGetGuildJoinRequests)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetGuildJoinRequests), instance.GetType());
		}
	}
	/// <summary>
	/// Skips every field, so any payload sent with this message is ignored.
	/// </summary>
	private static GameCommon.Message.PqGetGuildJoinRequests Read(GameCommon.Message.PqGetGuildJoinRequests instance, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (instance == null) {
				instance = new GameCommon.Message.PqGetGuildJoinRequests();
				ProtoReader.NoteObject(instance, reader);
			}
			reader.SkipField();
		}
		if (instance == null) {
			instance = new GameCommon.Message.PqGetGuildJoinRequests();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
	private static void Write(GameCommon.Message.PqGetGuildMembers instance, ProtoWriter writer) {
		if (instance.GetType() != typeof(GameCommon.Message.PqGetGuildMembers)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqGetGuildMembers), instance.GetType());
		}
		// GuildId is a varint in field 1 and is omitted when zero.
		int guildId = instance.GuildId;
		if (guildId != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(guildId, writer);
		}
	}
}
