namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// The binding names of the item views in the confirm-purchase pop-up, one per item type.
    /// </summary>
    public static class ConfirmPurchaseItemPopUpBindingNames
    {
        public const string DailyOfferView = "DailyOfferView";
        public const string GoldPackageView = "GoldPackageView";
        public const string LootCaseView = "LootCaseView";
        public const string MercenaryView = "MercenaryView";
    }
}
