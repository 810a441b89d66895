/*
 * Serves region reward festivals from a string-keyed table built by
 * CountryExtension.GetCountryFestivalsTable. Each lookup indexes the table with the key that
 * GetCountryKey gives for the user context.
 */
namespace GameCommon.Data
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using GameCommon.Model;

  public class FestivalRegionRewardContext
  {
    public FestivalRegionRewardContext(
      IEnumerable<FestivalRegionReward> festivals = null)
    {
      var festivalsList = festivals?.ToList();
      this._regionRewards = CountryExtension.GetCountryFestivalsTable(festivalsList);
    }

    public FestivalRegionReward GetRegionReward(
      TrackableUserContext uc,
      Int32 regionId)
    {
      var key = this._regionRewards.GetCountryKey(uc);
      // When several festivals list the region, the first in the array wins, and none gives null.
      var rewards = this._regionRewards[key]
        .Where(r => r.RegionIds.Any(i => i == regionId));
      return rewards.FirstOrDefault();
    }

    public FestivalRegionReward[] GetFestivals(
      TrackableUserContext uc)
    {
      var key = this._regionRewards.GetCountryKey(uc);
      // Returns the stored array itself, so a caller's changes to it show in later calls.
      return this._regionRewards[key];
    }

    private readonly Dictionary<String, FestivalRegionReward[]> _regionRewards;
  }
}
