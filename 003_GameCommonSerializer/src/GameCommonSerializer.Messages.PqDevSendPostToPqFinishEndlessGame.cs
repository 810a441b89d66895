/*
 * Turns a run of GameCommon message objects into protobuf fields and back for the partial
 * GameCommonSerializer. Each Write first rejects any subclass instance, then writes a field only
 * when its value differs from the default, so zero, false and null members add no bytes. Each Read
 * loops over field headers until the reader reports zero. It creates the target object the first
 * time any field arrives, and still creates it when none arrives, so callers never get null back.
 * Unknown field numbers are skipped and scalar fields keep the last value read. List and byte
 * fields append to what the object already holds, and enum fields throw on any number outside
 * their listed ones.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

using GameCommon.Data;
using GameCommon.Message;

public sealed partial class GameCommonSerializer : TypeModel
{
	/// <summary>
	/// Fills val from the reader, or a new PqDevSendPost when val is null. The switch lists default
	/// first, but C# picks a case by value rather than position, so only field numbers other than 1
	/// to 5 are skipped. Fields may come in any order; if field 1, 4 or 5 appears twice, the later
	/// value overwrites the earlier one.
	/// </summary>
	static GameCommon.Message.PqDevSendPost Read(GameCommon.Message.PqDevSendPost val, ProtoReader reader)
	{
		// Kept outside the loop and copied to val only after a wire number has been mapped, so an
		// unknown number throws before CommentType changes.
		GameCommon.Model.PostCommentType commentType = default(GameCommon.Model.PostCommentType);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num)
			{
				default:
					// Even an unknown field creates the object, so a payload holding only skipped
					// fields still returns an instance rather than null.
					if (val == null)
					{
						val = new GameCommon.Message.PqDevSendPost();
						// NoteObject registers the new instance with the reader right after it is
						// created and before any of its fields are read, the same step every
						// creation site in these methods repeats.
						ProtoReader.NoteObject(val, reader);
					}
					reader.SkipField();
					continue;
				case 2:
					if (val == null)
					{
						val = new GameCommon.Message.PqDevSendPost();
						ProtoReader.NoteObject(val, reader);
					}
					// Field 2 is a length-prefixed Goods message. StartSubItem limits the reader
					// to that length so the nested Read stops at its end, and EndSubItem with the
					// same token must run before the next outer header is read so the outer limit
					// applies again.
					ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
					// The current Goods is passed in so incoming values merge into it, and the
					// result is stored back through the property, which keeps the read correct
					// whether Read changed the passed value or built a new one.
					GameCommon.Data.Goods goods = Read(val.Goods, reader);
					ProtoReader.EndSubItem(token, reader);
					val.Goods = goods;
					continue;
				case 4:
					if (val == null)
					{
						val = new GameCommon.Message.PqDevSendPost();
						ProtoReader.NoteObject(val, reader);
					}
					// CommentType travels as a plain varint. The switch maps accepted numbers one
					// to one, e.g. 17 gives EndlessMaxDistanceReward and 21 gives
					// FestivalInviteFriendReward; the accepted set is 0 to 19 and 21 to 52, so 20,
					// any negative number and anything above 52 reach the default branch.
					num = reader.ReadInt32();
					switch (num)
					{
						case 0: commentType = GameCommon.Model.PostCommentType.None; break;
						case 1: commentType = GameCommon.Model.PostCommentType.HordeRankReward; break;
						case 2: commentType = GameCommon.Model.PostCommentType.MissionClearReward; break;
						case 3: commentType = GameCommon.Model.PostCommentType.ShopProductBonus; break;
						case 4: commentType = GameCommon.Model.PostCommentType.ShopProductUnpaid; break;
						case 5: commentType = GameCommon.Model.PostCommentType.VipLevelUpReward; break;
						case 6: commentType = GameCommon.Model.PostCommentType.FestivalVisitReward; break;
						case 7: commentType = GameCommon.Model.PostCommentType.FestivalNewUserSupportReward; break;
						case 8: commentType = GameCommon.Model.PostCommentType.FestivalInviteFriendsReward; break;
						case 9: commentType = GameCommon.Model.PostCommentType.FestivalPreRegistrationReward; break;
						case 10: commentType = GameCommon.Model.PostCommentType.FirstTopGradeReward; break;
						case 11: commentType = GameCommon.Model.PostCommentType.EventStageRankReward; break;
						case 12: commentType = GameCommon.Model.PostCommentType.TeamElementReward; break;
						case 13: commentType = GameCommon.Model.PostCommentType.JackpotBoxReward; break;
						case 14: commentType = GameCommon.Model.PostCommentType.HordeWeeklyRankReward; break;
						case 15: commentType = GameCommon.Model.PostCommentType.MigrationReward; break;
						case 16: commentType = GameCommon.Model.PostCommentType.FestivalReturnUserSupportReward; break;
						case 17: commentType = GameCommon.Model.PostCommentType.EndlessMaxDistanceReward; break;
						case 18: commentType = GameCommon.Model.PostCommentType.EndlessDailyAccumDistanceReward; break;
						case 19: commentType = GameCommon.Model.PostCommentType.EndlessWeeklyReward; break;
						case 21: commentType = GameCommon.Model.PostCommentType.FestivalInviteFriendReward; break;
						case 22: commentType = GameCommon.Model.PostCommentType.FriendRaidReward; break;
						case 23: commentType = GameCommon.Model.PostCommentType.RankUpReward; break;
						case 24: commentType = GameCommon.Model.PostCommentType.ShopProductPost; break;
						case 25: commentType = GameCommon.Model.PostCommentType.DailyQuickPlayTicketPost; break;
						case 26: commentType = GameCommon.Model.PostCommentType.FestivalVisitVipReward; break;
						case 27: commentType = GameCommon.Model.PostCommentType.MaxTranscendenceAchieved; break;
						case 28: commentType = GameCommon.Model.PostCommentType.MaxTranscendenceFirstAchieved; break;
						case 29: commentType = GameCommon.Model.PostCommentType.TakeRubyMakerResult; break;
						case 30: commentType = GameCommon.Model.PostCommentType.DailyJackpotKey; break;
						case 31: commentType = GameCommon.Model.PostCommentType.EventRegionMaxScoreReward; break;
						case 32: commentType = GameCommon.Model.PostCommentType.FestivalFacebookFriendCountReward; break;
						case 33: commentType = GameCommon.Model.PostCommentType.GrowPackageReward; break;
						case 34: commentType = GameCommon.Model.PostCommentType.NudgeReward; break;
						case 35: commentType = GameCommon.Model.PostCommentType.FacebookFirstSignInBonus; break;
						case 36: commentType = GameCommon.Model.PostCommentType.GameCenterFirstSignInBonus; break;
						case 37: commentType = GameCommon.Model.PostCommentType.GooglePlusFirstSignInBonus; break;
						case 38: commentType = GameCommon.Model.PostCommentType.FestivalCustomVisitReward; break;
						case 39: commentType = GameCommon.Model.PostCommentType.GuildContributionReward; break;
						case 40: commentType = GameCommon.Model.PostCommentType.HordeTopRankReward; break;
						case 41: commentType = GameCommon.Model.PostCommentType.HordeWeeklyTopRankReward; break;
						case 42: commentType = GameCommon.Model.PostCommentType.HordeDailyRankReward; break;
						case 43: commentType = GameCommon.Model.PostCommentType.HordeWeeklyScoreReward; break;
						case 44: commentType = GameCommon.Model.PostCommentType.EventStageTopRankReward; break;
						case 45: commentType = GameCommon.Model.PostCommentType.EventStageNormalRankReward; break;
						case 46: commentType = GameCommon.Model.PostCommentType.BasicTutorialClearReward; break;
						case 47: commentType = GameCommon.Model.PostCommentType.FestivalTimeVisitReward; break;
						case 48: commentType = GameCommon.Model.PostCommentType.StageClearRewardGacha; break;
						case 49: commentType = GameCommon.Model.PostCommentType.InfiniteDailyTopRankReward; break;
						case 50: commentType = GameCommon.Model.PostCommentType.InfiniteWeeklyTopRankReward; break;
						case 51: commentType = GameCommon.Model.PostCommentType.InfiniteDailyRankReward; break;
						case 52: commentType = GameCommon.Model.PostCommentType.InfiniteWeeklyRankReward; break;
						default:
							// Throws for the unlisted number, so the read fails as a whole instead
							// of storing an unnamed CommentType value.
							reader.ThrowEnumException(typeof(GameCommon.Model.PostCommentType), num);
							break;
					}
					val.CommentType = commentType;
					continue;
				case 5:
					if (val == null)
					{
						val = new GameCommon.Message.PqDevSendPost();
						ProtoReader.NoteObject(val, reader);
					}
					num = reader.ReadInt32();
					// CommentValue takes the raw signed 32-bit value with no range check, unlike
					// CommentType.
					val.CommentValue = num;
					continue;
				case 3:
					if (val == null)
					{
						val = new GameCommon.Message.PqDevSendPost();
						ProtoReader.NoteObject(val, reader);
					}
					string text = reader.ReadString();
					// A null string leaves whatever Comment val already had; any non-null result
					// replaces it.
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
		// Reached with val still null only when the payload had no fields at all, e.g. a
		// zero-length message, which then yields a PqDevSendPost straight from its constructor.
		if (val == null)
		{
			val = new GameCommon.Message.PqDevSendPost();
			ProtoReader.NoteObject(val, reader);
		}
		return val;
	}
	/// <summary>
	/// PqDevSetTutorialComplete has no fields, so its Write only enforces the exact-type rule: a
	/// subclass instance throws through ThrowUnexpectedSubtype, and an exact instance writes
	/// nothing.
	/// </summary>
	static void Write(GameCommon.Message.PqDevSetTutorialComplete val, ProtoWriter writer)
	{
		if (val.GetType() != typeof(GameCommon.Message.PqDevSetTutorialComplete)) TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqDevSetTutorialComplete), val.GetType());
	}
	static GameCommon.Message.PqDevSetTutorialComplete Read(GameCommon.Message.PqDevSetTutorialComplete val, ProtoReader reader)
	{
		int num;
		// Every header goes to SkipField, so reading just consumes the payload and any bytes sent
		// for this message are discarded.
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
	static void Write(GameCommon.Message.PqDevUploadUserChange val, ProtoWriter writer)
	{
		if (val.GetType() != typeof(GameCommon.Message.PqDevUploadUserChange)) TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PqDevUploadUserChange), val.GetType());
		byte[] bytes = val.UserContextChange;
		// A null array writes nothing; an empty array still writes the field-1 header followed by
		// a zero length, so the two differ on the wire.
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
					// AppendBytes adds the field's bytes after those already in UserContextChange,
					// so an object holding 2 bytes that reads a 3-byte field ends with 5 bytes,
					// and a repeated field 1 is concatenated rather than replacing the first.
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
		// Defaults are left out: FriendRewardIndex 0, IsSpecial false and a null Comment add no
		// bytes, so an all-default PqEndGame serialises to an empty payload and reads back through
		// the final null check as a freshly constructed PqEndGame.
		if (num != default(int)) {ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(num, writer);}
		bool flag = val.IsSpecial;
		if (flag) {ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteBoolean(flag, writer);}
		string comment = val.Comment;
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
		List<int> materialItemIds = val.MaterialItemIds;
		if (materialItemIds != null)
		{
			List<int> collection = materialItemIds;
			// Each id gets its own field-2 header (the unpacked form), so [5, 9] writes two header
			// and value pairs; a null list and an empty list both write nothing.
			foreach(int value in collection)
			{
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
					// list1 remembers the list the object already had; ids read here are appended
					// to it, so merging [7] with wire values 3 and 4 yields [7, 3, 4]. Only a null
					// property gets a new list.
					List<int> materialItemIds = val.MaterialItemIds;
					List<int> list1 = materialItemIds;
					if (materialItemIds == null)
						materialItemIds = new List<int>();
					// Both encodings of a repeated int are accepted: a varint element is read
					// together with any immediately following elements that repeat the same field
					// number, while a length-delimited field is a packed block read value by value
					// until the sub-item ends.
					if (reader.WireType != WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do materialItemIds.Add(reader.ReadInt32()); while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader)) materialItemIds.Add(reader.ReadInt32());
						ProtoReader.EndSubItem(token, reader);
					}
					// The reference test nulls list1 when the original list was filled in place,
					// so the property is assigned only when a new list was created above.
					list1 = (object)list1 == (object)materialItemIds ? null : materialItemIds;
					if (list1 != null)
						val.MaterialItemIds = materialItemIds;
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
					int fieldNumber = reader.FieldNumber;
					// TryReadFieldHeader consumes the next header only when it repeats this field
					// number, so consecutive AuthIds are gathered here and any other field is left
					// for the outer loop. Only the unpacked form is read; protobuf has no packed
					// encoding for strings.
					do authIds.Add(reader.ReadString()); while (reader.TryReadFieldHeader(fieldNumber));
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
		// The default GameResult writes nothing. Any other value writes field 1 as a varint
		// through the switch, e.g. Defeat writes 2 and Disconnected 5, and a value outside the six
		// named members throws through ThrowEnumException.
		if (result != default(GameCommon.Message.GameResult)) {ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (result)
            {
                case GameCommon.Message.GameResult.None: ProtoWriter.WriteInt32((int)0, writer); break;
                case GameCommon.Message.GameResult.Victory: ProtoWriter.WriteInt32((int)1, writer); break;
                case GameCommon.Message.GameResult.Defeat: ProtoWriter.WriteInt32((int)2, writer); break;
                case GameCommon.Message.GameResult.Abort: ProtoWriter.WriteInt32((int)3, writer); break;
                case GameCommon.Message.GameResult.QuickPlay: ProtoWriter.WriteInt32((int)4, writer); break;
                case GameCommon.Message.GameResult.Disconnected: ProtoWriter.WriteInt32((int)5, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, result); break;
            }
        }
		float play_time = val.PlayTime;
		// Floats use Fixed32, four bytes each. The test skips 0 and also -0.0, since the two
		// compare equal, so a negative zero is not sent; NaN compares unequal to 0 and is written.
		if (play_time != 0) {ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer); ProtoWriter.WriteSingle(play_time, writer);}
		int distance = val.Distance;
		if (distance != default(int)) {ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(distance, writer);}
		float pause_time = val.PauseTime;
		if (pause_time != 0) {ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer); ProtoWriter.WriteSingle(pause_time, writer);}
	}
	static GameCommon.Message.PqFinishEndlessGame Read(GameCommon.Message.PqFinishEndlessGame val, ProtoReader reader)
	{
		GameCommon.Message.GameResult result = default(GameCommon.Message.GameResult);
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
					// As in the PqDevSendPost reader, the mapped value is stored only after the
					// wire number is recognised; 0 to 5 are accepted, so a 6 throws before Result
					// is set.
					switch (num)
					{
						case 0: result = GameCommon.Message.GameResult.None; break;
						case 1: result = GameCommon.Message.GameResult.Victory; break;
						case 2: result = GameCommon.Message.GameResult.Defeat; break;
						case 3: result = GameCommon.Message.GameResult.Abort; break;
						case 4: result = GameCommon.Message.GameResult.QuickPlay; break;
						case 5: result = GameCommon.Message.GameResult.Disconnected; break;
						default:
							reader.ThrowEnumException(typeof(GameCommon.Message.GameResult), num);
							break;
					}
					val.Result = result;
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
