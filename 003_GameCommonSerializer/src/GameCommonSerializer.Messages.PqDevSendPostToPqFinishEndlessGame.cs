using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

using GameCommon.Data;
using GameCommon.Message;

public sealed partial class GameCommonSerializer : TypeModel
{
	static GameCommon.Message.PqDevSendPost Read(GameCommon.Message.PqDevSendPost val, ProtoReader reader)
	{
		// This is declared outside the loop so that a repeated field 4 simply overwrites it. The
		// last occurrence wins.
		GameCommon.Model.PostCommentType pass = default(GameCommon.Model.PostCommentType);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				// The message is created lazily on the first field of any kind. NoteObject
				// registers it with the reader before nested content is read.
				default:
					if (val == null)
					{
						val = new GameCommon.Message.PqDevSendPost();
						ProtoReader.NoteObject(val, reader);
					}
					// Unknown field numbers are skipped, so newer senders can add fields without
					// breaking this reader.
					reader.SkipField();
					continue;
				case 2:
					if (val == null)
					{
						val = new GameCommon.Message.PqDevSendPost();
						ProtoReader.NoteObject(val, reader);
					}
					// Goods is read into the existing instance when there is one, so fields
					// missing from the nested message keep their current values. The returned
					// object is assigned back because the nested Read may create a new one.
					GameCommon.Data.Goods val2 = val.Goods;
					ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
					GameCommon.Data.Goods smal = Read(val2, reader);
					ProtoReader.EndSubItem(token, reader);

					GameCommon.Data.Goods val3 = smal;
					val.Goods = val3;
					continue;
				case 4:
					if (val == null)
					{
						val = new GameCommon.Message.PqDevSendPost();
						ProtoReader.NoteObject(val, reader);
					}
					// num is reused for the value here. The loop condition reads a fresh header
					// before it is next used as a field number.
					num = reader.ReadInt32();
					// Only values 0 to 19 and 21 to 52 are accepted. Any other number, including
					// 20, makes the read throw instead of storing an unlisted enum value.
					switch (num)
					{
						case 0: pass = (GameCommon.Model.PostCommentType)0; break;
						case 1: pass = (GameCommon.Model.PostCommentType)1; break;
						case 2: pass = (GameCommon.Model.PostCommentType)2; break;
						case 3: pass = (GameCommon.Model.PostCommentType)3; break;
						case 4: pass = (GameCommon.Model.PostCommentType)4; break;
						case 5: pass = (GameCommon.Model.PostCommentType)5; break;
						case 6: pass = (GameCommon.Model.PostCommentType)6; break;
						case 7: pass = (GameCommon.Model.PostCommentType)7; break;
						case 8: pass = (GameCommon.Model.PostCommentType)8; break;
						case 9: pass = (GameCommon.Model.PostCommentType)9; break;
						case 10: pass = (GameCommon.Model.PostCommentType)10; break;
						case 11: pass = (GameCommon.Model.PostCommentType)11; break;
						case 12: pass = (GameCommon.Model.PostCommentType)12; break;
						case 13: pass = (GameCommon.Model.PostCommentType)13; break;
						case 14: pass = (GameCommon.Model.PostCommentType)14; break;
						case 15: pass = (GameCommon.Model.PostCommentType)15; break;
						case 16: pass = (GameCommon.Model.PostCommentType)16; break;
						case 17: pass = (GameCommon.Model.PostCommentType)17; break;
						case 18: pass = (GameCommon.Model.PostCommentType)18; break;
						case 19: pass = (GameCommon.Model.PostCommentType)19; break;
						case 21: pass = (GameCommon.Model.PostCommentType)21; break;
						case 22: pass = (GameCommon.Model.PostCommentType)22; break;
						case 23: pass = (GameCommon.Model.PostCommentType)23; break;
						case 24: pass = (GameCommon.Model.PostCommentType)24; break;
						case 25: pass = (GameCommon.Model.PostCommentType)25; break;
						case 26: pass = (GameCommon.Model.PostCommentType)26; break;
						case 27: pass = (GameCommon.Model.PostCommentType)27; break;
						case 28: pass = (GameCommon.Model.PostCommentType)28; break;
						case 29: pass = (GameCommon.Model.PostCommentType)29; break;
						case 30: pass = (GameCommon.Model.PostCommentType)30; break;
						case 31: pass = (GameCommon.Model.PostCommentType)31; break;
						case 32: pass = (GameCommon.Model.PostCommentType)32; break;
						case 33: pass = (GameCommon.Model.PostCommentType)33; break;
						case 34: pass = (GameCommon.Model.PostCommentType)34; break;
						case 35: pass = (GameCommon.Model.PostCommentType)35; break;
						case 36: pass = (GameCommon.Model.PostCommentType)36; break;
						case 37: pass = (GameCommon.Model.PostCommentType)37; break;
						case 38: pass = (GameCommon.Model.PostCommentType)38; break;
						case 39: pass = (GameCommon.Model.PostCommentType)39; break;
						case 40: pass = (GameCommon.Model.PostCommentType)40; break;
						case 41: pass = (GameCommon.Model.PostCommentType)41; break;
						case 42: pass = (GameCommon.Model.PostCommentType)42; break;
						case 43: pass = (GameCommon.Model.PostCommentType)43; break;
						case 44: pass = (GameCommon.Model.PostCommentType)44; break;
						case 45: pass = (GameCommon.Model.PostCommentType)45; break;
						case 46: pass = (GameCommon.Model.PostCommentType)46; break;
						case 47: pass = (GameCommon.Model.PostCommentType)47; break;
						case 48: pass = (GameCommon.Model.PostCommentType)48; break;
						case 49: pass = (GameCommon.Model.PostCommentType)49; break;
						case 50: pass = (GameCommon.Model.PostCommentType)50; break;
						case 51: pass = (GameCommon.Model.PostCommentType)51; break;
						case 52: pass = (GameCommon.Model.PostCommentType)52; break;
						default:
							reader.ThrowEnumException(typeof(GameCommon.Model.PostCommentType), num);
							break;
					}
					val.CommentType = pass;
					continue;
				case 5:
					if (val == null)
					{
						val = new GameCommon.Message.PqDevSendPost();
						ProtoReader.NoteObject(val, reader);
					}
					num = reader.ReadInt32();
					val.CommentValue = num;
					continue;
				case 3:
					if (val == null)
					{
						val = new GameCommon.Message.PqDevSendPost();
						ProtoReader.NoteObject(val, reader);
					}
					string text = reader.ReadString();
					// A null result leaves Comment untouched instead of clearing it.
					if (text != null)
						val.Comment = text;
					continue;
				case 1:
					if (val == null)
					{
						val = new GameCommon.Message.PqDevSendPost();
						ProtoReader.NoteObject(val, reader);
					}
					num = reader.ReadInt32();
					val.Uid = num;
					continue;
			}
		// An empty stream still yields a new instance, never null.
		if (val == null)
		{
			val = new GameCommon.Message.PqDevSendPost();
			ProtoReader.NoteObject(val, reader);
		}
		return val;
	}
	/// <summary>
	/// This message has no fields, so it is written as an empty body. Its reader skips whatever
	/// arrives.
	/// </summary>
	static void Write(GameCommon.Message.PqDevSetTutorialComplete val, ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass instance throws rather than being written as
		// its base.
		if (val.GetType() != typeof(GameCommon.Message.PqDevSetTutorialComplete)) TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqDevSetTutorialComplete), val.GetType());
	}
	static GameCommon.Message.PqDevSetTutorialComplete Read(GameCommon.Message.PqDevSetTutorialComplete val, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				default:
					if (val == null)
					{
						val = new GameCommon.Message.PqDevSetTutorialComplete();
						ProtoReader.NoteObject(val, reader);
					}
					reader.SkipField();
					continue;
			}
		if (val == null)
		{
			val = new GameCommon.Message.PqDevSetTutorialComplete();
			ProtoReader.NoteObject(val, reader);
		}
		return val;
	}
	/// <summary>
	/// A null byte array is omitted, while an empty array is written with length 0.
	/// </summary>
	static void Write(GameCommon.Message.PqDevUploadUserChange val, ProtoWriter writer)
	{
		if (val.GetType() != typeof(GameCommon.Message.PqDevUploadUserChange)) TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqDevUploadUserChange), val.GetType());
		byte[] bytes = val.UserContextChange;
		if (bytes != null){ProtoWriter.WriteFieldHeader(1, WireType.String, writer); ProtoWriter.WriteBytes(bytes, writer);}
	}
	static GameCommon.Message.PqDevUploadUserChange Read(GameCommon.Message.PqDevUploadUserChange val, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (val == null)
					{
						val = new GameCommon.Message.PqDevUploadUserChange();
						ProtoReader.NoteObject(val, reader);
					}
					// AppendBytes adds to the bytes already held. If field 1 appears twice, the
					// two payloads are joined rather than the second replacing the first.
					byte[] bytes = ProtoReader.AppendBytes(val.UserContextChange, reader);
					if (bytes != null)
						val.UserContextChange = bytes;
					continue;
				default:
					if (val == null)
					{
						val = new GameCommon.Message.PqDevUploadUserChange();
						ProtoReader.NoteObject(val, reader);
					}
					reader.SkipField();
					continue;
			}
		if (val == null)
		{
			val = new GameCommon.Message.PqDevUploadUserChange();
			ProtoReader.NoteObject(val, reader);
		}
		return val;
	}
	static void Write(GameCommon.Message.PqEndGame val, ProtoWriter writer)
	{
		if (val.GetType() != typeof(GameCommon.Message.PqEndGame)) TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqEndGame), val.GetType());
		int num = val.FriendRewardIndex;
		// Zero is omitted from the stream. A negative index is written as a 10-byte varint, since
		// WriteInt32 sign-extends under the Variant wire type.
		if (num != default(int)) {ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(num, writer);}
		bool flag = val.IsSpecial;
		// False is never written. An absent field 2 leaves IsSpecial as constructed.
		if (flag) {ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteBoolean(flag, writer);}
		string comment = val.Comment;
		// Null is omitted, while an empty string is written with length 0. The two therefore read
		// back differently.
		if (comment != null){ProtoWriter.WriteFieldHeader(3, WireType.String, writer); ProtoWriter.WriteString(comment, writer);}
	}
	static GameCommon.Message.PqEndGame Read(GameCommon.Message.PqEndGame val, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (val == null)
					{
						val = new GameCommon.Message.PqEndGame();
						ProtoReader.NoteObject(val, reader);
					}
					num = reader.ReadInt32();
					val.FriendRewardIndex = num;
					continue;
				case 2:
					if (val == null)
					{
						val = new GameCommon.Message.PqEndGame();
						ProtoReader.NoteObject(val, reader);
					}
					bool flag = reader.ReadBoolean();
					val.IsSpecial = flag;
					continue;
				case 3:
					if (val == null)
					{
						val = new GameCommon.Message.PqEndGame();
						ProtoReader.NoteObject(val, reader);
					}
					string text = reader.ReadString();
					if (text != null)
						val.Comment = text;
					continue;
				default:
					if (val == null)
					{
						val = new GameCommon.Message.PqEndGame();
						ProtoReader.NoteObject(val, reader);
					}
					reader.SkipField();
					continue;
			}
		if (val == null)
		{
			val = new GameCommon.Message.PqEndGame();
			ProtoReader.NoteObject(val, reader);
		}
		return val;
	}
	static void Write(GameCommon.Message.PqEventHallOfFame val, ProtoWriter writer)
	{
		if (val.GetType() != typeof(GameCommon.Message.PqEventHallOfFame)) TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqEventHallOfFame), val.GetType());
	}
	static GameCommon.Message.PqEventHallOfFame Read(GameCommon.Message.PqEventHallOfFame val, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				default:
					if (val == null)
					{
						val = new GameCommon.Message.PqEventHallOfFame();
						ProtoReader.NoteObject(val, reader);
					}
					reader.SkipField();
					continue;
			}
		if (val == null)
		{
			val = new GameCommon.Message.PqEventHallOfFame();
			ProtoReader.NoteObject(val, reader);
		}
		return val;
	}
	static void Write(GameCommon.Message.PqEvolveItem val, ProtoWriter writer)
	{
		if (val.GetType() != typeof(GameCommon.Message.PqEvolveItem)) TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqEvolveItem), val.GetType());
		int num = val.TargetItemId;
		if (num != default(int)) {ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(num, writer);}
		// A null list and an empty list both write nothing, so the reader cannot tell them apart.
		List<int> material_item_ids = val.MaterialItemIds;
		if (material_item_ids != null)
		{
			List<int> collection = material_item_ids;
			foreach(int value in collection)
			{
				// Each material id gets its own header. Three ids produce three field-2 entries,
				// not a packed block.
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(value, writer);
			}
		}
	}
	static GameCommon.Message.PqEvolveItem Read(GameCommon.Message.PqEvolveItem val, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (val == null)
					{
						val = new GameCommon.Message.PqEvolveItem();
						ProtoReader.NoteObject(val, reader);
					}
					num = reader.ReadInt32();
					val.TargetItemId = num;
					continue;
				case 2:
					if (val == null)
					{
						val = new GameCommon.Message.PqEvolveItem();
						ProtoReader.NoteObject(val, reader);
					}
					List<int> material_item_ids = val.MaterialItemIds;
					List<int> list1 = material_item_ids;
					if (material_item_ids == null)
						material_item_ids = new List<int>();
					// Both encodings of repeated ints are accepted. Unpacked values arrive one per
					// field header. Packed values arrive as a single length-delimited block of
					// varints. The writer below emits the unpacked form.
					if (reader.WireType != WireType.String)
					{
						int num1 = reader.FieldNumber;
						// TryReadFieldHeader consumes the next header only if it repeats this
						// field number. Any other header is left for the outer loop. So a run like
						// 2,2,2,1 reads three materials here, and field 1 is read by the outer
						// loop.
						do material_item_ids.Add(reader.ReadInt32()); while (reader.TryReadFieldHeader(num1));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader)) material_item_ids.Add(reader.ReadInt32());
						ProtoReader.EndSubItem(token, reader);
					}
					// The setter runs only when a new list was created here. If the message
					// already held a list, the values were appended to it in place, so assigning
					// it back is skipped.
					list1 = (object)list1 == (object)material_item_ids ? null : material_item_ids;
					if (list1 != null)
						val.MaterialItemIds = material_item_ids;
					continue;
				default:
					if (val == null)
					{
						val = new GameCommon.Message.PqEvolveItem();
						ProtoReader.NoteObject(val, reader);
					}
					reader.SkipField();
					continue;
			}
		if (val == null)
		{
			val = new GameCommon.Message.PqEvolveItem();
			ProtoReader.NoteObject(val, reader);
		}
		return val;
	}
	static void Write(GameCommon.Message.PqFacebookFriendsUids val, ProtoWriter writer)
	{
		if (val.GetType() != typeof(GameCommon.Message.PqFacebookFriendsUids)) TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqFacebookFriendsUids), val.GetType());
		// A null list writes nothing. On read, the list then keeps whatever the constructor gave
		// it.
		List<string> authIds = val.AuthIds;
		if (authIds != null)
		{
			List<string> collection = authIds;
			foreach(string value in collection)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
	}
	static GameCommon.Message.PqFacebookFriendsUids Read(GameCommon.Message.PqFacebookFriendsUids val, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (val == null)
					{
						val = new GameCommon.Message.PqFacebookFriendsUids();
						ProtoReader.NoteObject(val, reader);
					}
					List<string> authIds = val.AuthIds;
					List<string> list1 = authIds;
					if (authIds == null)
						authIds = new List<string>();
					int num1 = reader.FieldNumber;
					// Strings cannot be packed, so each auth id has its own header. Consecutive
					// ids are read in one pass, and later ids are appended to any list the message
					// already holds.
					do authIds.Add(reader.ReadString()); while (reader.TryReadFieldHeader(num1));
					list1 = (object)list1 == (object)authIds ? null : authIds;
					if (list1 != null)
						val.AuthIds = authIds;
					continue;
				default:
					if (val == null)
					{
						val = new GameCommon.Message.PqFacebookFriendsUids();
						ProtoReader.NoteObject(val, reader);
					}
					reader.SkipField();
					continue;
			}
		if (val == null)
		{
			val = new GameCommon.Message.PqFacebookFriendsUids();
			ProtoReader.NoteObject(val, reader);
		}
		return val;
	}
	static void Write(GameCommon.Message.PqFinishEndlessGame val, ProtoWriter writer)
	{
		if (val.GetType() != typeof(GameCommon.Message.PqFinishEndlessGame)) TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqFinishEndlessGame), val.GetType());
		GameCommon.Message.GameResult result = val.Result;
		// The default result is never written. The reader then leaves Result at whatever the
		// constructor set.
		if (result != default(GameCommon.Message.GameResult)) {ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); var val2 = result;
            // Only values 0 to 5 can be written; anything else throws. The reader accepts the same
            // range, so both switches must change together if GameResult gains a member.
            switch (val2)
            {
                case (GameCommon.Message.GameResult)0: ProtoWriter.WriteInt32((int)0, writer); break;
                case (GameCommon.Message.GameResult)1: ProtoWriter.WriteInt32((int)1, writer); break;
                case (GameCommon.Message.GameResult)2: ProtoWriter.WriteInt32((int)2, writer); break;
                case (GameCommon.Message.GameResult)3: ProtoWriter.WriteInt32((int)3, writer); break;
                case (GameCommon.Message.GameResult)4: ProtoWriter.WriteInt32((int)4, writer); break;
                case (GameCommon.Message.GameResult)5: ProtoWriter.WriteInt32((int)5, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, val2); break;
            }
        }
		float play_time = val.PlayTime;
		// Zero is skipped, and so is -0.0, because it compares equal to 0. NaN is not equal to 0,
		// so it is written.
		if (play_time != 0) {ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer); ProtoWriter.WriteSingle(play_time, writer);}
		int distance = val.Distance;
		if (distance != default(int)) {ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(distance, writer);}
		float pause_time = val.PauseTime;
		if (pause_time != 0) {ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer); ProtoWriter.WriteSingle(pause_time, writer);}
	}
	static GameCommon.Message.PqFinishEndlessGame Read(GameCommon.Message.PqFinishEndlessGame val, ProtoReader reader)
	{
		GameCommon.Message.GameResult pass = default(GameCommon.Message.GameResult);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (val == null)
					{
						val = new GameCommon.Message.PqFinishEndlessGame();
						ProtoReader.NoteObject(val, reader);
					}
					num = reader.ReadInt32();
					switch (num)
					{
						case 0: pass = (GameCommon.Message.GameResult)0; break;
						case 1: pass = (GameCommon.Message.GameResult)1; break;
						case 2: pass = (GameCommon.Message.GameResult)2; break;
						case 3: pass = (GameCommon.Message.GameResult)3; break;
						case 4: pass = (GameCommon.Message.GameResult)4; break;
						case 5: pass = (GameCommon.Message.GameResult)5; break;
						default:
							reader.ThrowEnumException(typeof(GameCommon.Message.GameResult), num);
							break;
					}
					val.Result = pass;
					continue;
				case 2:
					if (val == null)
					{
						val = new GameCommon.Message.PqFinishEndlessGame();
						ProtoReader.NoteObject(val, reader);
					}
					float play_time = reader.ReadSingle();
					val.PlayTime = play_time;
					continue;
				case 3:
					if (val == null)
					{
						val = new GameCommon.Message.PqFinishEndlessGame();
						ProtoReader.NoteObject(val, reader);
					}
					num = reader.ReadInt32();
					val.Distance = num;
					continue;
				case 4:
					if (val == null)
					{
						val = new GameCommon.Message.PqFinishEndlessGame();
						ProtoReader.NoteObject(val, reader);
					}
					float pause_time = reader.ReadSingle();
					val.PauseTime = pause_time;
					continue;
				default:
					if (val == null)
					{
						val = new GameCommon.Message.PqFinishEndlessGame();
						ProtoReader.NoteObject(val, reader);
					}
					reader.SkipField();
					continue;
			}
		if (val == null)
		{
			val = new GameCommon.Message.PqFinishEndlessGame();
			ProtoReader.NoteObject(val, reader);
		}
		return val;
	}
}
