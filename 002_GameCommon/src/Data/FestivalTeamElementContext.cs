/*
 * Keeps one festival team element per country key, built once in the constructor via
 * CountryExtension; GetFestival resolves the user's key with CountryExtension.GetCountryKey and
 * returns that entry.
 */
using GameCommon.Model;
using System.Collections.Generic;
using System.Linq;

namespace GameCommon.Data
{
    // 祭りチームエレメントのモデル
    public class FestivalTeamElementContext
    {
        private readonly Dictionary<string, FestivalTeamElement> _festivals;

        // コンストラクタ
        public FestivalTeamElementContext(IEnumerable<FestivalTeamElement> festivals = null)
        {
            var festivalList = (festivals != null) ? festivals.ToList() : null;
            // A null argument is passed on as null.
            _festivals = CountryExtension.GetCountryFestivalTable(festivalList, null);
        }

        public FestivalTeamElement GetFestival(TrackableUserContext uc)
        {
            var countrykey = CountryExtension.GetCountryKey(_festivals, uc);
            return _festivals[countrykey];
        }
    }
}
