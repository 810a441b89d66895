/*
 * Looks up a user's per-country shop festivals for a product and turns them into a first-order
 * bonus, a discount rate or a daily free count. The constructor builds a country-keyed table once.
 * Every query then resolves the user's key and takes the first festival of the wanted type for
 * that product.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameCommon.Model;

namespace GameCommon.Data
{
    public class FestivalShopProductContext
    {
        private readonly Dictionary<string, FestivalShopProduct[]> _festivals;

        public FestivalShopProductContext(IEnumerable<FestivalShopProduct> festivals = null)
        {
            var festivalList = festivals != null ? festivals.ToList() : null;
            _festivals = CountryExtension.GetCountryFestivalsTable(festivalList);
        }

        FestivalShopProduct GetFestival(TrackableUserContext uc, int productId, ShopProductFestivalType type)
        {
            var key = CountryExtension.GetCountryKey(_festivals, uc);
            // Only the first matching festival counts. No match gives null, which the public
            // getters turn into null or 0.
            return _festivals[key].FirstOrDefault(f => f.FestivalType == type && f.ProductId == productId);
        }

        /// <summary>
        /// The bonus goes with the first purchase since the festival started, so a product last
        /// bought before its start gets it; null otherwise.
        /// </summary>
        public Goods[] GetFirstOrderBonusRewards(TrackableUserContext uc, int productId, DateTime buyTime)
        {
            var festival = GetFestival(uc, productId, ShopProductFestivalType.FirstOrderBonus);
            // With a start of 10:00, a buyTime of 09:00 returns the rewards, and one of 11:00
            // returns null.
            return festival != null && buyTime < festival.StartTime ? festival.FirstOrderBonusRewards : null;
        }

        public float GetDiscountRate(TrackableUserContext uc, int productId)
        {
            var festival = GetFestival(uc, productId, ShopProductFestivalType.DiscountRate);
            return festival != null ? festival.DiscountRate : 0;
        }

        public int GetDailyFreeCount(TrackableUserContext uc, int productId)
        {
            var festival = GetFestival(uc, productId, ShopProductFestivalType.DailyFreeCount);
            return festival != null ? festival.DailyFreeCount : 0;
        }
    }
}
