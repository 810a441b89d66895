using System;
using ProtoBuf;

namespace GameCommon.Model
{
	/// <summary>
	/// Values here are not in declaration order. Each unnumbered member takes the previous value
	/// plus one, and explicit numbers pull entries out of sequence. For example,
	/// MaxTranscendenceAchieved = 27 makes the next three 28, 29 and 30, just below
	/// EventRegionMaxScoreReward = 31. GooglePlusFirstSignInBonus lands on 37,
	/// FestivalCustomVisitReward = 38 fills the gap, and GuildContributionReward = 39 follows. The
	/// value 20 has no member. protobuf-net writes enums as their number, so inserting an
	/// unnumbered member shifts every implicit value after it, and stored comments would read back
	/// as a different type.
	/// </summary>
	[ProtoContract]
	public enum PostCommentType : byte
	{
		/// <summary>
		/// コメントなしポスト
		/// </summary>
		None,

		/// <summary>
		/// ハイスコアランキングの報酬
		/// パラメータなし
		/// </summary>
		HordeRankReward,

		/// <summary>
		/// ミッションクリアの報酬
		/// パラメータあり。PostCommentMissionClearReward型のjsonが設定される
		/// </summary>
		MissionClearReward,

		/// <summary>
		/// ショップ商品の購入時にオマケとして付いた報酬
		/// パラメータなし
		/// </summary>
		ShopProductBonus,

		/// <summary>
		/// ショップ商品セットの未課金分の報酬
		/// パラメータあり。PostCommentShopProductSetUnpaidReward型のjsonが設定される
		/// </summary>
		ShopProductUnpaid,

		/// <summary>
		/// VIPレベルが上がったときの報酬
		/// パラメータあり。PostCommentVipLevelUpReward型のjsonが設定される
		/// </summary>
		VipLevelUpReward,

		/// <summary>
		/// フェス報酬：来訪報酬
		/// パラメータあり。PostCommentFestivalVisitReward型のjsonが入っている
		/// </summary>
		FestivalVisitReward,

		/// <summary>
		/// フェス報酬：新規ユーザー支援ログイン報酬
		/// パラメータあり。PostCommentFestivalNewUserSupportReward型のjsonが入っている
		/// </summary>
		FestivalNewUserSupportReward,

		/// <summary>
		/// フェス報酬：招待友達の来訪報酬
		/// パラメータあり。PostCommentFestivalInviteFriendsReward型のjsonが入っている
		/// </summary>
		FestivalInviteFriendsReward,

		/// <summary>
		/// フェス報酬：事前登録報酬
		/// パラメータあり。PostCommentFestivalPreRegistrationReward型のjsonが入っている
		/// </summary>
		FestivalPreRegistrationReward,

		/// <summary>
		/// 成鋼 初回
		/// パラメータなし
		/// </summary>
		FirstTopGradeReward,

		/// <summary>
		/// 成鋼イベントランキングライン達成報酬
		/// パラメータあり。PostCommentEventStageRankReward型のjsonが設定される
		/// </summary>
		EventStageRankReward,

		/// <summary>
		/// 属性多い報酬
		/// パラメータなし
		/// </summary>
		TeamElementReward,

		/// <summary>
		/// おたから箱の報酬
		/// パラメータあり。PostCommentHordeJackpotBoxReward型のjsonが設定される
		/// </summary>
		JackpotBoxReward,

		/// <summary>
		/// 週替わり制限ランキングの報酬
		/// パラメータなし
		/// </summary>
		HordeWeeklyRankReward,

		/// <summary>
		/// データ引き継ぎ報酬
		/// パラメータあり。PostCommentMigrationReward型のjsonが設定される
		/// </summary>
		MigrationReward,

		/// <summary>
		/// フェス報酬：復帰支援報酬
		/// パラメータあり。PostCommentFestivalReturnUserSupportReward型のjsonが入っている
		/// </summary>
		FestivalReturnUserSupportReward,

		/// <summary>
		/// 無限最大距離報酬
		/// パラメータあり。無限の報酬と場所は同じ。
		/// </summary>
		EndlessMaxDistanceReward,

		/// <summary>
		/// 無限デイリー報酬
		/// パラメータあり。無限の報酬と場所は同じ。
		/// </summary>
		EndlessDailyAccumDistanceReward,

		/// <summary>
		/// 無限週間報酬
		/// パラメータあり。無限の報酬と場所は同じ。
		/// </summary>
		EndlessWeeklyReward,
		/// <summary>
		/// フェス報酬：招待フレンドが初めてログイン時
		/// パラメータあり。PostCommentFestivalInviteFriendReward型のjsonが入っている
		/// </summary>
		FestivalInviteFriendReward = 21,

		/// <summary>
		/// フレンドレイド報酬
		/// パラメータあり
		/// </summary>
		FriendRaidReward,

		/// <summary>
		/// うでわて報酬
		/// パラメータあり
		/// </summary>
		RankUpReward,

		/// <summary>
		/// 商品購入時の報酬
		/// パラメータあり
		/// </summary>
		ShopProductPost,

		/// <summary>
		/// デイリークイックプレイチケット
		/// </summary>
		DailyQuickPlayTicketPost,

		/// <summary>
		/// フェス報酬：VIP来訪報酬
		/// パラメータあり。PostCommentFestivalVisitReward型のjsonが入っている
		/// </summary>
		FestivalVisitVipReward,

		/// <summary>
		/// フェス報酬：心の絆（一日）
		/// パラメータあり。PostCommentFestivalVisitReward型のjsonが入っている
		/// </summary>
		FestivalCustomVisitReward = 38,

		/// <summary>
		/// フェス報酬：フェイスブック友達数の報酬
		/// パラメータあり。PostCommentFestivalFacebookFriendCountReward型のjsonが入っている
		/// </summary>
		FestivalFacebookFriendCountReward = 32,

		/// <summary>
		/// 最大超越を達成した
		/// </summary>
		MaxTranscendenceAchieved = 27,

		/// <summary>
		/// 最大超越の初回報酬
		/// </summary>
		MaxTranscendenceFirstAchieved,

		/// <summary>
		/// ルビーメーカーの報酬
		/// </summary>
		TakeRubyMakerResult,

		/// <summary>
		/// デイリー報酬用のガチャチケット
		/// </summary>
		DailyJackpotKey,

		/// <summary>
		/// The explicit 31 sits after DailyJackpotKey (30). FestivalFacebookFriendCountReward = 32
		/// and GrowPackageReward = 33 come next, so no two members share a value.
		/// </summary>
		EventRegionMaxScoreReward = 31,

		/// <summary>
		/// 成長プランの報酬
		/// パラメータあり。PostCommentGrowPackageReward型のjsonが設定される
		/// </summary>
		GrowPackageReward = 33,

		/// <summary>
		/// ぬどっち報酬
		/// パラメータあり。PostCommentNudgeReward型のjsonが設定される
		/// </summary>
		NudgeReward,

		/// <summary>
		/// 初回連携ログイン報酬 Facebook版
		/// </summary>
		FacebookFirstSignInBonus,

		/// <summary>
		/// 初回連携ログイン報酬 GameCenter版
		/// </summary>
		GameCenterFirstSignInBonus,

		/// <summary>
		/// 初回連携ログイン報酬 Google版
		/// </summary>
		GooglePlusFirstSignInBonus,

		/// <summary>
		/// ギルド貢献達成報酬。10倍 うでわてフィーバー付き 
		/// </summary>
		GuildContributionReward = 39,

		/// <summary>
		/// ハイスコアランク報酬
		/// パラメータあり。PostCommentHordeTopRankReward型のjsonが設定される
		/// </summary>
		HordeTopRankReward,

		/// <summary>
		/// 週替わりハイスコアランク報酬
		/// パラメータあり。PostCommentWeeklyHordeTopRankReward型のjsonが設定される
		/// </summary>
		HordeWeeklyTopRankReward,

		/// <summary>
		/// 日替わりハイスコアランク報酬
		/// パラメータあり。PostCommentHordeDailyRankReward型のjsonが設定される
		/// </summary>
		HordeDailyRankReward,

		/// <summary>
		///  週替わリスコア報酬
		/// パラメータあり。PostCommentGrowPackageReward型のjsonが設定される
		/// </summary>
		HordeWeeklyScoreReward,

		/// <summary>
		/// 成鋼イベントハイスコア報酬
		/// パラメータあり。PostCommentEventStageRankReward型のjsonが設定される
		/// </summary>
		EventStageTopRankReward,

		/// <summary>
		///  成鋼イベント通常報酬
		/// パラメータあり。PostCommentEventStageRankReward型のjsonが設定される
		/// </summary>
		EventStageNormalRankReward,

		/// <summary>
		/// チュートリアルクリア報酬
		/// パラメータあり。PostCommentRaidLeagueRankRewardType型のjsonが設定される
		/// </summary>
		BasicTutorialClearReward,

		/// <summary>
		/// フェス報酬：積み上げ型
		/// パラメータあり。PostCommentFestivalVisitReward型のjsonが入っている
		/// </summary>
		FestivalTimeVisitReward,

		/// <summary>
		/// ショップでルビー消費商品を購入時のおまけ報酬
		/// </summary>
		StageClearRewardGacha,
		/// <summary>
		/// 無制限ハイスコアデイリーランク報酬
		/// パラメータあり。HordeInfinityDailyRankReward型のjsonが設定される
		/// </summary>
		InfiniteDailyTopRankReward,
		/// <summary>
		/// 無制限ハイスコアウィークリーランク報酬
		/// パラメータあり。HordeInfinityWeeklyRankReward型のjsonが設定される
		/// </summary>
		InfiniteWeeklyTopRankReward,
		/// <summary>
		/// 無制限デイリー報酬
		/// パラメータあり。
		/// </summary>
		InfiniteDailyRankReward,
		/// <summary>
		/// 無制限週間報酬
		/// パラメータあり。
		/// </summary>
		InfiniteWeeklyRankReward,
	}


	/// <summary>
	/// Every member is numbered explicitly. The values are 1 to 35 with 6 to 10 unused, then 51 to
	/// 64 with 60 unused, and Dev at 255, the byte maximum. Names repeat those in PostCommentType,
	/// but the numbers differ: NudgeReward is 34 there and 35 here, and ShopProductBonus is 3 there
	/// and 31 here. Casting one enum to the other therefore yields the wrong reason; match members
	/// by name instead.
	/// </summary>
	[ProtoContract]
	public enum PostSendReason : byte
	{
		/// <summary>
		/// なし
		/// </summary>
		None = 0,

		/// <summary>
		/// コプレイ報酬
		/// </summary>
		CoplayReward = 1,

		/// <summary>
		/// ポスト通知ツールからのポスト
		/// </summary>
		GameMaster = 2,

		/// <summary>
		/// パブリッシャツールによる配布
		/// </summary>
		Publisher = 3,

		/// <summary>
		/// データ引き継ぎによる報酬付与
		/// </summary>
		MigrationReward = 4,

		/// <summary>
		/// コプレイの特別報酬
		/// </summary>
		CoplaySpecialReward = 5,

		/// <summary>
		/// アイテムの付与の予定が失敗した場合に変わりに付与
		/// </summary>
		GainGoodsFallback = 11,

		/// <summary>
		/// アプリレビューの報酬付与
		/// </summary>
		TutorialAppReviewReward = 12,

		/// <summary>
		/// VIPレベルアップによる報酬
		/// </summary>
		VipLevelUpReward = 13,

		/// <summary>
		/// 成鋼ランキングの初回報酬
		/// </summary>
		FirstTopGradeReward = 14,

		/// <summary>
		/// 成鋼ランキングの配布報酬
		/// </summary>
		EventStageRankReward = 15,

		/// <summary>
		/// 週間ランキングの日間報酬
		/// </summary>
		HordeRankReward = 16,

		/// <summary>
		/// 週間ランキングの週間報酬
		/// </summary>
		HordeWeeklyRankReward = 17,

		/// <summary>
		/// 無限の週間報酬
		/// </summary>
		EndlessWeeklyReward = 18,

		/// <summary>
		/// フレンドレイド用配布報酬
		/// </summary>
		FriendRaidReward = 19,

		/// <summary>
		/// うでわて報酬
		/// </summary>
		RankUpReward = 20,

		/// <summary>
		/// デイリークイックプレイチケット
		/// </summary>
		DailyQuickPlayTicket = 21,

		/// <summary>
		/// 最大超越
		/// </summary>
		MaxTranscendenceAchieved = 22,

		/// <summary>
		/// 最大超越初
		/// </summary>
		MaxTranscendenceFirstAchieved = 23,

		/// <summary>
		/// ルビーメーカー
		/// </summary>
		TakeRubyMakerResult = 24,

		/// <summary>
		/// デイリージャックポットキー
		/// </summary>
		DailyJackpotKey = 25,

		/// <summary>
		/// ギルド貢献ランキング報酬
		/// </summary>
		GuildContributionReward = 26,

		/// <summary>
		/// チュートリアル報酬
		/// </summary>
		BasicTutorialClearReward = 27,

		/// <summary>
		/// ステージクリア報酬
		/// </summary>
		StageClearReward = 28,

		/// <summary>
		/// 無制限日間報酬
		/// </summary>
		InfiniteDailyReward = 29,

		/// <summary>
		/// 無制限週報酬
		/// </summary>
		InfiniteWeeklyReward = 30,

		/// <summary>
		/// 商品購入報酬
		/// </summary>
		ShopProductBonus = 31,

		/// <summary>
		/// 商品購入保障付与報酬
		/// </summary>
		ShopProductUnpaid = 32,

		/// <summary>
		/// ショップ商品
		/// </summary>
		ShopProductPost = 33,

		/// <summary>
		/// 成長プラン
		/// </summary>
		GrowPackageReward = 34,

		/// <summary>
		/// ぬどっちポスト
		/// </summary>
		NudgeReward = 35,

		/// <summary>
		/// フェス報酬：来訪報酬
		/// </summary>
		FestivalVisitReward = 51,

		/// <summary>
		/// フェス報酬：属性多い報酬
		/// </summary>
		FestivalTeamElementReward = 52,

		/// <summary>
		/// フェス報酬：招待達成報酬
		/// </summary>
		FestivalInviteFriendsReward = 53,

		/// <summary>
		/// フェス報酬：事前登録報酬
		/// </summary>
		FestivalPreRegistrationReward = 54,

		/// <summary>
		/// フェス報酬：新規ユーザー支援ログイン報酬
		/// </summary>
		FestivalNewUserSupportReward = 55,

		/// <summary>
		/// フェス報酬：復帰支援ポスト
		/// </summary>
		FestivalReturnUserSupportReward = 56,

		/// <summary>
		/// フェス報酬：心の絆（一日）
		/// </summary>
		FestivalCustomVisitReward = 57,

		/// <summary>
		/// フェス報酬：VIP来訪報酬
		/// </summary>
		FestivalVisitVipReward = 58,

		/// <summary>
		/// フェス報酬：Facebook友達数報酬
		/// </summary>
		FestivalFacebookFriendCountReward = 59,

		/// <summary>
		/// 初回連携ログイン報酬 Facebook版
		/// </summary>
		FacebookFirstSignInBonus = 61,

		/// <summary>
		/// 初回連携ログイン報酬 GameCenter版
		/// </summary>
		GameCenterFirstSignInBonus = 62,

		/// <summary>
		/// 初回連携ログイン報酬 GooglePlus版
		/// </summary>
		GooglePlusFirstSignInBonus = 63,
		/// <summary>
		/// フェス報酬：積み上げ型
		/// </summary>
		FestivalTimeVisitReward = 64,
		/// <summary>
		/// 開発からポスト
		/// </summary>
		Dev = 255,
	}

	/// <summary>
	/// Normal is the only named code and also the default of the enum.
	/// </summary>
	public enum UserBanCode : byte
	{
		Normal = 0,
	}

	/// <summary>
	/// The numbers rise with collection progress: 0 not collected, 1 collected, 2 at max level.
	/// </summary>
	public enum UserCardState
	{
		NeverCollected = 0,
		Collected = 1,
		MaxLevelAchieved = 2,
	}

	/// <summary>
	/// Each setting is one bit; bits 0 to 9 are used, and a short holds bits 0 to 15. For example,
	/// music and sound both on is 1 | 2 = 3. There is no named zero, so all settings off is an
	/// unnamed 0.
	/// </summary>
	[Flags]
	public enum UserConfigFlag : short
	{
		/// <summary>
		/// 音楽ON
		/// </summary>
		PlayMusic = 1 << 0,

		/// <summary>
		/// 効果音ON
		/// </summary>
		PlaySound = 1 << 1,

		/// <summary>
		/// バトル中画面スリープ無効ON
		/// 設定が有効である場合には、ゲーム中は常に画面が表示される状態を維持する
		/// </summary>
		AllowScreenAlwaysVisible = 1 << 2,

		/// <summary>
		/// 設定が有効である場合には、プロフィールの施設レイドのスコアが他人に見られる可能性がある
		/// logic側も新APIに切り替わったので、dbのカラム名以外は使ってないフラグになる予定
		/// 過去のバイナリアプリのユーザーの情報を引き継いでるためそのままにしている
		/// </summary>
		ShowProfilePhotoToOthers = 1 << 3,

		/// <summary>
		/// すべてのローカルプッシュ通知の配信ON/OFF
		/// </summary>
		ReceiveNotification = 1 << 4,

		/// <summary>
		/// 夜間のプッシュ通知ON/OFF
		/// </summary>
		ReceiveNightNotification = 1 << 5,
		
		/// <summary>
		/// スタミナ回復プッシュ通知のON/OFF
		/// </summary>
		ReceiveNotificationStaminaRefill = 1 << 6,

		/// <summary>
		/// 終了の一時間前のプッシュ通知のON/OFF
		/// </summary>
		ReceiveNotificationHordeRankingEnd = 1 << 7,

		/// <summary>
		/// ルビーメーカー用プッシュ通知のON/OFF
		/// </summary>
		ReceiveNotificationTakeRubySubscription = 1 << 8,

		/// <summary>
		/// フレンドレイド可能になったら送る通知
		/// </summary>
		ReceiveNotificationFriendRaid = 1 << 9,
	}

	/// <summary>
	/// Each bit records something that has already happened, so 0 means none of them yet. Full-fire
	/// plus full-water confirmed is 4 | 8 = 12.
	/// </summary>
	[Flags]
	public enum UserFlag : short
	{
		/// <summary>
		/// ガチャ初回ピックアップ有利発動済み
		/// </summary>
		GachaFirstPickAdvantage = 1 << 0,

		/// <summary>
		/// ルビーメーカー更新報酬受け取り済み
		/// </summary>
		RubySubscriptionReward = 1 << 1,

		/// <summary>
		/// パーティ full-fire ボーナス演出確認済み
		/// </summary>
		TeamElementFireReward = 1 << 2,

		/// <summary>
		/// パーティ full-water ボーナス演出確認済み
		/// </summary>
		TeamElementWaterReward = 1 << 3,

		/// <summary>
		/// パーティ full-wood ボーナス演出確認済み
		/// </summary>
		TeamElementWoodReward = 1 << 4,

		/// <summary>
		/// 初回スタミナ回復を済ませたか
		/// </summary>
		FirstFreeStaminaRefill = 1 << 5,

		/// <summary>
		/// 初回無料コンティニューを済ませたか
		/// </summary>
		FirstFreeContinue = 1 << 6,
	}

	/// <summary>
	/// The value 1 has no member, so a stored 1 converts to an unnamed value.
	/// </summary>
	public enum UserPermission : byte
	{
		/// <summary>
		/// 通常ユーザー
		/// </summary>
		Normal = 0,

		/// <summary>
		/// 動作検証担当者
		/// </summary>
		Tester = 2,

		/// <summary>
		/// 管理者
		/// </summary>
		Administrator = 3,

		/// <summary>
		/// 開発者
		/// </summary>
		Developer = 4,

		/// <summary>
		/// テストボット
		/// </summary>
		TestBot = 5,
	}

	/// <summary>
	/// Values are implicit and rise with the grade: None 0, Cleared 1, C 2, then up to Sss 7.
	/// Inserting a grade between existing ones renumbers every grade after it.
	/// </summary>
	public enum UserStageGrade
	{
		None = 0,
		Cleared,
		C,
		B,
		A,
		S,
		Ss,
		Sss,
	}

	/// <summary>
	/// Normal is 0, so an unset status reads as Normal.
	/// </summary>
	public enum UserStatus : byte
	{
		Normal = 0,
		Unregistered = 1,
		Banned = 2,
	}

	public enum UserTeamType
	{
		/// <summary>
		/// 未設定
		/// </summary>
		None = 0,

		/// <summary>
		/// 通常パーティ
		/// </summary>
		Normal = 1,

		/// <summary>
		/// エンドレスファイトフィールド上パーティ
		/// </summary>
		Endless = 2,

		/// <summary>
		/// PvPフィールド上パーティ
		/// </summary>
		Pvp = 3,
	}

	/// <summary>
	/// 完了したチュートリアル
	/// </summary>
	[Flags]
	public enum UserTutorial
	{
		/// <summary>
		/// ルビーガチャ
		/// </summary>
		RubyGacha = 1 << 0,
	}


	/// <summary>
	/// Bit position does not follow declaration order. EvolvePrepare is bit 0 while EvolveReady is
	/// bit 4, and AwakenPrepare (1024) is above AwakenReady (512). Bit 7 (128) has no member. Test
	/// progress by masking individual bits, not by comparing sizes. With all ten bits set, the
	/// value is 1919.
	/// </summary>
	[Flags]
	public enum UserTutorialProgress
	{
		/// <summary>
		/// 進化演出の確認
		/// </summary>
		EvolvePrepare = 1 << 0,

		/// <summary>
		/// ルビーガチャの誘導
		/// </summary>
		RubyGachaPrepare = 1 << 1,

		/// <summary>
		/// 超越したことを確認する段階への誘導
		/// </summary>
		TranscendPrepare = 1 << 2,

		/// <summary>
		/// 超越
		/// </summary>
		TranscendReady = 1 << 3,

		/// <summary>
		/// 進化処理
		/// </summary>
		EvolveReady = 1 << 4,

		/// <summary>
		/// 機械槍 取得
		/// </summary>
		TankPrepare = 1 << 5,

		/// <summary>
		/// ライペンガチャ誘導
		/// </summary>
		SoulStonePrepare = 1 << 6,

		/// <summary>
		/// 機械槍Lv10、聖槍欠片 取得
		/// </summary>
		RaisePrepare = 1 << 8,

		/// <summary>
		/// 聖槍 取得
		/// </summary>
		AwakenReady = 1 << 9,

		/// <summary>
		/// 聖槍欠片 取得
		/// </summary>
		AwakenPrepare = 1 << 10,
	}
}
