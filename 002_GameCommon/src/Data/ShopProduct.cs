/*
 * Describes a shop product and works out its value, price, quota and monthly quota after VIP
 * adjustment. Each getter starts from the base field and walks VipOverrides in array order,
 * stopping at the first override above the caller's VIP level, so overrides must be sorted by
 * ascending VipLevel. The last applicable non-null field wins. OnValidate checks package contents,
 * gacha references and purchase-limit settings, and ShopProductTable lists the on-sale products
 * for one sale stand.
 */
namespace GameCommon.Data
{
	using Core.Utility;
	using Newtonsoft.Json;
	using System.Collections.Generic;
	using System.Linq;
	using TemplateTable;


	public class ShopProduct
	{
		[EidCategory(EidHelper.Category.ShopProduct)] public int Id;
		public string GoogleProductId;
		public string AppleProductId;
		public string Name;
		public ShopProductType Type;
		public ShopProductPaymentOption PaymentOption;
		public ShopProductFestivalType FestivalType;
		public SaleStandType SaleStand;
		public int StandOrder;
		public bool OnSale;

		public string ShopName;
		public string Description;
        public string SubDescription;
        public string DetailDescription;
		public string DiscountDescription;

		public int Value;

		public int[] Prices;

		public int PriceCent;
		public int OriginalPrice;

        public int? DailyFirstPrice;
		public float? RepurchaseDiscountRate;

		public Goods[] PackageItems;
		public int Quota;
        public short MonthlyQuota;
		public int BuyCountLimitAtOneTime;

		public int ReferenceId;

		// 구매조건 체크
		[Ref(typeof(ShopProduct), false)]
		public int RequiredPrePurchaseProductId;

		// 각종 구매제한 설정
		public byte PurchaseId;
		public int PurchaseCoolTimeDays;
		public int PurchaseServiceDays;

		// 상품 홍보 설정
		public float PromotionProbability;
		public int PromotionCoolTimeHours;

        public short VipLevel;
        public int VipPoint;

        public bool PriceChangable;

		/// <summary>
		/// A null field leaves the value from the base product or from a lower override unchanged.
		/// </summary>
		public class VipOverride
		{
            public short VipLevel;

            // shop_product
            public int? Value;
            public int? Price;
            public int? DailyFirstPrice;
            public int? Quota;
            public short? MonthlyQuota;
        }

        public VipOverride[] VipOverrides;

		public static ShopProductTable Table;

		/// <summary>
		/// Example: overrides at levels 1 (Value 120) and 3 (Value 150) give 120 for vipLevel 2 and
		/// 150 for vipLevel 5; with no overrides the result is Value.
		/// </summary>
		public int GetValue(short vipLevel)
		{
            int value = this.Value;
            if (this.VipOverrides != null)
            {
                foreach (VipOverride vorido in this.VipOverrides)
                {
                    if (vorido.VipLevel > vipLevel)
                    {
                        break;
                    }

                    if (vorido.Value != null)
                        value = vorido.Value.Value;
                }
            }

            return value;
		}

        /// <summary>
        /// The base price, without VIP, daily-first or repurchase rules; it reads Prices[0], so
        /// Prices must not be empty.
        /// </summary>
        [JsonIgnore]
        public int Price
        {
            get
            {
                return this.Prices[0];
            }
        }

        /// <summary>
        /// An index past the end uses the last price. With dailyFirst, DailyFirstPrice replaces the
        /// base price, and inside each applicable override its DailyFirstPrice takes priority over
        /// its Price. An override with only a Price still replaces an earlier daily-first price.
        /// </summary>
        public int GetPrice(short vipLevel, bool dailyFirst, bool repurchaseDiscount, int index = 0)
        {
            if (index >= this.Prices.Length)
                index = this.Prices.Length - 1;

            int price = this.Prices[index];

            if (dailyFirst && this.DailyFirstPrice != null)
                price = this.DailyFirstPrice.Value;

            if (this.VipOverrides != null)
            {
                foreach (VipOverride vorido in this.VipOverrides)
                {
                    if (vorido.VipLevel > vipLevel)
                    {
                        break;
                    }

					if (dailyFirst && vorido.DailyFirstPrice != null)
					{
						price = vorido.DailyFirstPrice.Value;
					}
					else if (vorido.Price != null)
					{
						price = vorido.Price.Value;
					}
                }
            }

            // The discount is applied last and truncated: price 999 with rate 0.25 gives
            // (int)749.25 = 749.
            if (repurchaseDiscount && this.RepurchaseDiscountRate != null)
            {
                price = (int)(price * (1f - this.RepurchaseDiscountRate));
            }

            return price;
        }

        public int GetQuota(short vipLevel)
        {
            int quota = this.Quota;
            if (this.VipOverrides != null)
            {
                foreach (VipOverride vorido in this.VipOverrides)
                {
                    if (vorido.VipLevel > vipLevel)
                    {
                        break;
                    }

                    if (vorido.Quota != null)
                        quota = vorido.Quota.Value;
                }
            }

            return quota;
        }

        public int GetMonthlyQuota(short vipLevel)
        {
            // The value is kept as a short to match MonthlyQuota and widened to int on return.
            var quota = this.MonthlyQuota;
            if (this.VipOverrides != null)
            {
                foreach (VipOverride vorido in this.VipOverrides)
                {
                    if (vorido.VipLevel > vipLevel)
                    {
                        break;
                    }

                    if (vorido.MonthlyQuota != null)
                        quota = vorido.MonthlyQuota.Value;
                }
            }

            return quota;
        }

		/// <summary>
		/// RubySubscription packages may hold only Ruby or Character goods, while Package allows a
		/// wider set. A missing PackageItems array is reported and returns at once, so the checks
		/// below are skipped for that product.
		/// </summary>
		public void OnValidate(System.Action<string> errorCallback, System.Func<System.Type, int, object> dataLookup)
        {
            if (Type == ShopProductType.RubySubscription)
            {
                if (PackageItems == null)
                {
                    errorCallback(string.Format("ShopProduct[{0}] has no PackageItem", Id));
                    return;
                }
                else
                {
					foreach (var item in PackageItems.Where(item => item.Type != GoodsType.Ruby && item.Type != GoodsType.Character))
					{
						errorCallback(string.Format("ShopProduct[{0}] has invalid PackageItem({1})", Id, item.Type));
					}
                }
            }
			else if (Type == ShopProductType.Package)
			{
				if (PackageItems == null)
				{
					errorCallback(string.Format("ShopProduct[{0}] has no PackageItem", Id));
					return;
				}
				else
				{
					foreach (var item in PackageItems.Where(item =>
						item.Type != GoodsType.Ruby && item.Type != GoodsType.Character && item.Type != GoodsType.Gacha &&
						item.Type != GoodsType.CharacterPickTicket && item.Type != GoodsType.JackpotKey && item.Type != GoodsType.Medal
						&& item.Type != GoodsType.Gold && item.Type != GoodsType.Stamina))
					{
						errorCallback(string.Format("ShopProduct[{0}] has invalid PackageItem({1})", Id, item.Type));
					}
				}
			}

			// A RubyGacha product's ReferenceId must name a Gacha entry, and purchase cooldown
			// days or service days require a non-zero PurchaseId.
			if (Type == ShopProductType.RubyGacha && Gacha.Table.ContainsKey(ReferenceId) == false)
                errorCallback(string.Format("ReferenceId({0}) not found", ReferenceId));
            if (PurchaseCoolTimeDays > 0 && PurchaseId == 0)
                errorCallback(string.Format("ShopProduct[{0}] PurchaseCoolTimeDays needs PurchaseId", Id));
            if (PurchaseServiceDays > 0 && PurchaseId == 0)
                errorCallback(string.Format("ShopProduct[{0}] PurchaseServiceDays needs PurchaseId", Id));
        }
	}

	public class ShopProductTable : TemplateTable<int, ShopProduct>
	{
		/// <summary>
		/// Returns the on-sale products of one stand, sorted by StandOrder; the query is deferred,
		/// so it reads the table again each time it is enumerated.
		/// </summary>
		public IEnumerable<ShopProduct> GetAvailableProducts(SaleStandType type)
		{
			return Values.Where(p => p.OnSale && p.SaleStand == type).OrderBy(p => p.StandOrder);
        }
    }
}
