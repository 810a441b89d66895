/*
 * Holds region-open festivals in a string-keyed table built by
 * CountryExtension.GetCountryFestivalsTable, and answers queries for a user context. Each query
 * gets a key from GetCountryKey and reads that key's array by indexing, so the key must be in the
 * table.
 */
namespace GameCommon.Data
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using GameCommon.Model;

  public class FestivalRegionOpenContext
  {
    public FestivalRegionOpenContext(
      IEnumerable<FestivalRegionOpen> festivals = null)
    {
      // The input is listed once for the table builder, and a null argument stays null.
      var festivalsList = festivals?.ToList();
      this._regions = CountryExtension.GetCountryFestivalsTable(festivalsList);
    }

    public FestivalRegionOpen GetFestivalRegion(
      TrackableUserContext uc,
      Int32 regionId)
    {
      var key = this._regions.GetCountryKey(uc);
      // Returns the first festival, in array order, whose RegionIds holds the id, or null when
      // none does.
      return this._regions[key]
        .FirstOrDefault(r => r.RegionIds.Any(i => i == regionId));
    }

    public Boolean IsRegionOpen(
      TrackableUserContext uc,
      Int32 regionId)
    {
      var key = this._regions.GetCountryKey(uc);
      return this._regions[key]
        .Any(r => r.RegionIds.Any(i => i == regionId));
    }

    public Boolean IsRegionOpen(
      TrackableUserContext uc,
      RegionType type)
    {
      var key = this._regions.GetCountryKey(uc);
      return this._regions[key]
        .Any(r => r.RegionIds.Any(i => Region.Table[i].Type == type));
    }

    public FestivalRegionOpen[] GetFestivals(
      TrackableUserContext uc)
    {
      var key = this._regions.GetCountryKey(uc);
      return this._regions[key];
    }

    private readonly Dictionary<String, FestivalRegionOpen[]> _regions;
  }
}
