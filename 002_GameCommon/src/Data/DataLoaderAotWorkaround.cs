/*
 * Creates throwaway instances of concrete generic list types, nested data classes and tuple types,
 * then discards them without returning or storing anything. Its only effect is that these exact
 * types, and the setters used in the object initializers, are referenced by code that the data
 * loader can call. DataLoader invokes it behind a clock check that is normally false.
 */
using Core.Utility;
using GameCommon.Data;
using GameCommon.Utility;
using System;
using System.Collections.Generic;

namespace GameCommon.Data
{
    public static class DataLoaderAotWorkaround
    {
        /// <summary>
        /// Runs the struct list group first, then the nested class group; neither has any effect
        /// beyond allocation.
        /// </summary>
        public static void TryAotWorkaround()
        {
            TryAotWorkaround_Struct();
            TryAotWorkaround_NestedClass();
        }

        static void TryAotWorkaround_Struct()
        {
            // Each entry is a List<T> over an enum or struct type, including the CharacterElement,
            // CharacterClass and CharacterTag enums that Character's fields use, DayOfWeek, and
            // the integer and float vector types.
            var list = new List<object>
            {
                new List<Core.Utility.LocaleCode>(),
                new List<GameCommon.Data.CharacterAndCount>(),
                new List<Festival.WeekTime>(),
                new List<GameCommon.Data.Goods>(),
                new List<GameCommon.Data.RewardItem>(),
                new List<System.DayOfWeek>(),
                new List<GameCommon.Data.CharacterElement>(),
                new List<GameCommon.Data.CharacterClass>(),
                new List<GameCommon.Data.CharacterTag>(),
                new List<GameCommon.Data.CharacterAndCount>(),
                new List<Vector2i>(),
                new List<Vector2f>(),
                new List<Vector3i>(),
                new List<Vector3f>(),
            };
        }

        static void TryAotWorkaround_NestedClass()
        {
            // Every member of each nested type is set to its default value or to Goods.Empty, so
            // the objects carry no meaningful data. The two Tuple entries are null and contribute
            // only their type.
            var list = new List<object>
            {
                new FestivalInviteFriends.RewardInfo {
                    CountCondition = default(Int32),
                    ConditionDesc = default(System.String),
                    Reward = Goods.Empty
                },
                new FestivalUserSupport.SupportReward(){
                    Rewards = default(GameCommon.Data.RewardItem[]),
                    IconName = default(System.String),
                    ConvertToUserElement = default(System.Boolean),
                },
                new FestivalCustomVisit.VisitReward(){
                    Rewards = default(GameCommon.Data.Goods[]),
                    IconName = default(System.String),
                    ConvertToUserElement = default(System.Boolean),
                },
                new GameRule.GuildContributionProduct  ()
                {
                    Goods = Goods.Empty,
                    Reputation = default (System.Int32),
                },
                new ShopProduct.VipOverride
                {
                    VipLevel = default (System.Int32),
                    Value = default(System.Nullable<System.Int32>),
                    Price = default(System.Nullable<System.Int32>),
                    DailyFirstPrice = default(System.Nullable<System.Int32>),
                    Quota = default(System.Nullable<System.Int32>),
                },
                new FestivalAppQuitPopup.Item
                {
                    ImageUrl = default(System.String),
                    LinkUrl = default(System.String),
                },
                new Festival.WeekTime
                {
                    Day = default(System.Nullable<System.DayOfWeek>),
                    StartTime = default(System.Nullable<TimeSpan>),
                    EndTime = default(System.Nullable<TimeSpan>)
                },
                default(Tuple<System.String, System.Int32>),
                default(Tuple<System.UInt32, Vector3f>),
            };
        }
        
    }
}
