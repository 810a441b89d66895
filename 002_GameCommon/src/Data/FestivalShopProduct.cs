namespace GameCommon.Data
{
    /// <summary>
    /// A shop product event of one kind (FestivalType) for one product.
    /// </summary>
    public class FestivalShopProduct : Festival
    {
        public ShopProductFestivalType FestivalType { get; set; }

        public int ProductId { get; set; }

        public float DiscountRate { get; set; }

        public int DailyFreeCount { get; set; }

        public Goods[] FirstOrderBonusRewards { get; set; }
    }
}
