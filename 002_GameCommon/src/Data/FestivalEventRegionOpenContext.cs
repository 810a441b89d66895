/*
 * Indexes region-open festivals by country key and then by region id, and answers region lookups
 * for a user's country. The flat list is kept for queries that ignore country.
 */
using System.Collections.Generic;
using System.Linq;
using GameCommon.Model;
using ProtoBuf;
using TrackableData;
using TrackableData.Protobuf;

namespace GameCommon.Data
{
    public class FestivalEventRegionOpenContext
    {
        private readonly Dictionary<string, Dictionary<int, FestivalEventRegionOpen>> _regions;
        private readonly List<FestivalEventRegionOpen> _festivals;
        
        public FestivalEventRegionOpenContext(IEnumerable<FestivalEventRegionOpen> festivals = null)
        {
            // A null input gives an empty list, so the queries below find no festival.
            var festival_list = festivals != null ? festivals.ToList() : new List<FestivalEventRegionOpen>();
            _festivals = festival_list;
            
            _regions = CountryExtension.GetCountryFestivalsTable(festival_list, f => f.RegionId);
        }

        public FestivalEventRegionOpen GetFestivalRegion(TrackableUserContext uc, int regionId)
        {
            // The indexer below throws KeyNotFoundException if the resolved country key is not in
            // the table.
            var countryKey = CountryExtension.GetCountryKey(_regions, uc);
            FestivalEventRegionOpen region;
            // Returns null when the region has no open festival for the user's country.
            return _regions[countryKey].TryGetValue(regionId, out region) ? region : null;
        }

        public List<FestivalEventRegionOpen> GetFestivalRegions(int regionId)
        {
            // Filters across every country, unlike the user-based lookups.
            return _festivals.Where(p => p.RegionId == regionId).ToList();
        }

        public List<FestivalEventRegionOpen> GetFestivalRegions()
        {
            // Returns the internal list itself, so changes made by a caller alter this context's
            // data.
            return _festivals;
        }

        public bool IsRegionOpen(TrackableUserContext uc, int regionId)
        {
            var countryKey = CountryExtension.GetCountryKey(_regions, uc);
            return _regions[countryKey].ContainsKey(regionId);
        }

        public List<FestivalEventRegionOpen> GetFestivals(TrackableUserContext uc)
        {
            var countryKey = CountryExtension.GetCountryKey(_regions, uc);
            return _regions[countryKey].Select(f => f.Value).ToList();
        }

    }
}
