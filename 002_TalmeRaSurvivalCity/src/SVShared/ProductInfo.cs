namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// What the store says about one in-app product: its price as shown and as a number with its
    /// currency, and whether it is enabled and can be bought.
    /// </summary>
    public class ProductInfo
    {
        public bool availableToPurchase;
        public bool enabled;
        public string localizedPriceString;
        public string isoCurrencyCode;
        public decimal localizedPrice;
    }
}
