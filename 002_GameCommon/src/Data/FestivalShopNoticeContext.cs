/*
 * Groups festival shop notices by country key once, in the constructor, via CountryExtension. Both
 * lookups resolve the user's key with CountryExtension.GetCountryKey and index the table. The
 * image lookup then keeps only notices of one sale stand type and picks one at random, weighted by
 * VisibleWeight.
 */
using GameCommon.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameCommon.Data
{
    public class FestivalShopNoticeContext
    {
        private readonly Dictionary<string, FestivalShopNotice[]> _notices;

        public FestivalShopNoticeContext(IEnumerable<FestivalShopNotice> festivals = null)
        {
            var festivalList = (festivals != null) ? festivals.ToList() : null;
            _notices = CountryExtension.GetCountryFestivalsTable(festivalList, null);
        }

        public FestivalShopNotice GetSaleStandImageUrl(TrackableUserContext uc, SaleStandType type)
        {
            var countrykey = CountryExtension.GetCountryKey(_notices, uc);
            var notices = _notices[countrykey].Where(n => n.SaleStandType == type).ToList();

            if (notices.Count == 0)
            {
                return null;
            }
            else if (notices.All(p => p.VisibleWeight == 0))
            {
                return null;
            }
            else
            {
                var random    = new Random();
                // Next excludes its upper bound: weights 3 and 1 sum to 4, so roll is 0–3; rolls
                // 0–2 stop at the first notice (running total 3), and roll 3 stops at the second
                // (total 4).
                var roll = random.Next(0, notices.Sum(p => p.VisibleWeight));
                var nowWeight = 0;
                foreach (var notice in notices)
                {
                    nowWeight += notice.VisibleWeight;
                    if (roll < nowWeight)
                    {
                        return notice;
                    }
                }
                return null;
            }
        }

        public FestivalShopNotice[] GetFestivals(TrackableUserContext uc)
        {
            var countrykey = CountryExtension.GetCountryKey(_notices, uc);
            return _notices[countrykey];
        }
    }
}
