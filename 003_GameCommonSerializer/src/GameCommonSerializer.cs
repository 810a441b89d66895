public sealed partial class GameCommonSerializer : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Writes one object chosen by its type key: each case casts value to exactly the type that owns
/// that key and calls the static Write overload for it. For example, key 104 with a
/// PqFinishEndlessGame whose Result is Victory and Distance is 250 writes field 1 as 1 and field 3
/// as 250, while a PlayTime and PauseTime of 0 add nothing. A key below 0 or above 390 matches no
/// case, so the method returns without writing or throwing.
/// </summary>
protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest) {
	// The case numbers run without a gap from 0 to 390 and must agree entry by entry with the
	// knownTypes table and the Deserialize switch; if one place moves a type to another number,
	// its bytes are written as one type and read back as another.
	switch (key) {
	// Keys 0 to 14 hold closed TrackableDictionaryTracker types. Each pair of type arguments is a
	// distinct type to the cast, so handing key 0, which expects Int32 keys and UserItem values, a
	// tracker with Byte keys throws InvalidCastException instead of writing.
	case 0: Write((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserItem>)value, dest); break;
	// The trackers keyed by Byte (1, 2, 5, 10 and 14) and by Int16 (11 and 13) differ from the
	// Int32 ones only in their first type argument, yet each closed type needs its own case here,
	// in the table and in Deserialize.
	case 1: Write((TrackableData.TrackableDictionaryTracker<System.Byte, GameCommon.Model.UserTeam>)value, dest); break;
	case 2: Write((TrackableData.TrackableDictionaryTracker<System.Byte, GameCommon.Model.UserTeamEndless>)value, dest); break;
	case 3: Write((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserTank>)value, dest); break;
	case 4: Write((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserSoulStone>)value, dest); break;
	case 5: Write((TrackableData.TrackableDictionaryTracker<System.Byte, System.Int64>)value, dest); break;
	case 6: Write((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserFriend>)value, dest); break;
	case 7: Write((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserMission>)value, dest); break;
	// Key 8 is the only tracker with Int32 on both sides. Its KeyValuePair is at 359, apart from
	// the run 362 to 375 that holds the other trackers' pairs, and 372 and 373 hold the Int32 to
	// Int16 and Int16 to Int16 pairs, the reverse of tracker keys 11 and 12; a pair key cannot be
	// derived from a tracker key by a fixed offset.
	case 8: Write((TrackableData.TrackableDictionaryTracker<System.Int32, System.Int32>)value, dest); break;
	case 9: Write((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserPost>)value, dest); break;
	case 10: Write((TrackableData.TrackableDictionaryTracker<System.Byte, GameCommon.Model.UserPurchase>)value, dest); break;
	case 11: Write((TrackableData.TrackableDictionaryTracker<System.Int16, System.Int16>)value, dest); break;
	case 12: Write((TrackableData.TrackableDictionaryTracker<System.Int32, System.Int16>)value, dest); break;
	// Key 13 is the only tracker with DateTime values; the same Int16 and DateTime pairing
	// reappears at 331 and 332 for the surrogate and its Change and at 374 for the KeyValuePair,
	// and 382 wraps a lone DateTime in EnvelopedObject.
	case 13: Write((TrackableData.TrackableDictionaryTracker<System.Int16, System.DateTime>)value, dest); break;
	case 14: Write((TrackableData.TrackableDictionaryTracker<System.Byte, System.Int16>)value, dest); break;
	// Key 15 is Goods, the type PqDevSendPost reads as its nested field 2 and the value side of
	// the KeyValuePair types at 358 and 360. Deserialize turns a null value for this key into
	// default(Goods), but this cast has no such guard.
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
	// A nested type takes the key right after its outer type: HallOfFameData.Character and
	// PlayInfo follow HallOfFameData at 31 and 32, PqDevGainItem.Item is 90,
	// PrTakePost.TakePostError is 280, and UserVisitData.Team and Team.Character are 285 and 286.
	case 31: Write((GameCommon.Message.HallOfFameData.Character)value, dest); break;
	case 32: Write((GameCommon.Message.HallOfFameData.PlayInfo)value, dest); break;
	case 33: Write((GameCommon.Message.HallOfFameList)value, dest); break;
	case 34: Write((GameCommon.Message.HordeScoreData)value, dest); break;
	case 35: Write((GameCommon.Message.JackpotBoxInfo)value, dest); break;
	case 36: Write((GameCommon.Message.LeagueKey)value, dest); break;
	case 37: Write((GameCommon.Message.PcAddFriendRaidInstances)value, dest); break;
	// Keys 37 to 53 are the types whose names begin with Pc, 54 to 196 those with Pq, and 197 to
	// 281 those with Pr, PrivateChatRequest at 252 included since its name starts with the same
	// two letters. The switch itself matches only numbers and reads nothing from the prefix.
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
	// Key 97 is PqDevSendPost, whose Read maps its field 4 through the CommentType switch.
	// PostCommentType, the enum stored in that field, has its own key at 289, and Deserialize
	// gives that key the null guard that 97 lacks.
	case 97: Write((GameCommon.Message.PqDevSendPost)value, dest); break;
	// Key 98 writes a PqDevSetTutorialComplete as an empty payload after the exact-type check.
	case 98: Write((GameCommon.Message.PqDevSetTutorialComplete)value, dest); break;
	// Key 99 sends UserContextChange as one length-delimited field 1; a null array gives empty
	// output, and reading appends to any bytes the target already holds.
	case 99: Write((GameCommon.Message.PqDevUploadUserChange)value, dest); break;
	// Key 100 is PqEndGame; an instance with FriendRewardIndex 3, IsSpecial true and a null
	// Comment writes field 1 as 3 and field 2 as true, and nothing for field 3.
	case 100: Write((GameCommon.Message.PqEndGame)value, dest); break;
	case 101: Write((GameCommon.Message.PqEventHallOfFame)value, dest); break;
	// Key 102 writes MaterialItemIds unpacked, one field-2 header per id, but its Read accepts the
	// packed form as well, so a peer that packs the list is still understood.
	case 102: Write((GameCommon.Message.PqEvolveItem)value, dest); break;
	// Key 103 writes every AuthIds string under its own field-1 header; a null list writes
	// nothing.
	case 103: Write((GameCommon.Message.PqFacebookFriendsUids)value, dest); break;
	// Key 104 writes Result as a varint only when it differs from the default GameResult; the enum
	// passed on its own goes through key 349 instead.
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
	// A request, its response and a data type with a similar name are separate keys that share
	// nothing but a name, e.g. JackpotBoxInfo at 35, PqGetJackpotBoxInfo at 124 and
	// PrGetJackpotBoxInfo at 239; each needs its own case in all three places.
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
	// The Pq and Pr blocks are not one to one: PqEndGame at 100 has no PrEndGame key, and
	// PrGetRecommendedUserList at 244 has no Pq type with the same stem, so a response key cannot
	// be found from its request key.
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
	// PqFinishEndlessGame is 104 and PrFinishEndlessGame is 219, a gap of 115, while PqLogin at
	// 140 and PrLogin at 256 differ by 116; each pair has to be looked up by name.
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
	case 243: Write((GameCommon.Message.PrGetRecommendedGuild)value, dest); break;
	case 244: Write((GameCommon.Message.PrGetRecommendedUserList)value, dest); break;
	// Character also names the nested types of HallOfFameData at 31 and UserVisitData.Team at 286;
	// the cast goes by full type, so each Character keeps its own key and one cannot be written
	// through another's case.
	case 245: Write((GameCommon.Message.PrGetRecommendedUserList.Character)value, dest); break;
	case 246: Write((GameCommon.Message.PrGetUserDigests)value, dest); break;
	case 247: Write((GameCommon.Message.PrGetUserLastOnlineTimes)value, dest); break;
	case 248: Write((GameCommon.Message.PrGetUserVisitData)value, dest); break;
	case 249: Write((GameCommon.Message.PrGuildReputationHallOfFame)value, dest); break;
	case 250: Write((GameCommon.Message.PrHordeDailyHallOfFame)value, dest); break;
	case 251: Write((GameCommon.Message.PrHordeWeeklyHallOfFame)value, dest); break;
	// From 15 to 303 the types are listed in case-insensitive alphabetical order of their full
	// names, which is why PrivateChatRequest sits at 252 between PrHordeWeeklyHallOfFame and
	// PrJoinChatChannel rather than after every capitalised Pr name.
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
	// Key 289 writes a PostCommentType passed on its own. An enum is a value type, so a null value
	// makes this unboxing cast throw NullReferenceException, whereas Deserialize reads a null for
	// the same key into the enum's zero value.
	case 289: Write((GameCommon.Model.PostCommentType)value, dest); break;
	case 290: Write((GameCommon.Model.PostSendReason)value, dest); break;
	case 291: Write((GameCommon.Model.TrackableUserContext)value, dest); break;
	case 292: Write((GameCommon.Model.TrackableUserContextTracker)value, dest); break;
	case 293: Write((GameCommon.Model.TrackableUserData)value, dest); break;
	case 294: Write((GameCommon.Model.TrackableUserDataTrackerSurrogate)value, dest); break;
	// The element types at 295 to 303 are the values held by the trackers at 0 to 10, each with
	// its own key: a lone UserTank is written through 301, while a TrackableDictionaryTracker of
	// Int32 and UserTank goes through 3.
	case 295: Write((GameCommon.Model.UserFriend)value, dest); break;
	case 296: Write((GameCommon.Model.UserItem)value, dest); break;
	case 297: Write((GameCommon.Model.UserMission)value, dest); break;
	case 298: Write((GameCommon.Model.UserPost)value, dest); break;
	case 299: Write((GameCommon.Model.UserPurchase)value, dest); break;
	case 300: Write((GameCommon.Model.UserSoulStone)value, dest); break;
	case 301: Write((GameCommon.Model.UserTank)value, dest); break;
	case 302: Write((GameCommon.Model.UserTeam)value, dest); break;
	case 303: Write((GameCommon.Model.UserTeamEndless)value, dest); break;
	// TrackablePocoTracker is closed over the interface IUserData, and generic classes are
	// invariant, so only that exact closed type passes this cast; a tracker closed over a concrete
	// class throws InvalidCastException.
	case 304: Write((TrackableData.TrackablePocoTracker<GameCommon.Model.IUserData>)value, dest); break;
	// Surrogates come in pairs from here, the surrogate and then its nested Change. For the
	// tracker at key k the pair sits at 305 + 2k and 306 + 2k, e.g. tracker 7 with UserMission
	// values maps to 319 and 320, and tracker 14 to 333 and 334.
	case 305: Write((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserItem>)value, dest); break;
	// Change is nested in the closed surrogate, so the Change at 306 and the Change at 308 are
	// unrelated types to the cast even though both carry the same short name.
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
	// From 335 on, the keys hold the types that Deserialize reads with its null guard, except the
	// EnvelopedObject run at 378 to 388, which is cast there without one.
	case 335: Write((GameCommon.Data.GoodsType)value, dest); break;
	case 336: Write((GameCommon.Data.DynDataId)value, dest); break;
	case 337: Write((GameCommon.Model.UserStageGrade)value, dest); break;
	case 338: Write((GameCommon.Data.EndlessGuildLeagueType)value, dest); break;
	// A KeyValuePair is a struct, so this cast is an unboxing that demands the exact type
	// arguments: a boxed KeyValuePair of Int32 and Int32 handed to 339 throws
	// InvalidCastException, and a null value throws NullReferenceException.
	case 339: Write((System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Message.HallOfFameData>)value, dest); break;
	// Core.Utility.Clock.SyncData comes from outside the GameCommon namespaces yet shares the same
	// key space; Deserialize gives it the same null guard as the enums beside it.
	case 340: Write((Core.Utility.Clock.SyncData)value, dest); break;
	case 341: Write((GameCommon.Message.KickedReason)value, dest); break;
	case 342: Write((GameCommon.Data.BadActionType)value, dest); break;
	case 343: Write((GameCommon.Model.FriendRequestType)value, dest); break;
	case 344: Write((GameCommon.Data.AuthType)value, dest); break;
	// AuthType itself is 344, and the KeyValuePair types keyed by it are 345, 356 and 358, with
	// String, Int32 and Goods values; each closed pair is a separate key.
	case 345: Write((System.Collections.Generic.KeyValuePair<GameCommon.Data.AuthType, System.String>)value, dest); break;
	case 346: Write((GameCommon.Data.OsType)value, dest); break;
	case 347: Write((GameCommon.Data.MarketType)value, dest); break;
	case 348: Write((GameCommon.Model.UserConfigFlag)value, dest); break;
	// The GameResult enum on its own is key 349; as field 1 of PqFinishEndlessGame it is mapped to
	// the numbers 0 to 5 inside that message's own Write and Read and never reaches this case.
	case 349: Write((GameCommon.Message.GameResult)value, dest); break;
	case 350: Write((GameCommon.Model.ChatChannelType)value, dest); break;
	case 351: Write((GameCommon.Data.ShopProductType)value, dest); break;
	case 352: Write((Core.Utility.LocaleCode)value, dest); break;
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
	case 367: Write((System.Collections.Generic.KeyValuePair<System.Byte, System.Int64>)value, dest); break;
	case 368: Write((System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserFriend>)value, dest); break;
	case 369: Write((System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserMission>)value, dest); break;
	case 370: Write((System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserPost>)value, dest); break;
	case 371: Write((System.Collections.Generic.KeyValuePair<System.Byte, GameCommon.Model.UserPurchase>)value, dest); break;
	case 372: Write((System.Collections.Generic.KeyValuePair<System.Int32, System.Int16>)value, dest); break;
	case 373: Write((System.Collections.Generic.KeyValuePair<System.Int16, System.Int16>)value, dest); break;
	case 374: Write((System.Collections.Generic.KeyValuePair<System.Int16, System.DateTime>)value, dest); break;
	case 375: Write((System.Collections.Generic.KeyValuePair<System.Byte, System.Int16>)value, dest); break;
	// UserPermission and UserFlag at 376 and 377 are also wrapped by EnvelopedObject at 379 and
	// 385; the bare values get the null guard in Deserialize, the wrapped ones do not.
	case 376: Write((GameCommon.Model.UserPermission)value, dest); break;
	case 377: Write((GameCommon.Model.UserFlag)value, dest); break;
	// EnvelopedObject is closed over eleven types from 378 to 388, String among them. A plain
	// boxed Int32 passed with key 380 throws InvalidCastException, since only an EnvelopedObject
	// of Int32 passes that cast.
	case 378: Write((TrackableData.EnvelopedObject<System.String>)value, dest); break;
	case 379: Write((TrackableData.EnvelopedObject<GameCommon.Model.UserPermission>)value, dest); break;
	case 380: Write((TrackableData.EnvelopedObject<System.Int32>)value, dest); break;
	case 381: Write((TrackableData.EnvelopedObject<System.Int16>)value, dest); break;
	case 382: Write((TrackableData.EnvelopedObject<System.DateTime>)value, dest); break;
	case 383: Write((TrackableData.EnvelopedObject<System.Byte>)value, dest); break;
	case 384: Write((TrackableData.EnvelopedObject<GameCommon.Model.UserTutorial>)value, dest); break;
	case 385: Write((TrackableData.EnvelopedObject<GameCommon.Model.UserFlag>)value, dest); break;
	case 386: Write((TrackableData.EnvelopedObject<GameCommon.Model.UserConfigFlag>)value, dest); break;
	case 387: Write((TrackableData.EnvelopedObject<Core.Utility.LocaleCode>)value, dest); break;
	case 388: Write((TrackableData.EnvelopedObject<GameCommon.Model.UserTutorialProgress>)value, dest); break;
	// MissionState and TrackableDictionaryOperation at 389 and 390 follow the EnvelopedObject run,
	// outside the alphabetical block of 15 to 303.
	case 389: Write((GameCommon.Data.MissionState)value, dest); break;
	// The last key: a value passed with 391 or higher falls through this switch without being
	// written, and Deserialize returns null for it.
	case 390: Write((TrackableData.TrackableDictionaryOperation)value, dest); break;
	}
}
/// <summary>
/// Maps each exact runtime type to the key used by the two switches, e.g.
/// typeof(PqFinishEndlessGame) to 104. Lookup by Type is exact, so a subclass of a listed message
/// has no entry, and each closing of a generic definition is a separate entry. The collection
/// initializer calls Add per entry, so listing a type twice would throw ArgumentException while
/// this static field is set up, which surfaces as TypeInitializationException and leaves the class
/// unusable.
/// </summary>
static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes = new System.Collections.Generic.Dictionary<System.Type, int> {
	{ typeof(TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserItem>), 0 },
	{ typeof(TrackableData.TrackableDictionaryTracker<System.Byte, GameCommon.Model.UserTeam>), 1 },
	{ typeof(TrackableData.TrackableDictionaryTracker<System.Byte, GameCommon.Model.UserTeamEndless>), 2 },
	{ typeof(TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserTank>), 3 },
	{ typeof(TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserSoulStone>), 4 },
	{ typeof(TrackableData.TrackableDictionaryTracker<System.Byte, System.Int64>), 5 },
	{ typeof(TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserFriend>), 6 },
	{ typeof(TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserMission>), 7 },
	{ typeof(TrackableData.TrackableDictionaryTracker<System.Int32, System.Int32>), 8 },
	{ typeof(TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserPost>), 9 },
	{ typeof(TrackableData.TrackableDictionaryTracker<System.Byte, GameCommon.Model.UserPurchase>), 10 },
	{ typeof(TrackableData.TrackableDictionaryTracker<System.Int16, System.Int16>), 11 },
	{ typeof(TrackableData.TrackableDictionaryTracker<System.Int32, System.Int16>), 12 },
	{ typeof(TrackableData.TrackableDictionaryTracker<System.Int16, System.DateTime>), 13 },
	{ typeof(TrackableData.TrackableDictionaryTracker<System.Byte, System.Int16>), 14 },
	{ typeof(GameCommon.Data.Goods), 15 },
	{ typeof(GameCommon.Message.DynDataDigest), 16 },
	{ typeof(GameCommon.Message.EndlessScore), 17 },
	{ typeof(GameCommon.Message.EventRegionPlayData), 18 },
	{ typeof(GameCommon.Message.FestivalRegionPair), 19 },
	{ typeof(GameCommon.Message.FriendRaidData), 20 },
	{ typeof(GameCommon.Message.FriendRaidParticipant), 21 },
	{ typeof(GameCommon.Message.GameResultStat), 22 },
	{ typeof(GameCommon.Message.GuildDigestData), 23 },
	{ typeof(GameCommon.Message.GuildJoinRequest), 24 },
	{ typeof(GameCommon.Message.GuildLeagueKey), 25 },
	{ typeof(GameCommon.Message.GuildMemberDigest), 26 },
	{ typeof(GameCommon.Message.GuildReputationData), 27 },
	{ typeof(GameCommon.Message.GuildScore), 28 },
	{ typeof(GameCommon.Message.GuildUserJoinRequest), 29 },
	{ typeof(GameCommon.Message.HallOfFameData), 30 },
	{ typeof(GameCommon.Message.HallOfFameData.Character), 31 },
	{ typeof(GameCommon.Message.HallOfFameData.PlayInfo), 32 },
	{ typeof(GameCommon.Message.HallOfFameList), 33 },
	{ typeof(GameCommon.Message.HordeScoreData), 34 },
	{ typeof(GameCommon.Message.JackpotBoxInfo), 35 },
	{ typeof(GameCommon.Message.LeagueKey), 36 },
	{ typeof(GameCommon.Message.PcAddFriendRaidInstances), 37 },
	{ typeof(GameCommon.Message.PcFirst), 38 },
	{ typeof(GameCommon.Message.PcFriendRaidDataCleared), 39 },
	{ typeof(GameCommon.Message.PcFriendRaidDataFound), 40 },
	{ typeof(GameCommon.Message.PcFriendRaidDataUpdated), 41 },
	{ typeof(GameCommon.Message.PcIdleEcho), 42 },
	{ typeof(GameCommon.Message.PcKickClient), 43 },
	{ typeof(GameCommon.Message.PcLogout), 44 },
	{ typeof(GameCommon.Message.PcNoticeDynDataUpdate), 45 },
	{ typeof(GameCommon.Message.PcNoticeFriendRequestReceived), 46 },
	{ typeof(GameCommon.Message.PcNoticeGuildContextChanged), 47 },
	{ typeof(GameCommon.Message.PcNoticeGuildJoinRequest), 48 },
	{ typeof(GameCommon.Message.PcNoticeGuildUserJoinRequest), 49 },
	{ typeof(GameCommon.Message.PcNoticePostReceived), 50 },
	{ typeof(GameCommon.Message.PcRecvChatMessage), 51 },
	{ typeof(GameCommon.Message.PcReportBadAction), 52 },
	{ typeof(GameCommon.Message.PcUserContextChange), 53 },
	{ typeof(GameCommon.Message.PqAddFriendRequest), 54 },
	{ typeof(GameCommon.Message.PqAddPrivateChatRequest), 55 },
	{ typeof(GameCommon.Message.PqAwakenItem), 56 },
	{ typeof(GameCommon.Message.PqBindAuth), 57 },
	{ typeof(GameCommon.Message.PqBindSession), 58 },
	{ typeof(GameCommon.Message.PqBuyCashProduct), 59 },
	{ typeof(GameCommon.Message.PqBuyCashProductPrepare), 60 },
	{ typeof(GameCommon.Message.PqBuyGacha), 61 },
	{ typeof(GameCommon.Message.PqBuyJackpotBox), 62 },
	{ typeof(GameCommon.Message.PqBuyRewardMore), 63 },
	{ typeof(GameCommon.Message.PqBuyShopProduct), 64 },
	{ typeof(GameCommon.Message.PqBuyTank), 65 },
	{ typeof(GameCommon.Message.PqCancelGuildJoinRequest), 66 },
	{ typeof(GameCommon.Message.PqChangeChatChannel), 67 },
	{ typeof(GameCommon.Message.PqCheckAuth), 68 },
	{ typeof(GameCommon.Message.PqCheckCreateGuildName), 69 },
	{ typeof(GameCommon.Message.PqCheckCreateUserName), 70 },
	{ typeof(GameCommon.Message.PqConfirmFriendRequest), 71 },
	{ typeof(GameCommon.Message.PqConfirmGuildMemberRequest), 72 },
	{ typeof(GameCommon.Message.PqConfirmPrivateChatRequest), 73 },
	{ typeof(GameCommon.Message.PqContinueGame), 74 },
	{ typeof(GameCommon.Message.PqContributeToGuild), 75 },
	{ typeof(GameCommon.Message.PqCraftingSoulStone), 76 },
	{ typeof(GameCommon.Message.PqCreateGuild), 77 },
	{ typeof(GameCommon.Message.PqCreatePrivateChatChannel), 78 },
	{ typeof(GameCommon.Message.PqCreateTutorialFriendRaid), 79 },
	{ typeof(GameCommon.Message.PqCreateUser), 80 },
	{ typeof(GameCommon.Message.PqDeleteFriend), 81 },
	{ typeof(GameCommon.Message.PqDevAddPost), 82 },
	{ typeof(GameCommon.Message.PqDevDeleteItem), 83 },
	{ typeof(GameCommon.Message.PqDevDeleteUser), 84 },
	{ typeof(GameCommon.Message.PqDevGacha), 85 },
	{ typeof(GameCommon.Message.PqDevGainEndlessStar), 86 },
	{ typeof(GameCommon.Message.PqDevGainFame), 87 },
	{ typeof(GameCommon.Message.PqDevGainGold), 88 },
	{ typeof(GameCommon.Message.PqDevGainItem), 89 },
	{ typeof(GameCommon.Message.PqDevGainItem.Item), 90 },
	{ typeof(GameCommon.Message.PqDevGainMedal), 91 },
	{ typeof(GameCommon.Message.PqDevGainRuby), 92 },
	{ typeof(GameCommon.Message.PqDevGainStamina), 93 },
	{ typeof(GameCommon.Message.PqDevMissionReplaceAll), 94 },
	{ typeof(GameCommon.Message.PqDevMissionReset), 95 },
	{ typeof(GameCommon.Message.PqDevResetChatStatus), 96 },
	{ typeof(GameCommon.Message.PqDevSendPost), 97 },
	{ typeof(GameCommon.Message.PqDevSetTutorialComplete), 98 },
	{ typeof(GameCommon.Message.PqDevUploadUserChange), 99 },
	{ typeof(GameCommon.Message.PqEndGame), 100 },
	{ typeof(GameCommon.Message.PqEventHallOfFame), 101 },
	{ typeof(GameCommon.Message.PqEvolveItem), 102 },
	{ typeof(GameCommon.Message.PqFacebookFriendsUids), 103 },
	{ typeof(GameCommon.Message.PqFinishEndlessGame), 104 },
	{ typeof(GameCommon.Message.PqFinishFriendRaidGame), 105 },
	{ typeof(GameCommon.Message.PqFinishGame), 106 },
	{ typeof(GameCommon.Message.PqFinishHordeGame), 107 },
	{ typeof(GameCommon.Message.PqFinishInfiniteGame), 108 },
	{ typeof(GameCommon.Message.PqGetChatChannelUsers), 109 },
	{ typeof(GameCommon.Message.PqGetDynData), 110 },
	{ typeof(GameCommon.Message.PqGetEndlessGroupInfo), 111 },
	{ typeof(GameCommon.Message.PqGetEventRegionRankings), 112 },
	{ typeof(GameCommon.Message.PqGetFriendRaidInstance), 113 },
	{ typeof(GameCommon.Message.PqGetFriendRaidInstanceList), 114 },
	{ typeof(GameCommon.Message.PqGetGuildData), 115 },
	{ typeof(GameCommon.Message.PqGetGuildDigests), 116 },
	{ typeof(GameCommon.Message.PqGetGuildJoinRequests), 117 },
	{ typeof(GameCommon.Message.PqGetGuildMembers), 118 },
	{ typeof(GameCommon.Message.PqGetGuildMemberScores), 119 },
	{ typeof(GameCommon.Message.PqGetGuildReputationRanking), 120 },
	{ typeof(GameCommon.Message.PqGetGuildUserJoinRequests), 121 },
	{ typeof(GameCommon.Message.PqGetHordeRankings), 122 },
	{ typeof(GameCommon.Message.PqGetInfiniteRankings), 123 },
	{ typeof(GameCommon.Message.PqGetJackpotBoxInfo), 124 },
	{ typeof(GameCommon.Message.PqGetLastWeekEndlessGuildInfo), 125 },
	{ typeof(GameCommon.Message.PqGetLastWeekEndlessInfo), 126 },
	{ typeof(GameCommon.Message.PqGetPrivateChatRequests), 127 },
	{ typeof(GameCommon.Message.PqGetRecommendedGuild), 128 },
	{ typeof(GameCommon.Message.PqGetUserDigests), 129 },
	{ typeof(GameCommon.Message.PqGetUserVisitData), 130 },
	{ typeof(GameCommon.Message.PqGuildReputationHallOfFame), 131 },
	{ typeof(GameCommon.Message.PqHordeDailyHallOfFame), 132 },
	{ typeof(GameCommon.Message.PqHordeWeeklyHallOfFame), 133 },
	{ typeof(GameCommon.Message.PqJoinChatChannel), 134 },
	{ typeof(GameCommon.Message.PqJoinGuild), 135 },
	{ typeof(GameCommon.Message.PqJoinPrivateChatChannel), 136 },
	{ typeof(GameCommon.Message.PqKickGuildMember), 137 },
	{ typeof(GameCommon.Message.PqLeaveGuild), 138 },
	{ typeof(GameCommon.Message.PqLeavePrivateChatChannel), 139 },
	{ typeof(GameCommon.Message.PqLogin), 140 },
	{ typeof(GameCommon.Message.PqProcessDayChange), 141 },
	{ typeof(GameCommon.Message.PqProgressTutorial), 142 },
	{ typeof(GameCommon.Message.PqQueryConnectPoint), 143 },
	{ typeof(GameCommon.Message.PqQueryConnectPointData), 144 },
	{ typeof(GameCommon.Message.PqQuickPlayFriendRaid), 145 },
	{ typeof(GameCommon.Message.PqQuickPlayGame), 146 },
	{ typeof(GameCommon.Message.PqRaiseItem), 147 },
	{ typeof(GameCommon.Message.PqRaiseTank), 148 },
	{ typeof(GameCommon.Message.PqRefillRaidStamina), 149 },
	{ typeof(GameCommon.Message.PqRefillStamina), 150 },
	{ typeof(GameCommon.Message.PqRefreshFriendOnlineTimes), 151 },
	{ typeof(GameCommon.Message.PqRegisterAuth), 152 },
	{ typeof(GameCommon.Message.PqReloadFriendData), 153 },
	{ typeof(GameCommon.Message.PqReloadPostData), 154 },
	{ typeof(GameCommon.Message.PqReportDevice), 155 },
	{ typeof(GameCommon.Message.PqReportXignCodeCookie), 156 },
	{ typeof(GameCommon.Message.PqResetExpiredPostCount), 157 },
	{ typeof(GameCommon.Message.PqRewardInfiniteBestDistance), 158 },
	{ typeof(GameCommon.Message.PqSearchGuild), 159 },
	{ typeof(GameCommon.Message.PqSearchRecommendedAdventurer), 160 },
	{ typeof(GameCommon.Message.PqSearchRecommendedUser), 161 },
	{ typeof(GameCommon.Message.PqSearchUser), 162 },
	{ typeof(GameCommon.Message.PqSellItem), 163 },
	{ typeof(GameCommon.Message.PqSendChatMessage), 164 },
	{ typeof(GameCommon.Message.PqSetComment), 165 },
	{ typeof(GameCommon.Message.PqSetDesiredFriendReward), 166 },
	{ typeof(GameCommon.Message.PqSetGuildAutoApproval), 167 },
	{ typeof(GameCommon.Message.PqSetGuildLeader), 168 },
	{ typeof(GameCommon.Message.PqSetGuildNotice), 169 },
	{ typeof(GameCommon.Message.PqSetItemFlag), 170 },
	{ typeof(GameCommon.Message.PqSetMainTeam), 171 },
	{ typeof(GameCommon.Message.PqSetTank), 172 },
	{ typeof(GameCommon.Message.PqSetTeam), 173 },
	{ typeof(GameCommon.Message.PqSetTeamEndless), 174 },
	{ typeof(GameCommon.Message.PqStartEndlessGame), 175 },
	{ typeof(GameCommon.Message.PqStartFriendRaidGame), 176 },
	{ typeof(GameCommon.Message.PqStartGame), 177 },
	{ typeof(GameCommon.Message.PqStartHordeGame), 178 },
	{ typeof(GameCommon.Message.PqStartInfiniteGame), 179 },
	{ typeof(GameCommon.Message.PqTakeFacebookFriendsRewards), 180 },
	{ typeof(GameCommon.Message.PqTakeGrowPackageReward), 181 },
	{ typeof(GameCommon.Message.PqTakeMissionReward), 182 },
	{ typeof(GameCommon.Message.PqTakeNudgeReward), 183 },
	{ typeof(GameCommon.Message.PqTakePost), 184 },
	{ typeof(GameCommon.Message.PqTakeRubyMakerResult), 185 },
	{ typeof(GameCommon.Message.PqTakeRubySubscriptionProduct), 186 },
	{ typeof(GameCommon.Message.PqTranscendItem), 187 },
	{ typeof(GameCommon.Message.PqUnauthentication), 188 },
	{ typeof(GameCommon.Message.PqUnregister), 189 },
	{ typeof(GameCommon.Message.PqUpdateConfig), 190 },
	{ typeof(GameCommon.Message.PqUpdateLocale), 191 },
	{ typeof(GameCommon.Message.PqUpdatePhotoUrl), 192 },
	{ typeof(GameCommon.Message.PqUseCharacterPickTicket), 193 },
	{ typeof(GameCommon.Message.PqUseCoupon), 194 },
	{ typeof(GameCommon.Message.PqUseNameTicket), 195 },
	{ typeof(GameCommon.Message.PqWaveChange), 196 },
	{ typeof(GameCommon.Message.PrAddFriendRequest), 197 },
	{ typeof(GameCommon.Message.PrAwakenItem), 198 },
	{ typeof(GameCommon.Message.PrBindAuth), 199 },
	{ typeof(GameCommon.Message.PrBindSession), 200 },
	{ typeof(GameCommon.Message.PrBuyCashProduct), 201 },
	{ typeof(GameCommon.Message.PrBuyCashProductPrepare), 202 },
	{ typeof(GameCommon.Message.PrBuyGacha), 203 },
	{ typeof(GameCommon.Message.PrBuyJackpotBox), 204 },
	{ typeof(GameCommon.Message.PrBuyRewardMore), 205 },
	{ typeof(GameCommon.Message.PrChangeChatChannel), 206 },
	{ typeof(GameCommon.Message.PrCheckAuth), 207 },
	{ typeof(GameCommon.Message.PrConfirmPrivateChatRequest), 208 },
	{ typeof(GameCommon.Message.PrCraftingSoulStone), 209 },
	{ typeof(GameCommon.Message.PrCreateGuild), 210 },
	{ typeof(GameCommon.Message.PrCreatePrivateChatChannel), 211 },
	{ typeof(GameCommon.Message.PrCreateTutorialFriendRaid), 212 },
	{ typeof(GameCommon.Message.PrCreateUser), 213 },
	{ typeof(GameCommon.Message.PrDevAddPost), 214 },
	{ typeof(GameCommon.Message.PrDevGacha), 215 },
	{ typeof(GameCommon.Message.PrDevGainItem), 216 },
	{ typeof(GameCommon.Message.PrEventHallOfFame), 217 },
	{ typeof(GameCommon.Message.PrFacebookFriendsUids), 218 },
	{ typeof(GameCommon.Message.PrFinishEndlessGame), 219 },
	{ typeof(GameCommon.Message.PrFinishFriendRaidGame), 220 },
	{ typeof(GameCommon.Message.PrFinishGame), 221 },
	{ typeof(GameCommon.Message.PrFinishHordeGame), 222 },
	{ typeof(GameCommon.Message.PrFinishInfiniteGame), 223 },
	{ typeof(GameCommon.Message.PrGetChatChannelUsers), 224 },
	{ typeof(GameCommon.Message.PrGetDynData), 225 },
	{ typeof(GameCommon.Message.PrGetEndlessGroupInfo), 226 },
	{ typeof(GameCommon.Message.PrGetEventRegionRankings), 227 },
	{ typeof(GameCommon.Message.PrGetFriendRaidInstance), 228 },
	{ typeof(GameCommon.Message.PrGetFriendRaidInstanceList), 229 },
	{ typeof(GameCommon.Message.PrGetGuildData), 230 },
	{ typeof(GameCommon.Message.PrGetGuildDigests), 231 },
	{ typeof(GameCommon.Message.PrGetGuildJoinRequests), 232 },
	{ typeof(GameCommon.Message.PrGetGuildMembers), 233 },
	{ typeof(GameCommon.Message.PrGetGuildMemberScores), 234 },
	{ typeof(GameCommon.Message.PrGetGuildReputationRanking), 235 },
	{ typeof(GameCommon.Message.PrGetGuildUserJoinRequests), 236 },
	{ typeof(GameCommon.Message.PrGetHordeRankings), 237 },
	{ typeof(GameCommon.Message.PrGetInfiniteRankings), 238 },
	{ typeof(GameCommon.Message.PrGetJackpotBoxInfo), 239 },
	{ typeof(GameCommon.Message.PrGetLastWeekEndlessGuildInfo), 240 },
	{ typeof(GameCommon.Message.PrGetLastWeekEndlessInfo), 241 },
	{ typeof(GameCommon.Message.PrGetPrivateChatRequests), 242 },
	{ typeof(GameCommon.Message.PrGetRecommendedGuild), 243 },
	{ typeof(GameCommon.Message.PrGetRecommendedUserList), 244 },
	{ typeof(GameCommon.Message.PrGetRecommendedUserList.Character), 245 },
	{ typeof(GameCommon.Message.PrGetUserDigests), 246 },
	{ typeof(GameCommon.Message.PrGetUserLastOnlineTimes), 247 },
	{ typeof(GameCommon.Message.PrGetUserVisitData), 248 },
	{ typeof(GameCommon.Message.PrGuildReputationHallOfFame), 249 },
	{ typeof(GameCommon.Message.PrHordeDailyHallOfFame), 250 },
	{ typeof(GameCommon.Message.PrHordeWeeklyHallOfFame), 251 },
	{ typeof(GameCommon.Message.PrivateChatRequest), 252 },
	{ typeof(GameCommon.Message.PrJoinChatChannel), 253 },
	{ typeof(GameCommon.Message.PrJoinGuild), 254 },
	{ typeof(GameCommon.Message.PrJoinPrivateChatChannel), 255 },
	{ typeof(GameCommon.Message.PrLogin), 256 },
	{ typeof(GameCommon.Message.PrQueryConnectPoint), 257 },
	{ typeof(GameCommon.Message.PrQueryConnectPointData), 258 },
	{ typeof(GameCommon.Message.PrQuickPlayFriendRaid), 259 },
	{ typeof(GameCommon.Message.PrQuickPlayGame), 260 },
	{ typeof(GameCommon.Message.PrRaiseItem), 261 },
	{ typeof(GameCommon.Message.PrRegisterAuth), 262 },
	{ typeof(GameCommon.Message.PrReloadFriendData), 263 },
	{ typeof(GameCommon.Message.PrReloadPostData), 264 },
	{ typeof(GameCommon.Message.PrRewardInfiniteBestDistance), 265 },
	{ typeof(GameCommon.Message.PrSearchGuild), 266 },
	{ typeof(GameCommon.Message.PrSearchRecommendedAdventurer), 267 },
	{ typeof(GameCommon.Message.PrSearchRecommendedUser), 268 },
	{ typeof(GameCommon.Message.PrSearchUser), 269 },
	{ typeof(GameCommon.Message.PrSellItem), 270 },
	{ typeof(GameCommon.Message.PrStartEndlessGame), 271 },
	{ typeof(GameCommon.Message.PrStartFriendRaidGame), 272 },
	{ typeof(GameCommon.Message.PrStartGame), 273 },
	{ typeof(GameCommon.Message.PrStartHordeGame), 274 },
	{ typeof(GameCommon.Message.PrStartInfiniteGame), 275 },
	{ typeof(GameCommon.Message.PrTakeFacebookFriendsRewards), 276 },
	{ typeof(GameCommon.Message.PrTakeMissionReward), 277 },
	{ typeof(GameCommon.Message.PrTakeNudgeReward), 278 },
	{ typeof(GameCommon.Message.PrTakePost), 279 },
	{ typeof(GameCommon.Message.PrTakePost.TakePostError), 280 },
	{ typeof(GameCommon.Message.PrTranscendItem), 281 },
	{ typeof(GameCommon.Message.UserDigestData), 282 },
	{ typeof(GameCommon.Message.UserInfiniteRankingData), 283 },
	{ typeof(GameCommon.Message.UserVisitData), 284 },
	{ typeof(GameCommon.Message.UserVisitData.Team), 285 },
	{ typeof(GameCommon.Message.UserVisitData.Team.Character), 286 },
	{ typeof(GameCommon.Model.FriendRequestData), 287 },
	{ typeof(GameCommon.Model.FriendRequestData.FriendRequest), 288 },
	{ typeof(GameCommon.Model.PostCommentType), 289 },
	{ typeof(GameCommon.Model.PostSendReason), 290 },
	{ typeof(GameCommon.Model.TrackableUserContext), 291 },
	{ typeof(GameCommon.Model.TrackableUserContextTracker), 292 },
	{ typeof(GameCommon.Model.TrackableUserData), 293 },
	{ typeof(GameCommon.Model.TrackableUserDataTrackerSurrogate), 294 },
	{ typeof(GameCommon.Model.UserFriend), 295 },
	{ typeof(GameCommon.Model.UserItem), 296 },
	{ typeof(GameCommon.Model.UserMission), 297 },
	{ typeof(GameCommon.Model.UserPost), 298 },
	{ typeof(GameCommon.Model.UserPurchase), 299 },
	{ typeof(GameCommon.Model.UserSoulStone), 300 },
	{ typeof(GameCommon.Model.UserTank), 301 },
	{ typeof(GameCommon.Model.UserTeam), 302 },
	{ typeof(GameCommon.Model.UserTeamEndless), 303 },
	{ typeof(TrackableData.TrackablePocoTracker<GameCommon.Model.IUserData>), 304 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserItem>), 305 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserItem>.Change), 306 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserTeam>), 307 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserTeam>.Change), 308 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserTeamEndless>), 309 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserTeamEndless>.Change), 310 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserTank>), 311 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserTank>.Change), 312 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserSoulStone>), 313 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserSoulStone>.Change), 314 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, System.Int64>), 315 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, System.Int64>.Change), 316 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserFriend>), 317 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserFriend>.Change), 318 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserMission>), 319 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserMission>.Change), 320 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, System.Int32>), 321 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, System.Int32>.Change), 322 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserPost>), 323 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserPost>.Change), 324 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserPurchase>), 325 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserPurchase>.Change), 326 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int16, System.Int16>), 327 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int16, System.Int16>.Change), 328 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, System.Int16>), 329 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, System.Int16>.Change), 330 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int16, System.DateTime>), 331 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int16, System.DateTime>.Change), 332 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, System.Int16>), 333 },
	{ typeof(TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, System.Int16>.Change), 334 },
	{ typeof(GameCommon.Data.GoodsType), 335 },
	{ typeof(GameCommon.Data.DynDataId), 336 },
	{ typeof(GameCommon.Model.UserStageGrade), 337 },
	{ typeof(GameCommon.Data.EndlessGuildLeagueType), 338 },
	{ typeof(System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Message.HallOfFameData>), 339 },
	{ typeof(Core.Utility.Clock.SyncData), 340 },
	{ typeof(GameCommon.Message.KickedReason), 341 },
	{ typeof(GameCommon.Data.BadActionType), 342 },
	{ typeof(GameCommon.Model.FriendRequestType), 343 },
	{ typeof(GameCommon.Data.AuthType), 344 },
	{ typeof(System.Collections.Generic.KeyValuePair<GameCommon.Data.AuthType, System.String>), 345 },
	{ typeof(GameCommon.Data.OsType), 346 },
	{ typeof(GameCommon.Data.MarketType), 347 },
	{ typeof(GameCommon.Model.UserConfigFlag), 348 },
	{ typeof(GameCommon.Message.GameResult), 349 },
	{ typeof(GameCommon.Model.ChatChannelType), 350 },
	{ typeof(GameCommon.Data.ShopProductType), 351 },
	{ typeof(Core.Utility.LocaleCode), 352 },
	{ typeof(GameCommon.Model.UserTutorial), 353 },
	{ typeof(GameCommon.Model.UserTutorialProgress), 354 },
	{ typeof(GameCommon.Data.CoplayType), 355 },
	{ typeof(System.Collections.Generic.KeyValuePair<GameCommon.Data.AuthType, System.Int32>), 356 },
	{ typeof(GameCommon.Data.EndlessLeagueType), 357 },
	{ typeof(System.Collections.Generic.KeyValuePair<GameCommon.Data.AuthType, GameCommon.Data.Goods>), 358 },
	{ typeof(System.Collections.Generic.KeyValuePair<System.Int32, System.Int32>), 359 },
	{ typeof(System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Data.Goods>), 360 },
	{ typeof(GameCommon.Data.ResultCode), 361 },
	{ typeof(System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserItem>), 362 },
	{ typeof(System.Collections.Generic.KeyValuePair<System.Byte, GameCommon.Model.UserTeam>), 363 },
	{ typeof(System.Collections.Generic.KeyValuePair<System.Byte, GameCommon.Model.UserTeamEndless>), 364 },
	{ typeof(System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserTank>), 365 },
	{ typeof(System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserSoulStone>), 366 },
	{ typeof(System.Collections.Generic.KeyValuePair<System.Byte, System.Int64>), 367 },
	{ typeof(System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserFriend>), 368 },
	{ typeof(System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserMission>), 369 },
	{ typeof(System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserPost>), 370 },
	{ typeof(System.Collections.Generic.KeyValuePair<System.Byte, GameCommon.Model.UserPurchase>), 371 },
	{ typeof(System.Collections.Generic.KeyValuePair<System.Int32, System.Int16>), 372 },
	{ typeof(System.Collections.Generic.KeyValuePair<System.Int16, System.Int16>), 373 },
	{ typeof(System.Collections.Generic.KeyValuePair<System.Int16, System.DateTime>), 374 },
	{ typeof(System.Collections.Generic.KeyValuePair<System.Byte, System.Int16>), 375 },
	{ typeof(GameCommon.Model.UserPermission), 376 },
	{ typeof(GameCommon.Model.UserFlag), 377 },
	{ typeof(TrackableData.EnvelopedObject<System.String>), 378 },
	{ typeof(TrackableData.EnvelopedObject<GameCommon.Model.UserPermission>), 379 },
	{ typeof(TrackableData.EnvelopedObject<System.Int32>), 380 },
	{ typeof(TrackableData.EnvelopedObject<System.Int16>), 381 },
	{ typeof(TrackableData.EnvelopedObject<System.DateTime>), 382 },
	{ typeof(TrackableData.EnvelopedObject<System.Byte>), 383 },
	{ typeof(TrackableData.EnvelopedObject<GameCommon.Model.UserTutorial>), 384 },
	{ typeof(TrackableData.EnvelopedObject<GameCommon.Model.UserFlag>), 385 },
	{ typeof(TrackableData.EnvelopedObject<GameCommon.Model.UserConfigFlag>), 386 },
	{ typeof(TrackableData.EnvelopedObject<Core.Utility.LocaleCode>), 387 },
	{ typeof(TrackableData.EnvelopedObject<GameCommon.Model.UserTutorialProgress>), 388 },
	{ typeof(GameCommon.Data.MissionState), 389 },
	{ typeof(TrackableData.TrackableDictionaryOperation), 390 },
};
/// <summary>
/// Reads one object by its type key: each case casts the existing value to that key's type and
/// passes it to the matching static Read, which merges incoming fields into it or builds a new
/// instance, and the result comes back boxed as object. For example, key 100 with a null value and
/// a payload holding field 1 as 3 returns a new PqEndGame whose FriendRewardIndex is 3. A value of
/// the wrong type throws InvalidCastException before anything is read.
/// </summary>
protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source) {
	// Value types are unboxed null-safely: a null value reads into their default.
	switch (key) {
	case 0: return Read((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserItem>)value, source);
	case 1: return Read((TrackableData.TrackableDictionaryTracker<System.Byte, GameCommon.Model.UserTeam>)value, source);
	case 2: return Read((TrackableData.TrackableDictionaryTracker<System.Byte, GameCommon.Model.UserTeamEndless>)value, source);
	case 3: return Read((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserTank>)value, source);
	case 4: return Read((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserSoulStone>)value, source);
	case 5: return Read((TrackableData.TrackableDictionaryTracker<System.Byte, System.Int64>)value, source);
	case 6: return Read((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserFriend>)value, source);
	case 7: return Read((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserMission>)value, source);
	case 8: return Read((TrackableData.TrackableDictionaryTracker<System.Int32, System.Int32>)value, source);
	case 9: return Read((TrackableData.TrackableDictionaryTracker<System.Int32, GameCommon.Model.UserPost>)value, source);
	case 10: return Read((TrackableData.TrackableDictionaryTracker<System.Byte, GameCommon.Model.UserPurchase>)value, source);
	case 11: return Read((TrackableData.TrackableDictionaryTracker<System.Int16, System.Int16>)value, source);
	case 12: return Read((TrackableData.TrackableDictionaryTracker<System.Int32, System.Int16>)value, source);
	case 13: return Read((TrackableData.TrackableDictionaryTracker<System.Int16, System.DateTime>)value, source);
	case 14: return Read((TrackableData.TrackableDictionaryTracker<System.Byte, System.Int16>)value, source);
	// Goods and DynDataDigest are the only keys before 289 given the null guard; for key 15 a null
	// value becomes default(Goods), and the read starts from that default.
	case 15: return Read(value == null ? default(GameCommon.Data.Goods) : (GameCommon.Data.Goods)value, source);
	case 16: return Read(value == null ? default(GameCommon.Message.DynDataDigest) : (GameCommon.Message.DynDataDigest)value, source);
	// From 17 on the casts are plain again; a wrong runtime type throws InvalidCastException here,
	// before the Read overload is called.
	case 17: return Read((GameCommon.Message.EndlessScore)value, source);
	case 18: return Read((GameCommon.Message.EventRegionPlayData)value, source);
	case 19: return Read((GameCommon.Message.FestivalRegionPair)value, source);
	case 20: return Read((GameCommon.Message.FriendRaidData)value, source);
	case 21: return Read((GameCommon.Message.FriendRaidParticipant)value, source);
	case 22: return Read((GameCommon.Message.GameResultStat)value, source);
	case 23: return Read((GameCommon.Message.GuildDigestData)value, source);
	case 24: return Read((GameCommon.Message.GuildJoinRequest)value, source);
	case 25: return Read((GameCommon.Message.GuildLeagueKey)value, source);
	case 26: return Read((GameCommon.Message.GuildMemberDigest)value, source);
	case 27: return Read((GameCommon.Message.GuildReputationData)value, source);
	case 28: return Read((GameCommon.Message.GuildScore)value, source);
	case 29: return Read((GameCommon.Message.GuildUserJoinRequest)value, source);
	case 30: return Read((GameCommon.Message.HallOfFameData)value, source);
	case 31: return Read((GameCommon.Message.HallOfFameData.Character)value, source);
	case 32: return Read((GameCommon.Message.HallOfFameData.PlayInfo)value, source);
	case 33: return Read((GameCommon.Message.HallOfFameList)value, source);
	case 34: return Read((GameCommon.Message.HordeScoreData)value, source);
	case 35: return Read((GameCommon.Message.JackpotBoxInfo)value, source);
	case 36: return Read((GameCommon.Message.LeagueKey)value, source);
	case 37: return Read((GameCommon.Message.PcAddFriendRaidInstances)value, source);
	case 38: return Read((GameCommon.Message.PcFirst)value, source);
	case 39: return Read((GameCommon.Message.PcFriendRaidDataCleared)value, source);
	case 40: return Read((GameCommon.Message.PcFriendRaidDataFound)value, source);
	case 41: return Read((GameCommon.Message.PcFriendRaidDataUpdated)value, source);
	case 42: return Read((GameCommon.Message.PcIdleEcho)value, source);
	case 43: return Read((GameCommon.Message.PcKickClient)value, source);
	case 44: return Read((GameCommon.Message.PcLogout)value, source);
	case 45: return Read((GameCommon.Message.PcNoticeDynDataUpdate)value, source);
	case 46: return Read((GameCommon.Message.PcNoticeFriendRequestReceived)value, source);
	case 47: return Read((GameCommon.Message.PcNoticeGuildContextChanged)value, source);
	case 48: return Read((GameCommon.Message.PcNoticeGuildJoinRequest)value, source);
	case 49: return Read((GameCommon.Message.PcNoticeGuildUserJoinRequest)value, source);
	case 50: return Read((GameCommon.Message.PcNoticePostReceived)value, source);
	case 51: return Read((GameCommon.Message.PcRecvChatMessage)value, source);
	case 52: return Read((GameCommon.Message.PcReportBadAction)value, source);
	case 53: return Read((GameCommon.Message.PcUserContextChange)value, source);
	case 54: return Read((GameCommon.Message.PqAddFriendRequest)value, source);
	case 55: return Read((GameCommon.Message.PqAddPrivateChatRequest)value, source);
	case 56: return Read((GameCommon.Message.PqAwakenItem)value, source);
	case 57: return Read((GameCommon.Message.PqBindAuth)value, source);
	case 58: return Read((GameCommon.Message.PqBindSession)value, source);
	case 59: return Read((GameCommon.Message.PqBuyCashProduct)value, source);
	case 60: return Read((GameCommon.Message.PqBuyCashProductPrepare)value, source);
	case 61: return Read((GameCommon.Message.PqBuyGacha)value, source);
	case 62: return Read((GameCommon.Message.PqBuyJackpotBox)value, source);
	case 63: return Read((GameCommon.Message.PqBuyRewardMore)value, source);
	case 64: return Read((GameCommon.Message.PqBuyShopProduct)value, source);
	case 65: return Read((GameCommon.Message.PqBuyTank)value, source);
	case 66: return Read((GameCommon.Message.PqCancelGuildJoinRequest)value, source);
	case 67: return Read((GameCommon.Message.PqChangeChatChannel)value, source);
	case 68: return Read((GameCommon.Message.PqCheckAuth)value, source);
	case 69: return Read((GameCommon.Message.PqCheckCreateGuildName)value, source);
	case 70: return Read((GameCommon.Message.PqCheckCreateUserName)value, source);
	case 71: return Read((GameCommon.Message.PqConfirmFriendRequest)value, source);
	case 72: return Read((GameCommon.Message.PqConfirmGuildMemberRequest)value, source);
	case 73: return Read((GameCommon.Message.PqConfirmPrivateChatRequest)value, source);
	case 74: return Read((GameCommon.Message.PqContinueGame)value, source);
	case 75: return Read((GameCommon.Message.PqContributeToGuild)value, source);
	case 76: return Read((GameCommon.Message.PqCraftingSoulStone)value, source);
	case 77: return Read((GameCommon.Message.PqCreateGuild)value, source);
	case 78: return Read((GameCommon.Message.PqCreatePrivateChatChannel)value, source);
	case 79: return Read((GameCommon.Message.PqCreateTutorialFriendRaid)value, source);
	case 80: return Read((GameCommon.Message.PqCreateUser)value, source);
	case 81: return Read((GameCommon.Message.PqDeleteFriend)value, source);
	case 82: return Read((GameCommon.Message.PqDevAddPost)value, source);
	case 83: return Read((GameCommon.Message.PqDevDeleteItem)value, source);
	case 84: return Read((GameCommon.Message.PqDevDeleteUser)value, source);
	case 85: return Read((GameCommon.Message.PqDevGacha)value, source);
	case 86: return Read((GameCommon.Message.PqDevGainEndlessStar)value, source);
	case 87: return Read((GameCommon.Message.PqDevGainFame)value, source);
	case 88: return Read((GameCommon.Message.PqDevGainGold)value, source);
	case 89: return Read((GameCommon.Message.PqDevGainItem)value, source);
	case 90: return Read((GameCommon.Message.PqDevGainItem.Item)value, source);
	case 91: return Read((GameCommon.Message.PqDevGainMedal)value, source);
	case 92: return Read((GameCommon.Message.PqDevGainRuby)value, source);
	case 93: return Read((GameCommon.Message.PqDevGainStamina)value, source);
	case 94: return Read((GameCommon.Message.PqDevMissionReplaceAll)value, source);
	case 95: return Read((GameCommon.Message.PqDevMissionReset)value, source);
	case 96: return Read((GameCommon.Message.PqDevResetChatStatus)value, source);
	// For the message keys a null value reaches Read as a null target; the Read overloads for 97
	// to 104 then create the instance on the first field, or at the end when there is none.
	case 97: return Read((GameCommon.Message.PqDevSendPost)value, source);
	// Key 98 skips every field it meets, so the result is the unchanged target or a new
	// PqDevSetTutorialComplete whatever the payload holds.
	case 98: return Read((GameCommon.Message.PqDevSetTutorialComplete)value, source);
	// For key 99 with an existing PqDevUploadUserChange, the incoming bytes are appended to its
	// UserContextChange instead of replacing them, so reusing a target object across reads grows
	// the array.
	case 99: return Read((GameCommon.Message.PqDevUploadUserChange)value, source);
	case 100: return Read((GameCommon.Message.PqEndGame)value, source);
	case 101: return Read((GameCommon.Message.PqEventHallOfFame)value, source);
	// Key 102 given an existing PqEvolveItem appends ids to its MaterialItemIds list in place, so
	// any other reference to that same list sees the new ids.
	case 102: return Read((GameCommon.Message.PqEvolveItem)value, source);
	case 103: return Read((GameCommon.Message.PqFacebookFriendsUids)value, source);
	// Key 104 reading a Result of 6 throws from the enum switch, so no object is returned for that
	// payload at all.
	case 104: return Read((GameCommon.Message.PqFinishEndlessGame)value, source);
	case 105: return Read((GameCommon.Message.PqFinishFriendRaidGame)value, source);
	case 106: return Read((GameCommon.Message.PqFinishGame)value, source);
	case 107: return Read((GameCommon.Message.PqFinishHordeGame)value, source);
	case 108: return Read((GameCommon.Message.PqFinishInfiniteGame)value, source);
	case 109: return Read((GameCommon.Message.PqGetChatChannelUsers)value, source);
	case 110: return Read((GameCommon.Message.PqGetDynData)value, source);
	case 111: return Read((GameCommon.Message.PqGetEndlessGroupInfo)value, source);
	case 112: return Read((GameCommon.Message.PqGetEventRegionRankings)value, source);
	case 113: return Read((GameCommon.Message.PqGetFriendRaidInstance)value, source);
	case 114: return Read((GameCommon.Message.PqGetFriendRaidInstanceList)value, source);
	case 115: return Read((GameCommon.Message.PqGetGuildData)value, source);
	case 116: return Read((GameCommon.Message.PqGetGuildDigests)value, source);
	case 117: return Read((GameCommon.Message.PqGetGuildJoinRequests)value, source);
	case 118: return Read((GameCommon.Message.PqGetGuildMembers)value, source);
	case 119: return Read((GameCommon.Message.PqGetGuildMemberScores)value, source);
	case 120: return Read((GameCommon.Message.PqGetGuildReputationRanking)value, source);
	case 121: return Read((GameCommon.Message.PqGetGuildUserJoinRequests)value, source);
	case 122: return Read((GameCommon.Message.PqGetHordeRankings)value, source);
	case 123: return Read((GameCommon.Message.PqGetInfiniteRankings)value, source);
	case 124: return Read((GameCommon.Message.PqGetJackpotBoxInfo)value, source);
	case 125: return Read((GameCommon.Message.PqGetLastWeekEndlessGuildInfo)value, source);
	case 126: return Read((GameCommon.Message.PqGetLastWeekEndlessInfo)value, source);
	case 127: return Read((GameCommon.Message.PqGetPrivateChatRequests)value, source);
	case 128: return Read((GameCommon.Message.PqGetRecommendedGuild)value, source);
	case 129: return Read((GameCommon.Message.PqGetUserDigests)value, source);
	case 130: return Read((GameCommon.Message.PqGetUserVisitData)value, source);
	case 131: return Read((GameCommon.Message.PqGuildReputationHallOfFame)value, source);
	case 132: return Read((GameCommon.Message.PqHordeDailyHallOfFame)value, source);
	case 133: return Read((GameCommon.Message.PqHordeWeeklyHallOfFame)value, source);
	case 134: return Read((GameCommon.Message.PqJoinChatChannel)value, source);
	case 135: return Read((GameCommon.Message.PqJoinGuild)value, source);
	case 136: return Read((GameCommon.Message.PqJoinPrivateChatChannel)value, source);
	case 137: return Read((GameCommon.Message.PqKickGuildMember)value, source);
	case 138: return Read((GameCommon.Message.PqLeaveGuild)value, source);
	case 139: return Read((GameCommon.Message.PqLeavePrivateChatChannel)value, source);
	case 140: return Read((GameCommon.Message.PqLogin)value, source);
	case 141: return Read((GameCommon.Message.PqProcessDayChange)value, source);
	case 142: return Read((GameCommon.Message.PqProgressTutorial)value, source);
	case 143: return Read((GameCommon.Message.PqQueryConnectPoint)value, source);
	case 144: return Read((GameCommon.Message.PqQueryConnectPointData)value, source);
	case 145: return Read((GameCommon.Message.PqQuickPlayFriendRaid)value, source);
	case 146: return Read((GameCommon.Message.PqQuickPlayGame)value, source);
	case 147: return Read((GameCommon.Message.PqRaiseItem)value, source);
	case 148: return Read((GameCommon.Message.PqRaiseTank)value, source);
	case 149: return Read((GameCommon.Message.PqRefillRaidStamina)value, source);
	case 150: return Read((GameCommon.Message.PqRefillStamina)value, source);
	case 151: return Read((GameCommon.Message.PqRefreshFriendOnlineTimes)value, source);
	case 152: return Read((GameCommon.Message.PqRegisterAuth)value, source);
	case 153: return Read((GameCommon.Message.PqReloadFriendData)value, source);
	case 154: return Read((GameCommon.Message.PqReloadPostData)value, source);
	case 155: return Read((GameCommon.Message.PqReportDevice)value, source);
	case 156: return Read((GameCommon.Message.PqReportXignCodeCookie)value, source);
	case 157: return Read((GameCommon.Message.PqResetExpiredPostCount)value, source);
	case 158: return Read((GameCommon.Message.PqRewardInfiniteBestDistance)value, source);
	case 159: return Read((GameCommon.Message.PqSearchGuild)value, source);
	case 160: return Read((GameCommon.Message.PqSearchRecommendedAdventurer)value, source);
	case 161: return Read((GameCommon.Message.PqSearchRecommendedUser)value, source);
	case 162: return Read((GameCommon.Message.PqSearchUser)value, source);
	case 163: return Read((GameCommon.Message.PqSellItem)value, source);
	case 164: return Read((GameCommon.Message.PqSendChatMessage)value, source);
	case 165: return Read((GameCommon.Message.PqSetComment)value, source);
	case 166: return Read((GameCommon.Message.PqSetDesiredFriendReward)value, source);
	case 167: return Read((GameCommon.Message.PqSetGuildAutoApproval)value, source);
	case 168: return Read((GameCommon.Message.PqSetGuildLeader)value, source);
	case 169: return Read((GameCommon.Message.PqSetGuildNotice)value, source);
	case 170: return Read((GameCommon.Message.PqSetItemFlag)value, source);
	case 171: return Read((GameCommon.Message.PqSetMainTeam)value, source);
	case 172: return Read((GameCommon.Message.PqSetTank)value, source);
	case 173: return Read((GameCommon.Message.PqSetTeam)value, source);
	case 174: return Read((GameCommon.Message.PqSetTeamEndless)value, source);
	case 175: return Read((GameCommon.Message.PqStartEndlessGame)value, source);
	case 176: return Read((GameCommon.Message.PqStartFriendRaidGame)value, source);
	case 177: return Read((GameCommon.Message.PqStartGame)value, source);
	case 178: return Read((GameCommon.Message.PqStartHordeGame)value, source);
	case 179: return Read((GameCommon.Message.PqStartInfiniteGame)value, source);
	case 180: return Read((GameCommon.Message.PqTakeFacebookFriendsRewards)value, source);
	case 181: return Read((GameCommon.Message.PqTakeGrowPackageReward)value, source);
	case 182: return Read((GameCommon.Message.PqTakeMissionReward)value, source);
	case 183: return Read((GameCommon.Message.PqTakeNudgeReward)value, source);
	case 184: return Read((GameCommon.Message.PqTakePost)value, source);
	case 185: return Read((GameCommon.Message.PqTakeRubyMakerResult)value, source);
	case 186: return Read((GameCommon.Message.PqTakeRubySubscriptionProduct)value, source);
	case 187: return Read((GameCommon.Message.PqTranscendItem)value, source);
	case 188: return Read((GameCommon.Message.PqUnauthentication)value, source);
	case 189: return Read((GameCommon.Message.PqUnregister)value, source);
	case 190: return Read((GameCommon.Message.PqUpdateConfig)value, source);
	case 191: return Read((GameCommon.Message.PqUpdateLocale)value, source);
	case 192: return Read((GameCommon.Message.PqUpdatePhotoUrl)value, source);
	case 193: return Read((GameCommon.Message.PqUseCharacterPickTicket)value, source);
	case 194: return Read((GameCommon.Message.PqUseCoupon)value, source);
	case 195: return Read((GameCommon.Message.PqUseNameTicket)value, source);
	case 196: return Read((GameCommon.Message.PqWaveChange)value, source);
	case 197: return Read((GameCommon.Message.PrAddFriendRequest)value, source);
	case 198: return Read((GameCommon.Message.PrAwakenItem)value, source);
	case 199: return Read((GameCommon.Message.PrBindAuth)value, source);
	case 200: return Read((GameCommon.Message.PrBindSession)value, source);
	case 201: return Read((GameCommon.Message.PrBuyCashProduct)value, source);
	case 202: return Read((GameCommon.Message.PrBuyCashProductPrepare)value, source);
	case 203: return Read((GameCommon.Message.PrBuyGacha)value, source);
	case 204: return Read((GameCommon.Message.PrBuyJackpotBox)value, source);
	case 205: return Read((GameCommon.Message.PrBuyRewardMore)value, source);
	case 206: return Read((GameCommon.Message.PrChangeChatChannel)value, source);
	case 207: return Read((GameCommon.Message.PrCheckAuth)value, source);
	case 208: return Read((GameCommon.Message.PrConfirmPrivateChatRequest)value, source);
	case 209: return Read((GameCommon.Message.PrCraftingSoulStone)value, source);
	case 210: return Read((GameCommon.Message.PrCreateGuild)value, source);
	case 211: return Read((GameCommon.Message.PrCreatePrivateChatChannel)value, source);
	case 212: return Read((GameCommon.Message.PrCreateTutorialFriendRaid)value, source);
	case 213: return Read((GameCommon.Message.PrCreateUser)value, source);
	case 214: return Read((GameCommon.Message.PrDevAddPost)value, source);
	case 215: return Read((GameCommon.Message.PrDevGacha)value, source);
	case 216: return Read((GameCommon.Message.PrDevGainItem)value, source);
	case 217: return Read((GameCommon.Message.PrEventHallOfFame)value, source);
	case 218: return Read((GameCommon.Message.PrFacebookFriendsUids)value, source);
	case 219: return Read((GameCommon.Message.PrFinishEndlessGame)value, source);
	case 220: return Read((GameCommon.Message.PrFinishFriendRaidGame)value, source);
	case 221: return Read((GameCommon.Message.PrFinishGame)value, source);
	case 222: return Read((GameCommon.Message.PrFinishHordeGame)value, source);
	case 223: return Read((GameCommon.Message.PrFinishInfiniteGame)value, source);
	case 224: return Read((GameCommon.Message.PrGetChatChannelUsers)value, source);
	case 225: return Read((GameCommon.Message.PrGetDynData)value, source);
	case 226: return Read((GameCommon.Message.PrGetEndlessGroupInfo)value, source);
	case 227: return Read((GameCommon.Message.PrGetEventRegionRankings)value, source);
	case 228: return Read((GameCommon.Message.PrGetFriendRaidInstance)value, source);
	case 229: return Read((GameCommon.Message.PrGetFriendRaidInstanceList)value, source);
	case 230: return Read((GameCommon.Message.PrGetGuildData)value, source);
	case 231: return Read((GameCommon.Message.PrGetGuildDigests)value, source);
	case 232: return Read((GameCommon.Message.PrGetGuildJoinRequests)value, source);
	case 233: return Read((GameCommon.Message.PrGetGuildMembers)value, source);
	case 234: return Read((GameCommon.Message.PrGetGuildMemberScores)value, source);
	case 235: return Read((GameCommon.Message.PrGetGuildReputationRanking)value, source);
	case 236: return Read((GameCommon.Message.PrGetGuildUserJoinRequests)value, source);
	case 237: return Read((GameCommon.Message.PrGetHordeRankings)value, source);
	case 238: return Read((GameCommon.Message.PrGetInfiniteRankings)value, source);
	case 239: return Read((GameCommon.Message.PrGetJackpotBoxInfo)value, source);
	case 240: return Read((GameCommon.Message.PrGetLastWeekEndlessGuildInfo)value, source);
	case 241: return Read((GameCommon.Message.PrGetLastWeekEndlessInfo)value, source);
	case 242: return Read((GameCommon.Message.PrGetPrivateChatRequests)value, source);
	case 243: return Read((GameCommon.Message.PrGetRecommendedGuild)value, source);
	case 244: return Read((GameCommon.Message.PrGetRecommendedUserList)value, source);
	case 245: return Read((GameCommon.Message.PrGetRecommendedUserList.Character)value, source);
	case 246: return Read((GameCommon.Message.PrGetUserDigests)value, source);
	case 247: return Read((GameCommon.Message.PrGetUserLastOnlineTimes)value, source);
	case 248: return Read((GameCommon.Message.PrGetUserVisitData)value, source);
	case 249: return Read((GameCommon.Message.PrGuildReputationHallOfFame)value, source);
	case 250: return Read((GameCommon.Message.PrHordeDailyHallOfFame)value, source);
	case 251: return Read((GameCommon.Message.PrHordeWeeklyHallOfFame)value, source);
	case 252: return Read((GameCommon.Message.PrivateChatRequest)value, source);
	case 253: return Read((GameCommon.Message.PrJoinChatChannel)value, source);
	case 254: return Read((GameCommon.Message.PrJoinGuild)value, source);
	case 255: return Read((GameCommon.Message.PrJoinPrivateChatChannel)value, source);
	case 256: return Read((GameCommon.Message.PrLogin)value, source);
	case 257: return Read((GameCommon.Message.PrQueryConnectPoint)value, source);
	case 258: return Read((GameCommon.Message.PrQueryConnectPointData)value, source);
	case 259: return Read((GameCommon.Message.PrQuickPlayFriendRaid)value, source);
	case 260: return Read((GameCommon.Message.PrQuickPlayGame)value, source);
	case 261: return Read((GameCommon.Message.PrRaiseItem)value, source);
	case 262: return Read((GameCommon.Message.PrRegisterAuth)value, source);
	case 263: return Read((GameCommon.Message.PrReloadFriendData)value, source);
	case 264: return Read((GameCommon.Message.PrReloadPostData)value, source);
	case 265: return Read((GameCommon.Message.PrRewardInfiniteBestDistance)value, source);
	case 266: return Read((GameCommon.Message.PrSearchGuild)value, source);
	case 267: return Read((GameCommon.Message.PrSearchRecommendedAdventurer)value, source);
	case 268: return Read((GameCommon.Message.PrSearchRecommendedUser)value, source);
	case 269: return Read((GameCommon.Message.PrSearchUser)value, source);
	case 270: return Read((GameCommon.Message.PrSellItem)value, source);
	case 271: return Read((GameCommon.Message.PrStartEndlessGame)value, source);
	case 272: return Read((GameCommon.Message.PrStartFriendRaidGame)value, source);
	case 273: return Read((GameCommon.Message.PrStartGame)value, source);
	case 274: return Read((GameCommon.Message.PrStartHordeGame)value, source);
	case 275: return Read((GameCommon.Message.PrStartInfiniteGame)value, source);
	case 276: return Read((GameCommon.Message.PrTakeFacebookFriendsRewards)value, source);
	case 277: return Read((GameCommon.Message.PrTakeMissionReward)value, source);
	case 278: return Read((GameCommon.Message.PrTakeNudgeReward)value, source);
	case 279: return Read((GameCommon.Message.PrTakePost)value, source);
	case 280: return Read((GameCommon.Message.PrTakePost.TakePostError)value, source);
	case 281: return Read((GameCommon.Message.PrTranscendItem)value, source);
	case 282: return Read((GameCommon.Message.UserDigestData)value, source);
	case 283: return Read((GameCommon.Message.UserInfiniteRankingData)value, source);
	case 284: return Read((GameCommon.Message.UserVisitData)value, source);
	case 285: return Read((GameCommon.Message.UserVisitData.Team)value, source);
	case 286: return Read((GameCommon.Message.UserVisitData.Team.Character)value, source);
	case 287: return Read((GameCommon.Model.FriendRequestData)value, source);
	case 288: return Read((GameCommon.Model.FriendRequestData.FriendRequest)value, source);
	// Because a null value becomes the enum's zero value, Read always receives a real
	// PostCommentType here, unlike the message keys where null reaches Read.
	case 289: return Read(value == null ? default(GameCommon.Model.PostCommentType) : (GameCommon.Model.PostCommentType)value, source);
	case 290: return Read(value == null ? default(GameCommon.Model.PostSendReason) : (GameCommon.Model.PostSendReason)value, source);
	case 291: return Read((GameCommon.Model.TrackableUserContext)value, source);
	case 292: return Read((GameCommon.Model.TrackableUserContextTracker)value, source);
	case 293: return Read((GameCommon.Model.TrackableUserData)value, source);
	case 294: return Read((GameCommon.Model.TrackableUserDataTrackerSurrogate)value, source);
	case 295: return Read((GameCommon.Model.UserFriend)value, source);
	case 296: return Read((GameCommon.Model.UserItem)value, source);
	case 297: return Read((GameCommon.Model.UserMission)value, source);
	case 298: return Read((GameCommon.Model.UserPost)value, source);
	case 299: return Read((GameCommon.Model.UserPurchase)value, source);
	case 300: return Read((GameCommon.Model.UserSoulStone)value, source);
	case 301: return Read((GameCommon.Model.UserTank)value, source);
	case 302: return Read((GameCommon.Model.UserTeam)value, source);
	case 303: return Read((GameCommon.Model.UserTeamEndless)value, source);
	case 304: return Read((TrackableData.TrackablePocoTracker<GameCommon.Model.IUserData>)value, source);
	// Each surrogate and each Change is read through its own key, so a surrogate and its Change
	// never stand in for each other here even though they share type arguments.
	case 305: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserItem>)value, source);
	case 306: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserItem>.Change)value, source);
	case 307: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserTeam>)value, source);
	case 308: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserTeam>.Change)value, source);
	case 309: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserTeamEndless>)value, source);
	case 310: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserTeamEndless>.Change)value, source);
	case 311: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserTank>)value, source);
	case 312: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserTank>.Change)value, source);
	case 313: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserSoulStone>)value, source);
	case 314: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserSoulStone>.Change)value, source);
	case 315: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, System.Int64>)value, source);
	case 316: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, System.Int64>.Change)value, source);
	case 317: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserFriend>)value, source);
	case 318: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserFriend>.Change)value, source);
	case 319: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserMission>)value, source);
	case 320: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserMission>.Change)value, source);
	case 321: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, System.Int32>)value, source);
	case 322: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, System.Int32>.Change)value, source);
	case 323: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserPost>)value, source);
	case 324: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, GameCommon.Model.UserPost>.Change)value, source);
	case 325: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserPurchase>)value, source);
	case 326: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, GameCommon.Model.UserPurchase>.Change)value, source);
	case 327: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int16, System.Int16>)value, source);
	case 328: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int16, System.Int16>.Change)value, source);
	case 329: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, System.Int16>)value, source);
	case 330: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int32, System.Int16>.Change)value, source);
	case 331: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int16, System.DateTime>)value, source);
	case 332: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Int16, System.DateTime>.Change)value, source);
	case 333: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, System.Int16>)value, source);
	case 334: return Read((TrackableData.Protobuf.TrackableDictionaryTrackerSurrogate<System.Byte, System.Int16>.Change)value, source);
	// The guarded run starts here and covers every key through 377; 378 to 388 are cast plainly.
	case 335: return Read(value == null ? default(GameCommon.Data.GoodsType) : (GameCommon.Data.GoodsType)value, source);
	case 336: return Read(value == null ? default(GameCommon.Data.DynDataId) : (GameCommon.Data.DynDataId)value, source);
	case 337: return Read(value == null ? default(GameCommon.Model.UserStageGrade) : (GameCommon.Model.UserStageGrade)value, source);
	case 338: return Read(value == null ? default(GameCommon.Data.EndlessGuildLeagueType) : (GameCommon.Data.EndlessGuildLeagueType)value, source);
	// For a null value the guard yields a KeyValuePair with Key 0 and Value null, and Read starts
	// from that pair.
	case 339: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Message.HallOfFameData>) : (System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Message.HallOfFameData>)value, source);
	case 340: return Read(value == null ? default(Core.Utility.Clock.SyncData) : (Core.Utility.Clock.SyncData)value, source);
	case 341: return Read(value == null ? default(GameCommon.Message.KickedReason) : (GameCommon.Message.KickedReason)value, source);
	case 342: return Read(value == null ? default(GameCommon.Data.BadActionType) : (GameCommon.Data.BadActionType)value, source);
	case 343: return Read(value == null ? default(GameCommon.Model.FriendRequestType) : (GameCommon.Model.FriendRequestType)value, source);
	case 344: return Read(value == null ? default(GameCommon.Data.AuthType) : (GameCommon.Data.AuthType)value, source);
	case 345: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<GameCommon.Data.AuthType, System.String>) : (System.Collections.Generic.KeyValuePair<GameCommon.Data.AuthType, System.String>)value, source);
	case 346: return Read(value == null ? default(GameCommon.Data.OsType) : (GameCommon.Data.OsType)value, source);
	case 347: return Read(value == null ? default(GameCommon.Data.MarketType) : (GameCommon.Data.MarketType)value, source);
	case 348: return Read(value == null ? default(GameCommon.Model.UserConfigFlag) : (GameCommon.Model.UserConfigFlag)value, source);
	// A boxed GameResult goes to its own Read here; a GameResult stored inside PqFinishEndlessGame
	// never reaches this case, since that message maps its field 1 itself.
	case 349: return Read(value == null ? default(GameCommon.Message.GameResult) : (GameCommon.Message.GameResult)value, source);
	case 350: return Read(value == null ? default(GameCommon.Model.ChatChannelType) : (GameCommon.Model.ChatChannelType)value, source);
	case 351: return Read(value == null ? default(GameCommon.Data.ShopProductType) : (GameCommon.Data.ShopProductType)value, source);
	case 352: return Read(value == null ? default(Core.Utility.LocaleCode) : (Core.Utility.LocaleCode)value, source);
	case 353: return Read(value == null ? default(GameCommon.Model.UserTutorial) : (GameCommon.Model.UserTutorial)value, source);
	case 354: return Read(value == null ? default(GameCommon.Model.UserTutorialProgress) : (GameCommon.Model.UserTutorialProgress)value, source);
	case 355: return Read(value == null ? default(GameCommon.Data.CoplayType) : (GameCommon.Data.CoplayType)value, source);
	case 356: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<GameCommon.Data.AuthType, System.Int32>) : (System.Collections.Generic.KeyValuePair<GameCommon.Data.AuthType, System.Int32>)value, source);
	case 357: return Read(value == null ? default(GameCommon.Data.EndlessLeagueType) : (GameCommon.Data.EndlessLeagueType)value, source);
	case 358: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<GameCommon.Data.AuthType, GameCommon.Data.Goods>) : (System.Collections.Generic.KeyValuePair<GameCommon.Data.AuthType, GameCommon.Data.Goods>)value, source);
	case 359: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.Int32, System.Int32>) : (System.Collections.Generic.KeyValuePair<System.Int32, System.Int32>)value, source);
	case 360: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Data.Goods>) : (System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Data.Goods>)value, source);
	case 361: return Read(value == null ? default(GameCommon.Data.ResultCode) : (GameCommon.Data.ResultCode)value, source);
	case 362: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserItem>) : (System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserItem>)value, source);
	case 363: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.Byte, GameCommon.Model.UserTeam>) : (System.Collections.Generic.KeyValuePair<System.Byte, GameCommon.Model.UserTeam>)value, source);
	case 364: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.Byte, GameCommon.Model.UserTeamEndless>) : (System.Collections.Generic.KeyValuePair<System.Byte, GameCommon.Model.UserTeamEndless>)value, source);
	case 365: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserTank>) : (System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserTank>)value, source);
	case 366: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserSoulStone>) : (System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserSoulStone>)value, source);
	case 367: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.Byte, System.Int64>) : (System.Collections.Generic.KeyValuePair<System.Byte, System.Int64>)value, source);
	case 368: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserFriend>) : (System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserFriend>)value, source);
	case 369: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserMission>) : (System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserMission>)value, source);
	case 370: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserPost>) : (System.Collections.Generic.KeyValuePair<System.Int32, GameCommon.Model.UserPost>)value, source);
	case 371: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.Byte, GameCommon.Model.UserPurchase>) : (System.Collections.Generic.KeyValuePair<System.Byte, GameCommon.Model.UserPurchase>)value, source);
	case 372: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.Int32, System.Int16>) : (System.Collections.Generic.KeyValuePair<System.Int32, System.Int16>)value, source);
	case 373: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.Int16, System.Int16>) : (System.Collections.Generic.KeyValuePair<System.Int16, System.Int16>)value, source);
	case 374: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.Int16, System.DateTime>) : (System.Collections.Generic.KeyValuePair<System.Int16, System.DateTime>)value, source);
	case 375: return Read(value == null ? default(System.Collections.Generic.KeyValuePair<System.Byte, System.Int16>) : (System.Collections.Generic.KeyValuePair<System.Byte, System.Int16>)value, source);
	case 376: return Read(value == null ? default(GameCommon.Model.UserPermission) : (GameCommon.Model.UserPermission)value, source);
	case 377: return Read(value == null ? default(GameCommon.Model.UserFlag) : (GameCommon.Model.UserFlag)value, source);
	// EnvelopedObject keys have no guard, so a null value is passed to Read unchanged, while the
	// bare UserPermission and UserFlag at 376 and 377 are turned into their defaults first.
	case 378: return Read((TrackableData.EnvelopedObject<System.String>)value, source);
	case 379: return Read((TrackableData.EnvelopedObject<GameCommon.Model.UserPermission>)value, source);
	case 380: return Read((TrackableData.EnvelopedObject<System.Int32>)value, source);
	case 381: return Read((TrackableData.EnvelopedObject<System.Int16>)value, source);
	case 382: return Read((TrackableData.EnvelopedObject<System.DateTime>)value, source);
	case 383: return Read((TrackableData.EnvelopedObject<System.Byte>)value, source);
	case 384: return Read((TrackableData.EnvelopedObject<GameCommon.Model.UserTutorial>)value, source);
	case 385: return Read((TrackableData.EnvelopedObject<GameCommon.Model.UserFlag>)value, source);
	case 386: return Read((TrackableData.EnvelopedObject<GameCommon.Model.UserConfigFlag>)value, source);
	case 387: return Read((TrackableData.EnvelopedObject<Core.Utility.LocaleCode>)value, source);
	case 388: return Read((TrackableData.EnvelopedObject<GameCommon.Model.UserTutorialProgress>)value, source);
	// The guard applies again to the last two keys, MissionState and TrackableDictionaryOperation.
	case 389: return Read(value == null ? default(GameCommon.Data.MissionState) : (GameCommon.Data.MissionState)value, source);
	case 390: return Read(value == null ? default(TrackableData.TrackableDictionaryOperation) : (TrackableData.TrackableDictionaryOperation)value, source);
	}
	// Reached for any key outside 0 to 390, so an unknown key reads nothing and gives null rather
	// than throwing.
	return null;
}
}
