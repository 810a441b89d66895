/*
 * Derives a user's capacities and balances by combining the user's own fields with rule values
 * from GameRule.Data: most limits are a base value, fixed or chosen by Rank or VipLevel, plus
 * per-user extra allowances, and some add a bonus from the UserLevel.Table row for the user's
 * level. Nothing is written back to the user, so each result is recomputed on every call.
 */
using Core.Utility;
using GameCommon.Data;
using System;

namespace GameCommon.Model {
    /// <summary>
    /// ユーザーデータへの算出プロパティを定義します。
    /// </summary>
    public static class UserDataExtensions {
        /// <summary>
        /// ユーザの所持ルビー数を取得します。
        /// </summary>
        /// <returns></returns>
        public static int GetRuby(this TrackableUserData u) {
            return u.RubyCash + u.RubyEvent;
        }

        /// <summary>
        /// ユーザのスタミナ最大数を取得します。
        /// </summary>
        /// <returns></returns>
        public static int GetStaminaMaxCount(this TrackableUserData u) {
            // A Level of 0 or below skips the table lookup and adds no bonus, e.g. a base of 50
            // with a level bonus of 5 gives 55.
            return GameRule.Data.StaminaBaseCount
                + (u.Level > 0 ? UserLevel.Table[EidHelper.MakeUserLevelId(u.Level)].StaminaBonus : 0);
        }

        /// <summary>
        /// ユーザのレイドスタミナ最大数を取得します。
        /// </summary>
        /// <returns></returns>
        public static int GetRaidStaminaMaxCount(this TrackableUserData u) {
            // Ignores the user entirely, so every user gets the same raid limit.
            return GameRule.Data.RaidStaminaBaseCount;
        }

        /// <summary>
        /// ユーザの編成数最大値を取得します。
        /// </summary>
        /// <returns></returns>
        public static int GetTeamMaxCount(this TrackableUserData u) {
            return GameRule.Data.GetTeamBaseCount(u.Rank);
        }

        /// <summary>
        /// ユーザの所持可能アイテム最大数を取得します。
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static int GetInventorySize(this TrackableUserData u) {
            return GameRule.Data.GetInventoryBaseSize(u.Rank)
                + u.InventoryExtraSize;
        }

        /// <summary>
        /// ユーザのグルーピング最大数を取得します。
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static int GetGroupSize(this TrackableUserData u) {
            return GameRule.Data.GetGroupBaseSize(u.VipLevel)
                + u.GroupExtraSize
                + (u.Level > 0 ? UserLevel.Table[EidHelper.MakeUserLevelId(u.Level)].GroupFriendCountBonus : 0);
        }

        /// <summary>
        /// ユーザの保留箱最大数を取得します。
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static int GetGroupPostBoxSize(this TrackableUserData u) {
            return GameRule.Data.GetGroupPostBoxBaseSize(u.VipLevel) + u.GroupPostBoxExtraSize;
        }

        /// <summary>
        /// ユーザの保留箱時間を取得します。
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static TimeSpan GetGroupPostBoxTime(this TrackableUserData u) {
            // GroupPostBoxExtraTime counts hours, e.g. a 24-hour base with 2 extra gives 26 hours.
            return GameRule.Data.GroupPostBoxBaseTime + TimeSpan.FromHours(u.GroupPostBoxExtraTime);
        }

        /// <summary>
        /// ユーザの作成可能なルビー数を取得します。
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static int GetRubyMakeCount(this TrackableUserData u) {
            // Integer tick division counts only whole intervals since the last ruby was made, e.g.
            // 2.5 elapsed intervals count as 2.
            var times = (int)((Clock.ServiceNow - u.LastRubyMadeTime).Ticks / GameRule.Data.RubyMakerInterval.Ticks);
            // With 3 rubies per interval, 2 intervals give 6, but a maximum of 5 caps the result
            // at 5.
            return Math.Min(GameRule.Data.RubyMakerCount * times, GameRule.Data.RubyMakerMaxCount);
        }
    }
}
