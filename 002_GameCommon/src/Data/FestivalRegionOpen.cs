/*
 * Checks that a region-open festival names either one complete subtype group of regions or a
 * single guerrilla region. Any errors from the base festival come first, then the group match is
 * tried, then the single-id case.
 */
namespace GameCommon.Data
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  public class FestivalRegionOpen : Festival
  {
    public Int32[] RegionIds { get; set; }

    public override IEnumerable<ValidationResult> Validate()
    {
      foreach (var baseResult in base.Validate())
      {
        yield return baseResult;
      }

      // Each group holds the ids of regions with that subtype, sorted ascending. SequenceEqual
      // also compares order, so a group {5, 3} only matches RegionIds [3, 5].
      var sortedExp = Region.Table.Values
        .Where(r => r.SubType == RegionSubType.Experience)
        .Select(r => r.Id)
        .OrderBy(i => i)
        .ToArray();
      var sortedEvo = Region.Table.Values
        .Where(r => r.SubType == RegionSubType.Evolution)
        .Select(r => r.Id)
        .OrderBy(i => i)
        .ToArray();
      var sortedGold = Region.Table.Values
        .Where(r => r.SubType == RegionSubType.Gold)
        .Select(r => r.Id)
        .OrderBy(i => i)
        .ToArray();
      // The length check stops an empty RegionIds from matching a subtype with no regions, whose
      // sorted array is also empty.
      if (this.RegionIds != null && this.RegionIds.Length > 0 && (this.RegionIds.SequenceEqual(sortedExp)
        || this.RegionIds.SequenceEqual(sortedEvo)
        || this.RegionIds.SequenceEqual(sortedGold)))
      {
        yield break;
      }

      // An unset or empty list, or several ids that are not exactly one whole group, is rejected.
      if (this.RegionIds == null || this.RegionIds.Length != 1)
      {
        yield return new ValidationResult
        {
          ErrorMessage = "잘못된 지역입니다.",
          PropertyNames = new[] { "RegionIds" },
        };
        yield break;
      }

      var region = Region.Table.TryGet(this.RegionIds[0]);
      // An id missing from Region.Table gives null here, and fails with the same error as a
      // non-guerrilla region.
      if ((null == region) || (region.Type != RegionType.Guerrilla))
      {
        yield return new ValidationResult
        {
          ErrorMessage = "잘못된 지역입니다.",
          PropertyNames = new[] { "RegionIds" },
        };
        yield break;
      }
    }
  }
}
