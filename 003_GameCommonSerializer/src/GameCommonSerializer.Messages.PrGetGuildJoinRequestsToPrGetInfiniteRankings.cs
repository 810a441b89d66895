/*
 * Converts several guild and ranking response messages to and from the Protocol Buffers wire
 * format, using protobuf-net's ProtoWriter and ProtoReader. Each Write checks the exact runtime
 * type, then emits fields in ascending field-number order. Plain ints are written only when
 * nonzero, nullable ints whenever they hold a value, and each list element as its own
 * length-delimited sub-message whose body comes from the Write overload for its element type. Each
 * Read loops over field headers until the reader reports zero. It creates the target object on the
 * first field and routes each field by its number, skipping unknown numbers. Repeated sub-messages
 * are read through the matching Read overload between StartSubItem and EndSubItem. A Read can be
 * given an existing instance and merges into it, appending to any lists it already holds.
 */
using System;
using System.Collections.Generic;

public sealed partial class GameCommonSerializer : ProtoBuf.Meta.TypeModel
{
		/// <summary>
		/// Reads a PrGetGuildJoinRequests into the given instance, or into a new one when instance
		/// is null. The reader must be positioned at the start of the message body.
		/// </summary>
		private static GameCommon.Message.PrGetGuildJoinRequests Read( GameCommon.Message.PrGetGuildJoinRequests instance, ProtoBuf.ProtoReader protoReader)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop. Any positive number is routed by the switch, so fields may arrive in any
			// order and may repeat.
			while((fieldNumber = protoReader.ReadFieldHeader()) > 0)
				switch(fieldNumber)
				{
					// Unknown field numbers are skipped rather than rejected. The instance is
					// still created first, so a body holding only unknown fields still yields an
					// object.
					default:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetGuildJoinRequests();
						// The new object is registered with the reader as soon as it exists,
						// before any of its fields are read.
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						protoReader.SkipField();
						break;
					// Field 1 carries the repeated join requests, each as a length-delimited
					// GuildJoinRequest.
					case 1:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetGuildJoinRequests();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						System.Collections.Generic.List<GameCommon.Message.GuildJoinRequest> list = instance.Requests;
						// orig records whether the instance already owned a list. If it did, new
						// items are appended in place, so merging into an instance that already
						// holds requests adds to them instead of replacing them.
						bool orig = list != null;
						if(!orig)
							list = new System.Collections.Generic.List<GameCommon.Message.GuildJoinRequest>();
						// The current field number is kept so the do-while below can take every
						// directly following entry with the same number in one pass.
						int num = protoReader.FieldNumber;
						do
						{
							// StartSubItem confines the reader to this element's length-prefixed
							// bytes. EndSubItem must then be called with the same token to return
							// to the outer message.
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
							// Passing null, cast to the element type, selects that type's Read
							// overload and makes it build a fresh element.
							GameCommon.Message.GuildJoinRequest newRequests = Read((GameCommon.Message.GuildJoinRequest)null, protoReader);
							ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
							list.Add(newRequests);
						}
						while(protoReader.TryReadFieldHeader(num));
						// A newly created list is attached only after its run has been read. If
						// field 1 appears again after some other field, this case runs again,
						// finds the list already set and appends to it. For example, entries A and
						// B, then an unknown field, then C, read as [A, B, C].
						if(!orig)
							instance.Requests = list;
						break;
				}
			// An empty body never enters the loop, so the object is created here. The method
			// therefore never returns null, even for a zero-length message.
			if(instance == null)
			{
				instance = new GameCommon.Message.PrGetGuildJoinRequests();
				ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
			}
			return instance;
		
		}

		/// <summary>
		/// Writes a PrGetGuildMembers. instance must not be null, because GetType is called on it
		/// first.
		/// </summary>
		private static void Write(GameCommon.Message.PrGetGuildMembers instance, ProtoBuf.ProtoWriter protoWriter)
        {
			// Only the exact type is accepted. A derived type is rejected through
			// ThrowUnexpectedSubtype instead of being written as its base type.
			if(instance.GetType() != typeof(GameCommon.Message.PrGetGuildMembers))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PrGetGuildMembers), instance.GetType());
			// A null list and an empty list both write nothing, so the reader cannot tell them
			// apart.
			if(instance.GuildMembers != null)
			{
				foreach (var item in instance.GuildMembers)
				{
					// Each element gets its own header, so the list is not packed. Field 1 with
					// the length-delimited String wire type encodes as the tag byte 0x0A, which is
					// (1 << 3) | 2.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1,  ProtoBuf.WireType.String, protoWriter);
					// StartSubItem opens a length-prefixed region for the element, and EndSubItem
					// closes it and records the length. The two calls must pair around the
					// element's Write in this order.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
					// This calls the Write overload for the list's element type, chosen by the
					// item's static type, not this method again.
					Write(item, protoWriter);
					ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
				}
			} // GuildMembers != null
        }

		/// <summary>
		/// Follows the same scheme as the PrGetGuildJoinRequests reader, filling GuildMembers from
		/// field 1 GuildMemberDigest sub-messages.
		/// </summary>
		private static GameCommon.Message.PrGetGuildMembers Read( GameCommon.Message.PrGetGuildMembers instance, ProtoBuf.ProtoReader protoReader)
		{
			int fieldNumber;
			while((fieldNumber = protoReader.ReadFieldHeader()) > 0)
				switch(fieldNumber)
				{
					default:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetGuildMembers();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						protoReader.SkipField();
						break;
					case 1:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetGuildMembers();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						System.Collections.Generic.List<GameCommon.Message.GuildMemberDigest> list = instance.GuildMembers;
						bool orig = list != null;
						if(!orig)
							list = new System.Collections.Generic.List<GameCommon.Message.GuildMemberDigest>();
						int num = protoReader.FieldNumber;
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
							GameCommon.Message.GuildMemberDigest newGuildMembers = Read((GameCommon.Message.GuildMemberDigest)null, protoReader);
							ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
							list.Add(newGuildMembers);
						}
						while(protoReader.TryReadFieldHeader(num));
						if(!orig)
							instance.GuildMembers = list;
						break;
				}
			if(instance == null)
			{
				instance = new GameCommon.Message.PrGetGuildMembers();
				ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
			}
			return instance;
		
		}

		/// <summary>
		/// Writes the guild score as field 1, then each entry of MemberScores as a field 2
		/// sub-message in list order.
		/// </summary>
		private static void Write(GameCommon.Message.PrGetGuildMemberScores instance, ProtoBuf.ProtoWriter protoWriter)
        {
			if(instance.GetType() != typeof(GameCommon.Message.PrGetGuildMemberScores))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PrGetGuildMemberScores), instance.GetType());
			int num3 = instance.GuildScore;
			// Zero is the protobuf default and is omitted. For example, a GuildScore of 7 writes
			// 0x08 0x07, while 0 writes nothing, and the reader then leaves GuildScore at whatever
			// value it already had.
			if((num3 != default(int)))
			{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
			// Under the Variant wire type, WriteInt32 encodes 300 as the two bytes 0xAC 0x02. A
			// negative value such as -1 takes ten bytes, because it is sign-extended to 64 bits.
			ProtoBuf.ProtoWriter.WriteInt32(num3, protoWriter);
			}
			if(instance.MemberScores != null)
			{
				foreach (var item in instance.MemberScores)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2,  ProtoBuf.WireType.String, protoWriter);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
					Write(item, protoWriter);
					ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
				}
			} // MemberScores != null
        }

		/// <summary>
		/// Fields may come in any order. Each field 1 overwrites GuildScore, so the last occurrence
		/// wins, while each field 2 run appends to MemberScores.
		/// </summary>
		private static GameCommon.Message.PrGetGuildMemberScores Read( GameCommon.Message.PrGetGuildMemberScores instance, ProtoBuf.ProtoReader protoReader)
		{
			int fieldNumber;
			while((fieldNumber = protoReader.ReadFieldHeader()) > 0)
				switch(fieldNumber)
				{
					default:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetGuildMemberScores();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						protoReader.SkipField();
						break;
					case 1:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetGuildMemberScores();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						int num3 = protoReader.ReadInt32();
						instance.GuildScore = num3;
						break;
					case 2:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetGuildMemberScores();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						System.Collections.Generic.List<GameCommon.Message.EndlessScore> list = instance.MemberScores;
						bool orig = list != null;
						if(!orig)
							list = new System.Collections.Generic.List<GameCommon.Message.EndlessScore>();
						// num3 is reused here to hold the field number for the repeat check. All
						// switch sections share one scope, and the local is assigned here before
						// it is read.
						num3 = protoReader.FieldNumber;
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
							GameCommon.Message.EndlessScore newMemberScores = Read((GameCommon.Message.EndlessScore)null, protoReader);
							ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
							list.Add(newMemberScores);
						}
						while(protoReader.TryReadFieldHeader(num3));
						if(!orig)
							instance.MemberScores = list;
						break;
				}
			if(instance == null)
			{
				instance = new GameCommon.Message.PrGetGuildMemberScores();
				ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
			}
			return instance;
		
		}

		/// <summary>
		/// Writes Ranking as field 1 only when it has a value, so a null Ranking produces an empty
		/// body.
		/// </summary>
		private static void Write(GameCommon.Message.PrGetGuildReputationRanking instance, ProtoBuf.ProtoWriter protoWriter)
        {
			if(instance.GetType() != typeof(GameCommon.Message.PrGetGuildReputationRanking))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PrGetGuildReputationRanking), instance.GetType());
			int? ranking = instance.Ranking;
			// A nullable is checked for presence rather than for zero. A Ranking of 0 is therefore
			// written as 0x08 0x00 and reads back as 0, not as null.
			if(ranking != null)
			{
				int valueSwitch4 = ranking.GetValueOrDefault();
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
				ProtoBuf.ProtoWriter.WriteInt32(valueSwitch4, protoWriter);
			} // ranking != null
        }

		/// <summary>
		/// Any field 1 makes Ranking non-null. When the field is absent, Ranking keeps the value it
		/// had, which is null only for an instance that had none.
		/// </summary>
		private static GameCommon.Message.PrGetGuildReputationRanking Read( GameCommon.Message.PrGetGuildReputationRanking instance, ProtoBuf.ProtoReader protoReader)
		{
			int fieldNumber;
			while((fieldNumber = protoReader.ReadFieldHeader()) > 0)
				switch(fieldNumber)
				{
					default:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetGuildReputationRanking();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						protoReader.SkipField();
						break;
					case 1:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetGuildReputationRanking();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						int? newRanking = new int?(protoReader.ReadInt32());
						instance.Ranking = newRanking;
						break;
				}
			if(instance == null)
			{
				instance = new GameCommon.Message.PrGetGuildReputationRanking();
				ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
			}
			return instance;
		
		}

		/// <summary>
		/// Writes each GuildUserJoinRequest in Requests as its own field 1 sub-message, in list
		/// order.
		/// </summary>
		private static void Write(GameCommon.Message.PrGetGuildUserJoinRequests instance, ProtoBuf.ProtoWriter protoWriter)
        {
			if(instance.GetType() != typeof(GameCommon.Message.PrGetGuildUserJoinRequests))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PrGetGuildUserJoinRequests), instance.GetType());
			if(instance.Requests != null)
			{
				foreach (var item in instance.Requests)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1,  ProtoBuf.WireType.String, protoWriter);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
					Write(item, protoWriter);
					ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
				}
			} // Requests != null
        }

		/// <summary>
		/// Consecutive field 1 entries are read in one run, and any later run appends to the same
		/// Requests list.
		/// </summary>
		private static GameCommon.Message.PrGetGuildUserJoinRequests Read( GameCommon.Message.PrGetGuildUserJoinRequests instance, ProtoBuf.ProtoReader protoReader)
		{
			int fieldNumber;
			while((fieldNumber = protoReader.ReadFieldHeader()) > 0)
				switch(fieldNumber)
				{
					default:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetGuildUserJoinRequests();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						protoReader.SkipField();
						break;
					case 1:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetGuildUserJoinRequests();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						System.Collections.Generic.List<GameCommon.Message.GuildUserJoinRequest> list = instance.Requests;
						bool orig = list != null;
						if(!orig)
							list = new System.Collections.Generic.List<GameCommon.Message.GuildUserJoinRequest>();
						int num = protoReader.FieldNumber;
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
							GameCommon.Message.GuildUserJoinRequest newRequests = Read((GameCommon.Message.GuildUserJoinRequest)null, protoReader);
							ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
							list.Add(newRequests);
						}
						while(protoReader.TryReadFieldHeader(num));
						if(!orig)
							instance.Requests = list;
						break;
				}
			if(instance == null)
			{
				instance = new GameCommon.Message.PrGetGuildUserJoinRequests();
				ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
			}
			return instance;
		
		}

		/// <summary>
		/// Writes eight fields in two parallel groups: 1 to 4 for the overall ranking and 5 to 8
		/// for the weekly one. Each group has a nullable rank, a count omitted when zero, and two
		/// lists of sub-messages.
		/// </summary>
		private static void Write(GameCommon.Message.PrGetHordeRankings instance, ProtoBuf.ProtoWriter protoWriter)
        {
			if(instance.GetType() != typeof(GameCommon.Message.PrGetHordeRankings))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PrGetHordeRankings), instance.GetType());
			// MyRank is written whenever it has a value, including 0, so null and 0 come back as
			// different values after a round trip.
			int? myRank = instance.MyRank;
			if(myRank != null)
			{
				int valueSwitch66 = myRank.GetValueOrDefault();
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
				ProtoBuf.ProtoWriter.WriteInt32(valueSwitch66, protoWriter);
			}
			// TotalRankingCount is omitted at zero, so a reader cannot tell zero from absent.
			int num67 = instance.TotalRankingCount;
			if((num67 != default(int)))
			{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteInt32(num67, protoWriter);
			}
			// Rankings and FriendScores hold elements of the same type. Only their field numbers,
			// 3 and 4, let the reader put each element back into the right list.
			if(instance.Rankings != null)
			{
				foreach (var item in instance.Rankings)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3,  ProtoBuf.WireType.String, protoWriter);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
					Write(item, protoWriter);
					ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
				}
			} // Rankings != null
			if(instance.FriendScores != null)
			{
				foreach (var item in instance.FriendScores)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4,  ProtoBuf.WireType.String, protoWriter);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
					Write(item, protoWriter);
					ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
				}
			} // FriendScores != null
			// WeeklyMyRank follows the MyRank rule under field 5, whose Variant tag is 0x28, which
			// is (5 << 3) | 0.
			int? weeklyMyRank = instance.WeeklyMyRank;
			if(weeklyMyRank != null)
			{
				int valueSwitch74 = weeklyMyRank.GetValueOrDefault();
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, protoWriter);
				ProtoBuf.ProtoWriter.WriteInt32(valueSwitch74, protoWriter);
			}
			// A zero WeeklyTotalRankingCount is omitted, as in field 2.
			int num75 = instance.WeeklyTotalRankingCount;
			if((num75 != default(int)))
			{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteInt32(num75, protoWriter);
			}
			// The weekly lists use fields 7 and 8, whose length-delimited tags are 0x3A and 0x42.
			if(instance.WeeklyRankings != null)
			{
				foreach (var item in instance.WeeklyRankings)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(7,  ProtoBuf.WireType.String, protoWriter);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
					Write(item, protoWriter);
					ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
				}
			} // WeeklyRankings != null
			if(instance.WeeklyFriendScores != null)
			{
				foreach (var item in instance.WeeklyFriendScores)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(8,  ProtoBuf.WireType.String, protoWriter);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
					Write(item, protoWriter);
					ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
				}
			} // WeeklyFriendScores != null
        }

		/// <summary>
		/// Handles the eight field numbers written by the matching Write. The list cases share the
		/// orig flag and the num8 local, and each case assigns them before reading them.
		/// </summary>
		private static GameCommon.Message.PrGetHordeRankings Read( GameCommon.Message.PrGetHordeRankings instance, ProtoBuf.ProtoReader protoReader)
		{
			int fieldNumber;
			while((fieldNumber = protoReader.ReadFieldHeader()) > 0)
				switch(fieldNumber)
				{
					default:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetHordeRankings();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						protoReader.SkipField();
						break;
					case 1:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetHordeRankings();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						// Presence alone makes MyRank non-null, and the value read may be 0.
						int? newMyRank = new int?(protoReader.ReadInt32());
						instance.MyRank = newMyRank;
						break;
					case 2:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetHordeRankings();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						// Overwrites TotalRankingCount. If field 2 is absent, the property keeps
						// its existing value.
						int num7 = protoReader.ReadInt32();
						instance.TotalRankingCount = num7;
						break;
					case 3:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetHordeRankings();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						// Fields 3 and 4 decode the same HordeScoreData type, and the field number
						// alone decides which list receives each element.
						System.Collections.Generic.List<GameCommon.Message.HordeScoreData> list = instance.Rankings;
						bool orig = list != null;
						if(!orig)
							list = new System.Collections.Generic.List<GameCommon.Message.HordeScoreData>();
						int num8 = protoReader.FieldNumber;
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
							GameCommon.Message.HordeScoreData newRankings = Read((GameCommon.Message.HordeScoreData)null, protoReader);
							ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
							list.Add(newRankings);
						}
						while(protoReader.TryReadFieldHeader(num8));
						if(!orig)
							instance.Rankings = list;
						break;
					case 4:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetHordeRankings();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						System.Collections.Generic.List<GameCommon.Message.HordeScoreData> list9 = instance.FriendScores;
						// orig is reassigned here so it reflects FriendScores, not the Rankings
						// list checked in case 3.
						orig = list9 != null;
						if(!orig)
							list9 = new System.Collections.Generic.List<GameCommon.Message.HordeScoreData>();
						num8 = protoReader.FieldNumber;
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
							GameCommon.Message.HordeScoreData newFriendScores = Read((GameCommon.Message.HordeScoreData)null, protoReader);
							ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
							list9.Add(newFriendScores);
						}
						while(protoReader.TryReadFieldHeader(num8));
						if(!orig)
							instance.FriendScores = list9;
						break;
					case 5:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetHordeRankings();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						int? newWeeklyMyRank = new int?(protoReader.ReadInt32());
						instance.WeeklyMyRank = newWeeklyMyRank;
						break;
					case 6:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetHordeRankings();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						int num11 = protoReader.ReadInt32();
						instance.WeeklyTotalRankingCount = num11;
						break;
					case 7:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetHordeRankings();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						System.Collections.Generic.List<GameCommon.Message.HordeScoreData> list12 = instance.WeeklyRankings;
						orig = list12 != null;
						if(!orig)
							list12 = new System.Collections.Generic.List<GameCommon.Message.HordeScoreData>();
						num8 = protoReader.FieldNumber;
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
							GameCommon.Message.HordeScoreData newWeeklyRankings = Read((GameCommon.Message.HordeScoreData)null, protoReader);
							ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
							list12.Add(newWeeklyRankings);
						}
						while(protoReader.TryReadFieldHeader(num8));
						if(!orig)
							instance.WeeklyRankings = list12;
						break;
					case 8:
						if(instance == null)
						{
						instance = new GameCommon.Message.PrGetHordeRankings();
						ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
					}
						// list12 is reloaded from the instance before use. Entries therefore go
						// into WeeklyFriendScores and not into the WeeklyRankings list that case 7
						// may have left in the variable.
						list12 = instance.WeeklyFriendScores;
						orig = list12 != null;
						if(!orig)
							list12 = new System.Collections.Generic.List<GameCommon.Message.HordeScoreData>();
						num8 = protoReader.FieldNumber;
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(protoReader);
							GameCommon.Message.HordeScoreData newWeeklyFriendScores = Read((GameCommon.Message.HordeScoreData)null, protoReader);
							ProtoBuf.ProtoReader.EndSubItem(token, protoReader);
							list12.Add(newWeeklyFriendScores);
						}
						while(protoReader.TryReadFieldHeader(num8));
						if(!orig)
							instance.WeeklyFriendScores = list12;
						break;
				}
			// Covers a body with no fields at all, so the caller still gets a new instance.
			if(instance == null)
			{
				instance = new GameCommon.Message.PrGetHordeRankings();
				ProtoBuf.ProtoReader.NoteObject(instance, protoReader);
			}
			return instance;
		
		}

		/// <summary>
		/// Uses the same layout and rules as the PrGetHordeRankings writer. Fields 1 to 4 carry the
		/// overall rank, count, rankings and friend scores, and fields 5 to 8 carry their weekly
		/// counterparts.
		/// </summary>
		private static void Write(GameCommon.Message.PrGetInfiniteRankings instance, ProtoBuf.ProtoWriter protoWriter)
        {
			// A derived type is rejected here, before any bytes are written.
			if(instance.GetType() != typeof(GameCommon.Message.PrGetInfiniteRankings))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameCommon.Message.PrGetInfiniteRankings), instance.GetType());
			// A MyRank of 0 is still written, because only null is left out.
			int? myRank = instance.MyRank;
			if(myRank != null)
			{
				int valueSwitch66 = myRank.GetValueOrDefault();
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, protoWriter);
				ProtoBuf.ProtoWriter.WriteInt32(valueSwitch66, protoWriter);
			}
			// A zero count is omitted, so the reader leaves TotalRankingCount unchanged.
			int num67 = instance.TotalRankingCount;
			if((num67 != default(int)))
			{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteInt32(num67, protoWriter);
			}
			if(instance.Rankings != null)
			{
				foreach (var item in instance.Rankings)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3,  ProtoBuf.WireType.String, protoWriter);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
					// The element body is written by the Write overload for whatever element type
					// Rankings declares.
					Write(item, protoWriter);
					ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
				}
			} // Rankings != null
			if(instance.FriendScores != null)
			{
				foreach (var item in instance.FriendScores)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4,  ProtoBuf.WireType.String, protoWriter);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
					Write(item, protoWriter);
					ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
				}
			} // FriendScores != null
			// Field 5 follows the MyRank presence rule for the weekly rank.
			int? weeklyMyRank = instance.WeeklyMyRank;
			if(weeklyMyRank != null)
			{
				int valueSwitch74 = weeklyMyRank.GetValueOrDefault();
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, protoWriter);
				ProtoBuf.ProtoWriter.WriteInt32(valueSwitch74, protoWriter);
			}
			int num75 = instance.WeeklyTotalRankingCount;
			if((num75 != default(int)))
			{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, protoWriter);
			ProtoBuf.ProtoWriter.WriteInt32(num75, protoWriter);
			}
			// Weekly lists are written after the weekly scalars, keeping the field numbers in
			// ascending order.
			if(instance.WeeklyRankings != null)
			{
				foreach (var item in instance.WeeklyRankings)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(7,  ProtoBuf.WireType.String, protoWriter);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
					Write(item, protoWriter);
					ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
				}
			} // WeeklyRankings != null
			if(instance.WeeklyFriendScores != null)
			{
				foreach (var item in instance.WeeklyFriendScores)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(8,  ProtoBuf.WireType.String, protoWriter);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, protoWriter);
					Write(item, protoWriter);
					ProtoBuf.ProtoWriter.EndSubItem(token, protoWriter);
				}
			} // WeeklyFriendScores != null
        }

}
