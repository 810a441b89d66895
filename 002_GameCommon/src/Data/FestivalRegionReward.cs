/*
 * Validates a region reward festival after the base festival's results. RegionIds must be
 * non-empty and hold only ids known to Region.Table. A list equal to all Horde regions takes a
 * gold bonus only, and any other list needs at least one positive bonus.
 */
namespace GameCommon.Data
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  public class FestivalRegionReward : Festival
  {
    public Int32[] RegionIds { get; set; }

    public Single KeyBonusProbability { get; set; }

    public Single GoldBonusRatio { get; set; }

    public override IEnumerable<ValidationResult> Validate()
    {
      foreach (var baseResult in base.Validate())
      {
        yield return baseResult;
      }

      if ((null == this.RegionIds) || (this.RegionIds.Length == 0))
      {
        yield return new ValidationResult
        {
          ErrorMessage = "지역을 리스트에서 선택 또는 직접 입력해 주세요.",
          PropertyNames = new[] { "RegionIds" },
        };

        yield break;
      }

      // The Horde ids keep the order that Region.Table.Values yields and are not sorted. The later
      // SequenceEqual therefore matches only that exact order.
      var hordeRegions = Region.Table.Values
        .Where(r => r.Type == RegionType.Horde)
        .Select(r => r.Id)
        .ToArray();
      // Validation stops at the first unknown id and returns one error for the whole list.
      for (var i = 0; i < this.RegionIds.Length; ++i)
      {
        var regionId = this.RegionIds[i];
        if (false == Region.Table.ContainsKey(regionId))
        {
          yield return new ValidationResult
          {
            ErrorMessage = "잘못된 지역 아이디가 포함되어 있습니다.",
            PropertyNames = new[] { "RegionIds" },
          };

          yield break;
        }
      }

      // Both Horde errors can come back together, for example with KeyBonusProbability 0.5 and
      // GoldBonusRatio 0.
      if (this.RegionIds.SequenceEqual(hordeRegions) == true)
      {
        if (this.KeyBonusProbability > 0)
        {
          yield return new ValidationResult
          {
            ErrorMessage = "골드 보너스 비율만 입력 가능합니다.",
            PropertyNames = new[] { "KeyBonusProbability" },
          };
        }

        if (this.GoldBonusRatio <= 0)
        {
          yield return new ValidationResult
          {
            ErrorMessage = "골드 보너스 비율을 입력해 주세요.",
            PropertyNames = new[] { "GoldBonusRatio" },
          };
        }
      }
      else
      {
        // For a non-Horde list, a key probability of 0 with a gold ratio of 0.1 passes, and only
        // both at zero or below fails.
        if ((this.KeyBonusProbability <= 0)
          && (this.GoldBonusRatio <= 0))
        {
          yield return new ValidationResult
          {
            ErrorMessage = "열쇠 보너스 확률이나 골드 보너스 비율 중 하나 이상 입력해 주세요.",
            PropertyNames = new[] { "KeyBonusProbability", "GoldBonusRatio" },
          };
        }
      }
    }
  }
}
