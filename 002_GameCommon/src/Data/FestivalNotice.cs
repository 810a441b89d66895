/*
 * Describes a notice festival with banner and popup images, an optional linked shop product and
 * visibility flags for each market. CanShowMarket maps a market to its flag, and Validate adds
 * notice-specific errors after the base festival checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameCommon.Data
{
    public class FestivalNotice : Festival
    {
        public string BannerImageUrl { get; set; }

        public string PopupImageUrl { get; set; }

        public string PopupImageLink { get; set; }

        public bool ShowPopupWhenLogined { get; set; }

        public int ProductId { get; set; }

        public bool ShowAppleStore { get; set; }

        public bool ShowGoogleStore { get; set; }

        public bool ShowEtcMarkets { get; set; }

        public SaleStandType SaleStandType { get; set; }

        /// <summary>
        /// Apple and Google stores have their own flags; any other MarketType value falls back to
        /// ShowEtcMarkets.
        /// </summary>
        public bool CanShowMarket(MarketType marketType)
        {
            switch (marketType)
            {
                case MarketType.AppleStore:
                    return ShowAppleStore;
                case MarketType.GoogleStore:
                    return ShowGoogleStore;

            }
            return ShowEtcMarkets;
        }

        public override IEnumerable<ValidationResult> Validate()
        {
            // Base festival errors are yielded first. All of the following checks still run, so
            // every failure is reported, not just the first.
            foreach (var r in base.Validate())
            {
                yield return r;
            }

            // At least one image is required, because a notice with neither a banner URL nor a
            // popup URL has nothing to show.
            if (string.IsNullOrEmpty(BannerImageUrl) && string.IsNullOrEmpty(PopupImageUrl))
            {
                yield return new ValidationResult { ErrorMessage = "배너이미지나 팝업이미지 URL 중 하나 이상 입력해 주세요.", PropertyNames = new[] { "BannerImageUrl", "PopupImageUrl" } };
            }

            // Showing a popup at login needs a popup image, even when a banner URL is present.
            if (this.ShowPopupWhenLogined && string.IsNullOrEmpty(PopupImageUrl))
            {
                yield return new ValidationResult { ErrorMessage = "팝업이미지 URL을 입력해 주세요.", PropertyNames = new[] { "PopupImageUrl" } };
            }

            Uri tempUri;
            // Empty values are skipped here because the rules above already cover them; a
            // non-empty value must parse as an absolute URI, so a relative path like images/a.png
            // fails.
            if (!string.IsNullOrEmpty(this.BannerImageUrl) && !Uri.TryCreate(this.BannerImageUrl, UriKind.Absolute, out tempUri))
            {
                yield return new ValidationResult { ErrorMessage = "잘못된 배너이미지 URL입니다.", PropertyNames = new[] { "BannerImageUrl" } };
            }

            if (!string.IsNullOrEmpty(this.PopupImageUrl) && !Uri.TryCreate(this.PopupImageUrl, UriKind.Absolute, out tempUri))
            {
                yield return new ValidationResult { ErrorMessage = "잘못된 팝업이미지 URL입니다.", PropertyNames = new[] { "PopupImageUrl" } };
            }

            if (!string.IsNullOrEmpty(this.PopupImageLink) && !Uri.TryCreate(this.PopupImageLink, UriKind.Absolute, out tempUri))
            {
                yield return new ValidationResult { ErrorMessage = "잘못된 팝업이미지 링크입니다.", PropertyNames = new[] { "PopupImageLink" } };
            }

            // A ProductId of 0 means no linked product; any other value must match the Id of an
            // entry in ShopProduct.Table.
            if(this.ProductId != 0 && !ShopProduct.Table.Values.Any(s => s.Id == this.ProductId))
            {
                yield return new ValidationResult { ErrorMessage = "잘못된 상품 ID입니다.", PropertyNames = new[] { "PackageProductId" } };
            }
        }
    }
}
