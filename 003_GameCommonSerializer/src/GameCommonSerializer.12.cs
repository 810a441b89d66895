public sealed partial class GameCommonSerializer : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Writes one value for a model key. Each case casts or unboxes value to the single type bound to
/// that key and passes it to the Write overload for that type. protobuf-net calls this with the key
/// this model returned for the value's type, so each number and its type must stay paired. Moving a
/// type to another number changes what an existing key writes.
/// </summary>
protected internal override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest) {
	// There is no default branch. A key outside 0 to 390, including a negative one, falls through,
	// writes nothing to dest and raises no error. Because C# rejects duplicate case labels, each
	// key selects exactly one type.
	switch (key) {
	// The cast fixes the Write overload at compile time, so the runtime type of value is checked
	// only by the cast itself. An object of an unrelated type throws InvalidCastException. For a
	// class type a null value passes the cast and reaches Write as null. Keys 0 to 14 are
	// dictionary trackers. The tracker at key k has its surrogate at 305 + 2k and that surrogate's
	// Change at 306 + 2k. For example, the Byte to Int64 tracker at key 5 pairs with 315 and 316.
	case 0: Write((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserItem>)value, dest); break;
	case 1: Write((TrackableData.TrackableDictionaryTracker<System.Byte, GameCommon.Model.UserTeam>)value, dest); break;
	case 2: Write((TrackableData.TrackableDictionaryTracker<System.Byte, GameCommon.Model.UserTeamEndless>)value, dest); break;
	case 3: Write((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserTank>)value, dest); break;
	case 4: Write((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserSoulStone>)value, dest); break;
	case 5: Write((TrackableData.TrackableDictionaryTracker<System.Byte, System.Int64>)value, dest); break;
	case 6: Write((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserFriend>)value, dest); break;
	case 7: Write((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserMission>)value, dest); break;
	case 8: Write((TrackableData.TrackableDictionaryTracker<System.Int32, System.Int32>)value, dest); break;
	case 9: Write((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserPost>)value, dest); break;
	case 10: Write((TrackableData.TrackableDictionaryTracker<System.Byte, GameCommon.Model.UserPurchase>)value, dest); break;
	case 11: Write((TrackableData.TrackableDictionaryTracker<System.Int16, System.Int16>)value, dest); break;
	case 12: Write((TrackableData.TrackableDictionaryTracker<System.Int32, System.Int16>)value, dest); break;
	case 13: Write((TrackableData.TrackableDictionaryTracker<System.Int16, System.DateTime>)value, dest); break;
	case 14: Write((TrackableData.TrackableDictionaryTracker<System.Byte, System.Int16>)value, dest); break;
	// Keys 15 to 303 follow the order of the full type names with case ignored: Data, then
	// Message, then Model, each alphabetical. Inserting a type into this range in name order would
	// shift every later key by one.
	case 15: Write((GameCommon.Data.Goods)value, dest); break;
	case 16: Write((GameCommon.Message.DynDataDigest)value, dest); break;
	case 17: Write((GameCommon.Message.EndlessScore)value, dest); break;
	case 18: Write((GameCommon.Message.EventRegionPlayData)value, dest); break;
	case 19: Write((GameCommon.Message.FestivalRegionPair)value, dest); break;
	case 20: Write((GameCommon.Message.FriendRaidData)value, dest); break;
	case 21: Write((GameCommon.Message.FriendRaidParticipant)value, dest); break;
	case 22: Write((GameCommon.Message.GameResultStat)value, dest); break;
	case 23: Write((GameCommon.Message.GuildDigestData)value, dest); break;
	case 24: Write((GameCommon.Message.GuildJoinRequest)value, dest); break;
	case 25: Write((GameCommon.Message.GuildLeagueKey)value, dest); break;
	case 26: Write((GameCommon.Message.GuildMemberDigest)value, dest); break;
	case 27: Write((GameCommon.Message.GuildReputationData)value, dest); break;
	case 28: Write((GameCommon.Message.GuildScore)value, dest); break;
	case 29: Write((GameCommon.Message.GuildUserJoinRequest)value, dest); break;
	case 30: Write((GameCommon.Message.HallOfFameData)value, dest); break;
	// A nested type takes its own key directly after its enclosing type. For example,
	// HallOfFameData is 30, Character 31 and PlayInfo 32. The nested value goes through the
	// overload for its own type, not the parent's.
	case 31: Write((GameCommon.Message.HallOfFameData.Character)value, dest); break;
	case 32: Write((GameCommon.Message.HallOfFameData.PlayInfo)value, dest); break;
	case 33: Write((GameCommon.Message.HallOfFameList)value, dest); break;
	case 34: Write((GameCommon.Message.HordeScoreData)value, dest); break;
	case 35: Write((GameCommon.Message.JackpotBoxInfo)value, dest); break;
	case 36: Write((GameCommon.Message.LeagueKey)value, dest); break;
	case 37: Write((GameCommon.Message.PcAddFriendRaidInstances)value, dest); break;
	case 38: Write((GameCommon.Message.PcFirst)value, dest); break;
	case 39: Write((GameCommon.Message.PcFriendRaidDataCleared)value, dest); break;
	case 40: Write((GameCommon.Message.PcFriendRaidDataFound)value, dest); break;
	case 41: Write((GameCommon.Message.PcFriendRaidDataUpdated)value, dest); break;
	case 42: Write((GameCommon.Message.PcIdleEcho)value, dest); break;
	case 43: Write((GameCommon.Message.PcKickClient)value, dest); break;
	case 44: Write((GameCommon.Message.PcLogout)value, dest); break;
	case 45: Write((GameCommon.Message.PcNoticeDynDataUpdate)value, dest); break;
	case 46: Write((GameCommon.Message.PcNoticeFriendRequestReceived)value, dest); break;
	case 47: Write((GameCommon.Message.PcNoticeGuildContextChanged)value, dest); break;
	case 48: Write((GameCommon.Message.PcNoticeGuildJoinRequest)value, dest); break;
	case 49: Write((GameCommon.Message.PcNoticeGuildUserJoinRequest)value, dest); break;
	case 50: Write((GameCommon.Message.PcNoticePostReceived)value, dest); break;
	case 51: Write((GameCommon.Message.PcRecvChatMessage)value, dest); break;
	case 52: Write((GameCommon.Message.PcReportBadAction)value, dest); break;
	case 53: Write((GameCommon.Message.PcUserContextChange)value, dest); break;
	// Pq and Pr types are not at a fixed distance from each other. PqLogin is 140 while PrLogin is
	// 256, and several Pq types, such as PqCancelGuildJoinRequest, have no Pr case at all, so a Pr
	// key cannot be computed from a Pq key.
	case 54: Write((GameCommon.Message.PqAddFriendRequest)value, dest); break;
	case 55: Write((GameCommon.Message.PqAddPrivateChatRequest)value, dest); break;
	case 56: Write((GameCommon.Message.PqAwakenItem)value, dest); break;
	case 57: Write((GameCommon.Message.PqBindAuth)value, dest); break;
	case 58: Write((GameCommon.Message.PqBindSession)value, dest); break;
	case 59: Write((GameCommon.Message.PqBuyCashProduct)value, dest); break;
	case 60: Write((GameCommon.Message.PqBuyCashProductPrepare)value, dest); break;
	case 61: Write((GameCommon.Message.PqBuyGacha)value, dest); break;
	case 62: Write((GameCommon.Message.PqBuyJackpotBox)value, dest); break;
	case 63: Write((GameCommon.Message.PqBuyRewardMore)value, dest); break;
	case 64: Write((GameCommon.Message.PqBuyShopProduct)value, dest); break;
	case 65: Write((GameCommon.Message.PqBuyTank)value, dest); break;
	case 66: Write((GameCommon.Message.PqCancelGuildJoinRequest)value, dest); break;
	case 67: Write((GameCommon.Message.PqChangeChatChannel)value, dest); break;
	case 68: Write((GameCommon.Message.PqCheckAuth)value, dest); break;
	case 69: Write((GameCommon.Message.PqCheckCreateGuildName)value, dest); break;
	case 70: Write((GameCommon.Message.PqCheckCreateUserName)value, dest); break;
	case 71: Write((GameCommon.Message.PqConfirmFriendRequest)value, dest); break;
	case 72: Write((GameCommon.Message.PqConfirmGuildMemberRequest)value, dest); break;
	case 73: Write((GameCommon.Message.PqConfirmPrivateChatRequest)value, dest); break;
	case 74: Write((GameCommon.Message.PqContinueGame)value, dest); break;
	case 75: Write((GameCommon.Message.PqContributeToGuild)value, dest); break;
	case 76: Write((GameCommon.Message.PqCraftingSoulStone)value, dest); break;
	case 77: Write((GameCommon.Message.PqCreateGuild)value, dest); break;
	case 78: Write((GameCommon.Message.PqCreatePrivateChatChannel)value, dest); break;
	case 79: Write((GameCommon.Message.PqCreateTutorialFriendRaid)value, dest); break;
	case 80: Write((GameCommon.Message.PqCreateUser)value, dest); break;
	case 81: Write((GameCommon.Message.PqDeleteFriend)value, dest); break;
	case 82: Write((GameCommon.Message.PqDevAddPost)value, dest); break;
	case 83: Write((GameCommon.Message.PqDevDeleteItem)value, dest); break;
	case 84: Write((GameCommon.Message.PqDevDeleteUser)value, dest); break;
	case 85: Write((GameCommon.Message.PqDevGacha)value, dest); break;
	case 86: Write((GameCommon.Message.PqDevGainEndlessStar)value, dest); break;
	case 87: Write((GameCommon.Message.PqDevGainFame)value, dest); break;
	case 88: Write((GameCommon.Message.PqDevGainGold)value, dest); break;
	case 89: Write((GameCommon.Message.PqDevGainItem)value, dest); break;
	case 90: Write((GameCommon.Message.PqDevGainItem.Item)value, dest); break;
	case 91: Write((GameCommon.Message.PqDevGainMedal)value, dest); break;
	case 92: Write((GameCommon.Message.PqDevGainRuby)value, dest); break;
	case 93: Write((GameCommon.Message.PqDevGainStamina)value, dest); break;
	case 94: Write((GameCommon.Message.PqDevMissionReplaceAll)value, dest); break;
	case 95: Write((GameCommon.Message.PqDevMissionReset)value, dest); break;
	case 96: Write((GameCommon.Message.PqDevResetChatStatus)value, dest); break;
	case 97: Write((GameCommon.Message.PqDevSendPost)value, dest); break;
	case 98: Write((GameCommon.Message.PqDevSetTutorialComplete)value, dest); break;
	case 99: Write((GameCommon.Message.PqDevUploadUserChange)value, dest); break;
	case 100: Write((GameCommon.Message.PqEndGame)value, dest); break;
	case 101: Write((GameCommon.Message.PqEventHallOfFame)value, dest); break;
	case 102: Write((GameCommon.Message.PqEvolveItem)value, dest); break;
	case 103: Write((GameCommon.Message.PqFacebookFriendsUids)value, dest); break;
	case 104: Write((GameCommon.Message.PqFinishEndlessGame)value, dest); break;
	case 105: Write((GameCommon.Message.PqFinishFriendRaidGame)value, dest); break;
	case 106: Write((GameCommon.Message.PqFinishGame)value, dest); break;
	case 107: Write((GameCommon.Message.PqFinishHordeGame)value, dest); break;
	case 108: Write((GameCommon.Message.PqFinishInfiniteGame)value, dest); break;
	case 109: Write((GameCommon.Message.PqGetChatChannelUsers)value, dest); break;
	case 110: Write((GameCommon.Message.PqGetDynData)value, dest); break;
	case 111: Write((GameCommon.Message.PqGetEndlessGroupInfo)value, dest); break;
	case 112: Write((GameCommon.Message.PqGetEventRegionRankings)value, dest); break;
	case 113: Write((GameCommon.Message.PqGetFriendRaidInstance)value, dest); break;
	case 114: Write((GameCommon.Message.PqGetFriendRaidInstanceList)value, dest); break;
	case 115: Write((GameCommon.Message.PqGetGuildData)value, dest); break;
	case 116: Write((GameCommon.Message.PqGetGuildDigests)value, dest); break;
	case 117: Write((GameCommon.Message.PqGetGuildJoinRequests)value, dest); break;
	case 118: Write((GameCommon.Message.PqGetGuildMembers)value, dest); break;
	case 119: Write((GameCommon.Message.PqGetGuildMemberScores)value, dest); break;
	case 120: Write((GameCommon.Message.PqGetGuildReputationRanking)value, dest); break;
	case 121: Write((GameCommon.Message.PqGetGuildUserJoinRequests)value, dest); break;
	case 122: Write((GameCommon.Message.PqGetHordeRankings)value, dest); break;
	case 123: Write((GameCommon.Message.PqGetInfiniteRankings)value, dest); break;
	case 124: Write((GameCommon.Message.PqGetJackpotBoxInfo)value, dest); break;
	case 125: Write((GameCommon.Message.PqGetLastWeekEndlessGuildInfo)value, dest); break;
	case 126: Write((GameCommon.Message.PqGetLastWeekEndlessInfo)value, dest); break;
	case 127: Write((GameCommon.Message.PqGetPrivateChatRequests)value, dest); break;
	case 128: Write((GameCommon.Message.PqGetRecommendedGuild)value, dest); break;
	case 129: Write((GameCommon.Message.PqGetUserDigests)value, dest); break;
	case 130: Write((GameCommon.Message.PqGetUserVisitData)value, dest); break;
	case 131: Write((GameCommon.Message.PqGuildReputationHallOfFame)value, dest); break;
	case 132: Write((GameCommon.Message.PqHordeDailyHallOfFame)value, dest); break;
	case 133: Write((GameCommon.Message.PqHordeWeeklyHallOfFame)value, dest); break;
	case 134: Write((GameCommon.Message.PqJoinChatChannel)value, dest); break;
	case 135: Write((GameCommon.Message.PqJoinGuild)value, dest); break;
	case 136: Write((GameCommon.Message.PqJoinPrivateChatChannel)value, dest); break;
	case 137: Write((GameCommon.Message.PqKickGuildMember)value, dest); break;
	case 138: Write((GameCommon.Message.PqLeaveGuild)value, dest); break;
	case 139: Write((GameCommon.Message.PqLeavePrivateChatChannel)value, dest); break;
	case 140: Write((GameCommon.Message.PqLogin)value, dest); break;
	case 141: Write((GameCommon.Message.PqProcessDayChange)value, dest); break;
	case 142: Write((GameCommon.Message.PqProgressTutorial)value, dest); break;
	case 143: Write((GameCommon.Message.PqQueryConnectPoint)value, dest); break;
	case 144: Write((GameCommon.Message.PqQueryConnectPointData)value, dest); break;
	case 145: Write((GameCommon.Message.PqQuickPlayFriendRaid)value, dest); break;
	case 146: Write((GameCommon.Message.PqQuickPlayGame)value, dest); break;
	case 147: Write((GameCommon.Message.PqRaiseItem)value, dest); break;
	case 148: Write((GameCommon.Message.PqRaiseTank)value, dest); break;
	case 149: Write((GameCommon.Message.PqRefillRaidStamina)value, dest); break;
	case 150: Write((GameCommon.Message.PqRefillStamina)value, dest); break;
	case 151: Write((GameCommon.Message.PqRefreshFriendOnlineTimes)value, dest); break;
	case 152: Write((GameCommon.Message.PqRegisterAuth)value, dest); break;
	case 153: Write((GameCommon.Message.PqReloadFriendData)value, dest); break;
	case 154: Write((GameCommon.Message.PqReloadPostData)value, dest); break;
	case 155: Write((GameCommon.Message.PqReportDevice)value, dest); break;
	case 156: Write((GameCommon.Message.PqReportXignCodeCookie)value, dest); break;
	case 157: Write((GameCommon.Message.PqResetExpiredPostCount)value, dest); break;
	case 158: Write((GameCommon.Message.PqRewardInfiniteBestDistance)value, dest); break;
	case 159: Write((GameCommon.Message.PqSearchGuild)value, dest); break;
	case 160: Write((GameCommon.Message.PqSearchRecommendedAdventurer)value, dest); break;
	case 161: Write((GameCommon.Message.PqSearchRecommendedUser)value, dest); break;
	case 162: Write((GameCommon.Message.PqSearchUser)value, dest); break;
	case 163: Write((GameCommon.Message.PqSellItem)value, dest); break;
	case 164: Write((GameCommon.Message.PqSendChatMessage)value, dest); break;
	case 165: Write((GameCommon.Message.PqSetComment)value, dest); break;
	case 166: Write((GameCommon.Message.PqSetDesiredFriendReward)value, dest); break;
	case 167: Write((GameCommon.Message.PqSetGuildAutoApproval)value, dest); break;
	case 168: Write((GameCommon.Message.PqSetGuildLeader)value, dest); break;
	case 169: Write((GameCommon.Message.PqSetGuildNotice)value, dest); break;
	case 170: Write((GameCommon.Message.PqSetItemFlag)value, dest); break;
	case 171: Write((GameCommon.Message.PqSetMainTeam)value, dest); break;
	case 172: Write((GameCommon.Message.PqSetTank)value, dest); break;
	case 173: Write((GameCommon.Message.PqSetTeam)value, dest); break;
	case 174: Write((GameCommon.Message.PqSetTeamEndless)value, dest); break;
	case 175: Write((GameCommon.Message.PqStartEndlessGame)value, dest); break;
	case 176: Write((GameCommon.Message.PqStartFriendRaidGame)value, dest); break;
	case 177: Write((GameCommon.Message.PqStartGame)value, dest); break;
	case 178: Write((GameCommon.Message.PqStartHordeGame)value, dest); break;
	case 179: Write((GameCommon.Message.PqStartInfiniteGame)value, dest); break;
	case 180: Write((GameCommon.Message.PqTakeFacebookFriendsRewards)value, dest); break;
	case 181: Write((GameCommon.Message.PqTakeGrowPackageReward)value, dest); break;
	case 182: Write((GameCommon.Message.PqTakeMissionReward)value, dest); break;
	case 183: Write((GameCommon.Message.PqTakeNudgeReward)value, dest); break;
	case 184: Write((GameCommon.Message.PqTakePost)value, dest); break;
	case 185: Write((GameCommon.Message.PqTakeRubyMakerResult)value, dest); break;
	case 186: Write((GameCommon.Message.PqTakeRubySubscriptionProduct)value, dest); break;
	case 187: Write((GameCommon.Message.PqTranscendItem)value, dest); break;
	case 188: Write((GameCommon.Message.PqUnauthentication)value, dest); break;
	case 189: Write((GameCommon.Message.PqUnregister)value, dest); break;
	case 190: Write((GameCommon.Message.PqUpdateConfig)value, dest); break;
	case 191: Write((GameCommon.Message.PqUpdateLocale)value, dest); break;
	case 192: Write((GameCommon.Message.PqUpdatePhotoUrl)value, dest); break;
	case 193: Write((GameCommon.Message.PqUseCharacterPickTicket)value, dest); break;
	case 194: Write((GameCommon.Message.PqUseCoupon)value, dest); break;
	case 195: Write((GameCommon.Message.PqUseNameTicket)value, dest); break;
	case 196: Write((GameCommon.Message.PqWaveChange)value, dest); break;
	// The Pr block runs from 197 to 281. It is broken only by PrivateChatRequest at 252, whose
	// name sorts among the Pr names.
	case 197: Write((GameCommon.Message.PrAddFriendRequest)value, dest); break;
	case 198: Write((GameCommon.Message.PrAwakenItem)value, dest); break;
	case 199: Write((GameCommon.Message.PrBindAuth)value, dest); break;
	case 200: Write((GameCommon.Message.PrBindSession)value, dest); break;
	case 201: Write((GameCommon.Message.PrBuyCashProduct)value, dest); break;
	case 202: Write((GameCommon.Message.PrBuyCashProductPrepare)value, dest); break;
	case 203: Write((GameCommon.Message.PrBuyGacha)value, dest); break;
	case 204: Write((GameCommon.Message.PrBuyJackpotBox)value, dest); break;
	case 205: Write((GameCommon.Message.PrBuyRewardMore)value, dest); break;
	case 206: Write((GameCommon.Message.PrChangeChatChannel)value, dest); break;
	case 207: Write((GameCommon.Message.PrCheckAuth)value, dest); break;
	case 208: Write((GameCommon.Message.PrConfirmPrivateChatRequest)value, dest); break;
	case 209: Write((GameCommon.Message.PrCraftingSoulStone)value, dest); break;
	case 210: Write((GameCommon.Message.PrCreateGuild)value, dest); break;
	case 211: Write((GameCommon.Message.PrCreatePrivateChatChannel)value, dest); break;
	case 212: Write((GameCommon.Message.PrCreateTutorialFriendRaid)value, dest); break;
	case 213: Write((GameCommon.Message.PrCreateUser)value, dest); break;
	case 214: Write((GameCommon.Message.PrDevAddPost)value, dest); break;
	case 215: Write((GameCommon.Message.PrDevGacha)value, dest); break;
	case 216: Write((GameCommon.Message.PrDevGainItem)value, dest); break;
	case 217: Write((GameCommon.Message.PrEventHallOfFame)value, dest); break;
	case 218: Write((GameCommon.Message.PrFacebookFriendsUids)value, dest); break;
	case 219: Write((GameCommon.Message.PrFinishEndlessGame)value, dest); break;
	case 220: Write((GameCommon.Message.PrFinishFriendRaidGame)value, dest); break;
	case 221: Write((GameCommon.Message.PrFinishGame)value, dest); break;
	case 222: Write((GameCommon.Message.PrFinishHordeGame)value, dest); break;
	case 223: Write((GameCommon.Message.PrFinishInfiniteGame)value, dest); break;
	case 224: Write((GameCommon.Message.PrGetChatChannelUsers)value, dest); break;
	case 225: Write((GameCommon.Message.PrGetDynData)value, dest); break;
	case 226: Write((GameCommon.Message.PrGetEndlessGroupInfo)value, dest); break;
	case 227: Write((GameCommon.Message.PrGetEventRegionRankings)value, dest); break;
	case 228: Write((GameCommon.Message.PrGetFriendRaidInstance)value, dest); break;
	case 229: Write((GameCommon.Message.PrGetFriendRaidInstanceList)value, dest); break;
	case 230: Write((GameCommon.Message.PrGetGuildData)value, dest); break;
	case 231: Write((GameCommon.Message.PrGetGuildDigests)value, dest); break;
	case 232: Write((GameCommon.Message.PrGetGuildJoinRequests)value, dest); break;
	case 233: Write((GameCommon.Message.PrGetGuildMembers)value, dest); break;
	case 234: Write((GameCommon.Message.PrGetGuildMemberScores)value, dest); break;
	case 235: Write((GameCommon.Message.PrGetGuildReputationRanking)value, dest); break;
	case 236: Write((GameCommon.Message.PrGetGuildUserJoinRequests)value, dest); break;
	case 237: Write((GameCommon.Message.PrGetHordeRankings)value, dest); break;
	case 238: Write((GameCommon.Message.PrGetInfiniteRankings)value, dest); break;
	case 239: Write((GameCommon.Message.PrGetJackpotBoxInfo)value, dest); break;
	case 240: Write((GameCommon.Message.PrGetLastWeekEndlessGuildInfo)value, dest); break;
	case 241: Write((GameCommon.Message.PrGetLastWeekEndlessInfo)value, dest); break;
	case 242: Write((GameCommon.Message.PrGetPrivateChatRequests)value, dest); break;
	// The case-insensitive sort puts "Pri" between "PrH" and "PrJ". That is why this type sits
	// inside the Pr block, between PrHordeWeeklyHallOfFame and PrJoinChatChannel, rather than
	// after it.
	case 243: Write((GameCommon.Message.PrGetRecommendedGuild)value, dest); break;
	case 244: Write((GameCommon.Message.PrGetRecommendedUserList)value, dest); break;
	case 245: Write((GameCommon.Message.PrGetRecommendedUserList.Character)value, dest); break;
	case 246: Write((GameCommon.Message.PrGetUserDigests)value, dest); break;
	case 247: Write((GameCommon.Message.PrGetUserLastOnlineTimes)value, dest); break;
	case 248: Write((GameCommon.Message.PrGetUserVisitData)value, dest); break;
	case 249: Write((GameCommon.Message.PrGuildReputationHallOfFame)value, dest); break;
	case 250: Write((GameCommon.Message.PrHordeDailyHallOfFame)value, dest); break;
	case 251: Write((GameCommon.Message.PrHordeWeeklyHallOfFame)value, dest); break;
	case 252: Write((GameCommon.Message.PrivateChatRequest)value, dest); break;
	case 253: Write((GameCommon.Message.PrJoinChatChannel)value, dest); break;
	case 254: Write((GameCommon.Message.PrJoinGuild)value, dest); break;
	case 255: Write((GameCommon.Message.PrJoinPrivateChatChannel)value, dest); break;
	case 256: Write((GameCommon.Message.PrLogin)value, dest); break;
	case 257: Write((GameCommon.Message.PrQueryConnectPoint)value, dest); break;
	case 258: Write((GameCommon.Message.PrQueryConnectPointData)value, dest); break;
	case 259: Write((GameCommon.Message.PrQuickPlayFriendRaid)value, dest); break;
	case 260: Write((GameCommon.Message.PrQuickPlayGame)value, dest); break;
	case 261: Write((GameCommon.Message.PrRaiseItem)value, dest); break;
	case 262: Write((GameCommon.Message.PrRegisterAuth)value, dest); break;
	case 263: Write((GameCommon.Message.PrReloadFriendData)value, dest); break;
	case 264: Write((GameCommon.Message.PrReloadPostData)value, dest); break;
	case 265: Write((GameCommon.Message.PrRewardInfiniteBestDistance)value, dest); break;
	case 266: Write((GameCommon.Message.PrSearchGuild)value, dest); break;
	case 267: Write((GameCommon.Message.PrSearchRecommendedAdventurer)value, dest); break;
	case 268: Write((GameCommon.Message.PrSearchRecommendedUser)value, dest); break;
	case 269: Write((GameCommon.Message.PrSearchUser)value, dest); break;
	case 270: Write((GameCommon.Message.PrSellItem)value, dest); break;
	case 271: Write((GameCommon.Message.PrStartEndlessGame)value, dest); break;
	case 272: Write((GameCommon.Message.PrStartFriendRaidGame)value, dest); break;
	case 273: Write((GameCommon.Message.PrStartGame)value, dest); break;
	case 274: Write((GameCommon.Message.PrStartHordeGame)value, dest); break;
	case 275: Write((GameCommon.Message.PrStartInfiniteGame)value, dest); break;
	case 276: Write((GameCommon.Message.PrTakeFacebookFriendsRewards)value, dest); break;
	case 277: Write((GameCommon.Message.PrTakeMissionReward)value, dest); break;
	case 278: Write((GameCommon.Message.PrTakeNudgeReward)value, dest); break;
	case 279: Write((GameCommon.Message.PrTakePost)value, dest); break;
	case 280: Write((GameCommon.Message.PrTakePost.TakePostError)value, dest); break;
	case 281: Write((GameCommon.Message.PrTranscendItem)value, dest); break;
	case 282: Write((GameCommon.Message.UserDigestData)value, dest); break;
	case 283: Write((GameCommon.Message.UserInfiniteRankingData)value, dest); break;
	case 284: Write((GameCommon.Message.UserVisitData)value, dest); break;
	case 285: Write((GameCommon.Message.UserVisitData.Team)value, dest); break;
	case 286: Write((GameCommon.Message.UserVisitData.Team.Character)value, dest); break;
	case 287: Write((GameCommon.Model.FriendRequestData)value, dest); break;
	case 288: Write((GameCommon.Model.FriendRequestData.FriendRequest)value, dest); break;
	case 289: Write((GameCommon.Model.PostCommentType)value, dest); break;
	case 290: Write((GameCommon.Model.PostSendReason)value, dest); break;
	case 291: Write((GameCommon.Model.TrackableUserContext)value, dest); break;
	case 292: Write((GameCommon.Model.TrackableUserContextTracker)value, dest); break;
	case 293: Write((GameCommon.Model.TrackableUserData)value, dest); break;
	case 294: Write((GameCommon.Model.TrackableUserDataTrackerSurrogate)value, dest); break;
	// From here on, keys are not in name order. Enums, key-value pairs, surrogates and envelopes
	// are mixed, so appending after 390 is the only change that leaves every existing key as it
	// is.
	case 295: Write((GameCommon.Model.UserFriend)value, dest); break;
	// Keys 305 to 334 alternate between a surrogate on the odd key and its nested Change on the
	// following even key. They cover the fifteen trackers of keys 0 to 14 in the same order.
	case 296: Write((GameCommon.Model.UserItem)value, dest); break;
	case 297: Write((GameCommon.Model.UserMission)value, dest); break;
	case 298: Write((GameCommon.Model.UserPost)value, dest); break;
	case 299: Write((GameCommon.Model.UserPurchase)value, dest); break;
	case 300: Write((GameCommon.Model.UserSoulStone)value, dest); break;
	case 301: Write((GameCommon.Model.UserTank)value, dest); break;
	case 302: Write((GameCommon.Model.UserTeam)value, dest); break;
	case 303: Write((GameCommon.Model.UserTeamEndless)value, dest); break;
	case 304: Write((TrackableData.TrackablePocoTracker<GameCommon.Model.IUserData>)value, dest); break;
	case 305: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserItem>)value, dest); break;
	case 306: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserItem>.Change)value, dest); break;
	case 307: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserTeam>)value, dest); break;
	case 308: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserTeam>.Change)value, dest); break;
	case 309: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserTeamEndless>)value, dest); break;
	case 310: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserTeamEndless>.Change)value, dest); break;
	case 311: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserTank>)value, dest); break;
	case 312: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserTank>.Change)value, dest); break;
	case 313: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserSoulStone>)value, dest); break;
	case 314: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserSoulStone>.Change)value, dest); break;
	case 315: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, System.Int64>)value, dest); break;
	case 316: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, System.Int64>.Change)value, dest); break;
	case 317: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserFriend>)value, dest); break;
	case 318: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserFriend>.Change)value, dest); break;
	case 319: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserMission>)value, dest); break;
	case 320: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserMission>.Change)value, dest); break;
	case 321: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, System.Int32>)value, dest); break;
	case 322: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, System.Int32>.Change)value, dest); break;
	case 323: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserPost>)value, dest); break;
	case 324: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserPost>.Change)value, dest); break;
	case 325: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserPurchase>)value, dest); break;
	case 326: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserPurchase>.Change)value, dest); break;
	case 327: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int16, System.Int16>)value, dest); break;
	case 328: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int16, System.Int16>.Change)value, dest); break;
	case 329: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, System.Int16>)value, dest); break;
	case 330: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, System.Int16>.Change)value, dest); break;
	case 331: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int16, System.DateTime>)value, dest); break;
	case 332: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int16, System.DateTime>.Change)value, dest); break;
	case 333: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, System.Int16>)value, dest); break;
	case 334: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, System.Int16>.Change)value, dest); break;
	// AuthType has its own key here and also appears as the key type of three different
	// KeyValuePair types, at 345, 356 and 358. Each of those pairs is a separate type with its own
	// key.
	case 335: Write((GameCommon.Data.GoodsType)value, dest); break;
	case 336: Write((GameCommon.Data.DynDataId)value, dest); break;
	case 337: Write((GameCommon.Model.UserStageGrade)value, dest); break;
	case 338: Write((GameCommon.Data.EndlessGuildLeagueType)value, dest); break;
	// KeyValuePair is a struct, so this and every other KeyValuePair case unboxes. A null value
	// throws NullReferenceException at the unbox instead of reaching Write.
	case 339: Write((System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Message.HallOfFameData>)value, dest); break;
	case 340: Write((Core.Utility.Clock.SyncData)value, dest); break;
	case 341: Write((GameCommon.Message.KickedReason)value, dest); break;
	case 342: Write((GameCommon.Data.BadActionType)value, dest); break;
	case 343: Write((GameCommon.Model.FriendRequestType)value, dest); break;
	case 344: Write((GameCommon.Data.AuthType)value, dest); break;
	case 345: Write((System.Collections.Generic.KeyValuePair<GameCommon.Data.AuthType, System.String>)value, dest); break;
	case 346: Write((GameCommon.Data.OsType)value, dest); break;
	case 347: Write((GameCommon.Data.MarketType)value, dest); break;
	case 348: Write((GameCommon.Model.UserConfigFlag)value, dest); break;
	case 349: Write((GameCommon.Message.GameResult)value, dest); break;
	// The Int32 to Int32 pair is the one tracker combination written here rather than in the run
	// from 362 to 375.
	case 350: Write((GameCommon.Model.ChatChannelType)value, dest); break;
	case 351: Write((GameCommon.Data.ShopProductType)value, dest); break;
	case 352: Write((Core.Utility.LocaleCode)value, dest); break;
	// Together with 359, keys 362 to 375 give a KeyValuePair for each of the fifteen key/value
	// combinations of keys 0 to 14. The order is not the same, though: Int32 to Int16 (372) comes
	// before Int16 to Int16 (373), the reverse of keys 11 and 12.
	case 353: Write((GameCommon.Model.UserTutorial)value, dest); break;
	case 354: Write((GameCommon.Model.UserTutorialProgress)value, dest); break;
	case 355: Write((GameCommon.Data.CoplayType)value, dest); break;
	case 356: Write((System.Collections.Generic.KeyValuePair<GameCommon.Data.AuthType, System.Int32>)value, dest); break;
	case 357: Write((GameCommon.Data.EndlessLeagueType)value, dest); break;
	case 358: Write((System.Collections.Generic.KeyValuePair<GameCommon.Data.AuthType, GameCommon.Data.Goods>)value, dest); break;
	case 359: Write((System.Collections.Generic.KeyValuePair<System.Int32, System.Int32>)value, dest); break;
	case 360: Write((System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Data.Goods>)value, dest); break;
	case 361: Write((GameCommon.Data.ResultCode)value, dest); break;
	case 362: Write((System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserItem>)value, dest); break;
	case 363: Write((System.Collections.Generic.KeyValuePair<System.Byte, GameCommon.Model.UserTeam>)value, dest); break;
	case 364: Write((System.Collections.Generic.KeyValuePair<System.Byte, GameCommon.Model.UserTeamEndless>)value, dest); break;
	case 365: Write((System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserTank>)value, dest); break;
	case 366: Write((System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserSoulStone>)value, dest); break;
	// UserPermission and UserFlag are written bare here and also wrapped in EnvelopedObject at 379
	// and 385. The bare and wrapped forms are different types with different keys.
	case 367: Write((System.Collections.Generic.KeyValuePair<System.Byte, System.Int64>)value, dest); break;
	case 368: Write((System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserFriend>)value, dest); break;
	// Keys 378 to 388 are one EnvelopedObject per wrapped type. A value wrapped in a type not
	// listed here has no key in this switch.
	case 369: Write((System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserMission>)value, dest); break;
	case 370: Write((System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserPost>)value, dest); break;
	case 371: Write((System.Collections.Generic.KeyValuePair<System.Byte, GameCommon.Model.UserPurchase>)value, dest); break;
	case 372: Write((System.Collections.Generic.KeyValuePair<System.Int32, System.Int16>)value, dest); break;
	case 373: Write((System.Collections.Generic.KeyValuePair<System.Int16, System.Int16>)value, dest); break;
	case 374: Write((System.Collections.Generic.KeyValuePair<System.Int16, System.DateTime>)value, dest); break;
	case 375: Write((System.Collections.Generic.KeyValuePair<System.Byte, System.Int16>)value, dest); break;
	case 376: Write((GameCommon.Model.UserPermission)value, dest); break;
	case 377: Write((GameCommon.Model.UserFlag)value, dest); break;
	case 378: Write((TrackableData.EnvelopedObject<System.String>)value, dest); break;
	case 379: Write((TrackableData.EnvelopedObject<GameCommon.Model.UserPermission>)value, dest); break;
	// Key 390 is the highest case, so it bounds the range of keys that write anything.
	case 380: Write((TrackableData.EnvelopedObject<System.Int32>)value, dest); break;
	case 381: Write((TrackableData.EnvelopedObject<System.Int16>)value, dest); break;
	case 382: Write((TrackableData.EnvelopedObject<System.DateTime>)value, dest); break;
	case 383: Write((TrackableData.EnvelopedObject<System.Byte>)value, dest); break;
	case 384: Write((TrackableData.EnvelopedObject<GameCommon.Model.UserTutorial>)value, dest); break;
	case 385: Write((TrackableData.EnvelopedObject<GameCommon.Model.UserFlag>)value, dest); break;
	case 386: Write((TrackableData.EnvelopedObject<GameCommon.Model.UserConfigFlag>)value, dest); break;
	case 387: Write((TrackableData.EnvelopedObject<Core.Utility.LocaleCode>)value, dest); break;
	case 388: Write((TrackableData.EnvelopedObject<GameCommon.Model.UserTutorialProgress>)value, dest); break;
	case 389: Write((GameCommon.Data.MissionState)value, dest); break;
	case 390: Write((TrackableData.TrackableDictionaryOperation)value, dest); break;
	}
}
}
