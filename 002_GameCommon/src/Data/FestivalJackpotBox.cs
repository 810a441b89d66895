using System.Collections.Generic;

namespace GameCommon.Data
{
    /// <summary>
    /// A jackpot box festival; valid only when its product type is the jackpot box type, on top of
    /// the checks of the base festival.
    /// </summary>
    public class FestivalJackpotBox : Festival
    {
        public ShopProductType ShopProductType { get; set; }

        public int JackpotBoxCount { get; set; }

        /// <summary> 해당 Jackpot을 받았을 때, 보상으로 제공하는 아이템의 수 </summary>
        public int TotalItemCount { get; set; }

        public float JackpotBaseProbability { get; set; }

        /// <summary> 보너스 보상 목록 </summary>
        public RewardItem[] JackpotItems { get; set; }

        /// <summary> 평소 보상 목록 </summary>
        public RewardItem[] NormalItems { get; set; }

        public override IEnumerable<ValidationResult> Validate()
        {
            // Base errors are yielded first, so callers see shared festival errors before the
            // product type error.
            foreach (var r in base.Validate())
            {
                yield return r;
            }

            if (ShopProductType != ShopProductType.JackpotBox)
            {
                yield return new ValidationResult { ErrorMessage = "잘못된 프로덕트 타입입니다.", PropertyNames = new[] { "ShopProductType" } };
            }
        }
    }
}
