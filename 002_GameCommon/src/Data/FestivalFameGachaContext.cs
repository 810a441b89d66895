/*
 * Builds a per-country table holding only the festivals whose type is Normal, and returns the
 * entry for a user's country key.
 */
using System.Collections.Generic;
using System.Linq;
using GameCommon.Model;
using ProtoBuf;
using TrackableData;
using TrackableData.Protobuf;

namespace GameCommon.Data
{
    public class FestivalFameGachaContext
    {
        private readonly Dictionary<string, FestivalFameGacha> _normalFestival;

        public FestivalFameGachaContext(IEnumerable<FestivalFameGacha> festivals = null)
        {
            // A null input is passed on as null, not as an empty list.
            var festival_list = festivals != null ? festivals.ToList() : null;
            _normalFestival = CountryExtension.GetCountryFestivalTable(festival_list, f => f.FestivalType == FestivalFameGachaType.Normal);
        }

        public FestivalFameGacha GetNormalFestival(TrackableUserContext uc)
        {
            var countryKey = CountryExtension.GetCountryKey(_normalFestival, uc);
            // The indexer throws KeyNotFoundException if the country key is absent.
            return _normalFestival[countryKey];
        }
    }
}
