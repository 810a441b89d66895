/*
 * Declares the full set of per-user fields with fixed types: currencies, stamina and refill times,
 * rank and VIP data, progress markers, flags, and social and account fields. Each declared type
 * bounds its value, so Byte members hold 0 to 255 and Int16 members hold -32768 to 32767.
 */
using System;
using Core.Utility;

namespace GameCommon.Model
{
	/// <summary>
	/// Tracked members of TrackableUserData; its PropertyTable looks each one up here by name.
	/// </summary>
	public interface IUserData
	{
		String Name { get; set; }
		String EncPhotoUrl { get; set; }
		UserPermission Permission { get; set; }
		Int32 LastItemId { get; set; }
		Int32 LastPostId { get; set; }
		Int16 Stamina { get; set; }
		System.DateTime StaminaRefillTime { get; set; }
		Int16 RaidStamina { get; set; }
		System.DateTime RaidStaminaRefillTime { get; set; }
		Int32 Gold { get; set; }
		Int32 RubyCash { get; set; }
		Int32 RubyEvent { get; set; }
		Int32 Fame { get; set; }
		Int32 Medal { get; set; }
		Int32 JackpotKey { get; set; }
		/// <summary>
		/// Int16 like the short rank parameter of GameRule.GetTeamBaseCount and
		/// GetInventoryBaseSize, so it passes without a cast.
		/// </summary>
		Int16 Rank { get; set; }
		Int32 Level { get; set; }
		Int32 Exp { get; set; }
		/// <summary>
		/// Int16 like the vipLevel parameter of the GameRule getters by VIP level, which read
		/// levels past the end of their tables as the last entry.
		/// </summary>
		Int16 VipLevel { get; set; }
		Int32 VipPoint { get; set; }
		Int32 TotalMoneySpent { get; set; }
		Int32 MaxStage { get; set; }
		Int32 SuperiorMaxStage { get; set; }
		Int32 MainStage { get; set; }
		/// <summary>
		/// Holds a packed team id as built by GameRule.GetTeamId; IsNormalTeam, IsEndlessTeam and
		/// IsPvpTeam tell its type.
		/// </summary>
		Byte MainTeamId { get; set; }
		Int32 MainItemId { get; set; }
		Int32 SecondaryItemId { get; set; }
		Int32 MainTankId { get; set; }
		System.DateTime LastRubyMadeTime { get; set; }
		System.DateTime DayChangeTime { get; set; }
		Byte MissionReplaceCount { get; set; }
		/// <summary>
		/// These festival progress markers are Byte, so each tops out at 255.
		/// </summary>
		Byte FestivalVisitProgress { get; set; }
		Byte FestivalCustomVisitProgress { get; set; }
		Byte FestivalNewUserSupportProgress { get; set; }
		Byte FestivalReturnUserSupportProgress { get; set; }
		Int16 GrowPackageRewardProgress { get; set; }
		Int32 HordeMaxStage { get; set; }
		Int32 EndlessLastLeagueId { get; set; }
		System.DateTime EndlessLastPlayTime { get; set; }
		Int32 EndlessMaxDistance { get; set; }
		Int32 EndlessMaxDistanceRewardIndex { get; set; }
		UserTutorial Tutorial { get; set; }
		UserFlag UserFlag { get; set; }
		UserConfigFlag UserConfigFlag { get; set; }
		LocaleCode Locale { get; set; }
		Int32 InvitedFriendCount { get; set; }
		Int32 RemainingQuickPlayCount { get; set; }
		Int16 SpecialFriendRewardSendCount { get; set; }
		Int32 DesiredFriendRewardSetting { get; set; }
		String Comment { get; set; }
		System.DateTime CommentModifyTime { get; set; }
		Int16 InventoryExtraSize { get; set; }
		Byte GroupExtraSize { get; set; }
		Byte GroupPostBoxExtraSize { get; set; }
		Byte GroupPostBoxExtraTime { get; set; }
		Int32 GuildId { get; set; }
		/// <summary>
		/// GameRule.GuildMaxCoplayCount is read at index GuildLevel - 1, so level 1 reads index 0.
		/// </summary>
		Int16 GuildLevel { get; set; }
		Byte FacebookFriendCountRewardIndex { get; set; }
		Byte FirstSignInBonusReceived { get; set; }
		String RegisterCountry { get; set; }
		String EncFacebookId { get; set; }
		Byte AccountType { get; set; }
		String PlatformCode { get; set; }
		UserTutorialProgress TutorialProgress { get; set; }
		System.DateTime TimeVisitRewardTime { get; set; }
		Int32 InfiniteBestDistance { get; set; }
		Int16 InfiniteBestDistanceRewardCount { get; set; }
		Int32 EndlessStar { get; set; }
		System.DateTime RegisterTime { get; set; }
	}
}
