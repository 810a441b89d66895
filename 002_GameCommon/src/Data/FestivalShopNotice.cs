/*
 * Validates a shop notice festival after the base festival's results, checking the sale stand
 * type, image URL and visible weight. Every failing check is returned rather than stopping at the
 * first.
 */
namespace GameCommon.Data
{
  using System;
  using System.Collections.Generic;

  public class FestivalShopNotice : Festival
  {
    public SaleStandType SaleStandType { get; set; }

    public String ImageUrl { get; set; }

    public Int32 ProductId { get; set; }

    public Int32 VisibleWeight { get; set; }

    public override IEnumerable<ValidationResult> Validate()
    {
      foreach (var baseResult in base.Validate())
      {
        yield return baseResult;
      }

      if (this.SaleStandType == SaleStandType.None)
      {
        yield return new ValidationResult
        {
          ErrorMessage = "SaleStandType을 입력해주세요.",
          PropertyNames = new[] { "Type" }
        };
      }

      // The expression groups as (false == IsNullOrEmpty) == false, so the error is returned
      // exactly when ImageUrl is null or empty.
      if (false == String.IsNullOrEmpty(this.ImageUrl) == false)
      {
        yield return new ValidationResult
        {
          ErrorMessage = "이미지 URL을 입력해 주세요.",
          PropertyNames = new[] { "ImageUrl" },
        };
      }

      // A weight of zero is allowed, and only negative weights fail.
      if (this.VisibleWeight < 0)
      {
        yield return new ValidationResult
        {
          ErrorMessage = "노출빈도는 0이상이어야 합니다.",
          PropertyNames = new[] { "VisibleWeight" },
        };
      }
    }
  }
}
