/*
 * Validates a ruby gacha festival after the base festival's results: a non-empty BannerImageUrl
 * must parse as an absolute URI.
 */
namespace GameCommon.Data
{
  using System;
  using System.Collections.Generic;

  public class FestivalRubyGacha : Festival
  {
    public FestivalRubyGachaType FestivalType { get; set; }

    public Single[] GradeProbs { get; set; }

    public Int32[] CharacterIds { get; set; }

    public String BannerImageUrl { get; set; }

    public override IEnumerable<ValidationResult> Validate()
    {
      foreach (var baseResult in base.Validate())
      {
        yield return baseResult;
      }

      // A null or empty URL passes. Only a set value that Uri.TryCreate rejects as absolute, such
      // as a relative path like "img/banner.png", gives an error.
      if (false == String.IsNullOrEmpty(this.BannerImageUrl)
        && (false == Uri.TryCreate(this.BannerImageUrl, UriKind.Absolute, out var uriResult)))
      {
        yield return new ValidationResult
        {
          ErrorMessage = "잘못된 배너이미지 URL입니다.",
          PropertyNames = new[] { "BannerImageUrl" },
        };

        yield break;
      }
    }
  }
}
