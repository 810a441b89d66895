/*
 * Indexes play-count festivals by country key and region type, and gives the extra play count for
 * a user's region type, or 0 when no festival covers it.
 */
using System.Collections.Generic;
using System.Linq;
using GameCommon.Model;
using ProtoBuf;
using TrackableData;
using TrackableData.Protobuf;

namespace GameCommon.Data
{
    public class FestivalIncreaseRegionPlayCountContext
    {
        private readonly Dictionary<string, Dictionary<RegionType, FestivalIncreaseRegionPlayCount>> _regionPlayCountIncrements;

        public FestivalIncreaseRegionPlayCountContext(IEnumerable<FestivalIncreaseRegionPlayCount> festivals = null)
        {
            // A null input is passed on as null.
            var festival_list = festivals != null ? festivals.ToList() : null;
            _regionPlayCountIncrements = CountryExtension.GetCountryFestivalsTable(festival_list, f => f.RegionType);
        }

        public byte GetRegionPlayCountIncrement(TrackableUserContext uc, RegionType regionType)
        {
            var countryKey = CountryExtension.GetCountryKey(_regionPlayCountIncrements, uc);
            FestivalIncreaseRegionPlayCount festival;
            // If the user's country has a festival for this region type with IncreaseAmount 2, the
            // result is 2. With no such festival it is 0, so the result can be added directly.
            return _regionPlayCountIncrements[countryKey].TryGetValue(regionType, out festival)
                ? festival.IncreaseAmount
                : (byte) 0;
        }
    }
}
