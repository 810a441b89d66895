/*
 * Groups the open notice festivals into arrays by country at construction and gives a user the
 * array for the key their context resolves to.
 */
using System.Collections.Generic;
using System.Linq;
using GameCommon.Model;

namespace GameCommon.Data
{
    public class FestivalNoticeContext
    {
        private readonly Dictionary<string, FestivalNotice[]> _notices;

        public FestivalNoticeContext(IEnumerable<FestivalNotice> festivals = null)
        {
            // A null input is passed on as a null list rather than an empty one.
            List<FestivalNotice> festivalList = festivals != null ? festivals.ToList() : null;
            _notices = CountryExtension.GetCountryFestivalsTable(festivalList);
        }

        public FestivalNotice[] GetFestivals(TrackableUserContext uc)
        {
            var key = CountryExtension.GetCountryKey(_notices, uc);
            return _notices[key];
        }
    }
}
