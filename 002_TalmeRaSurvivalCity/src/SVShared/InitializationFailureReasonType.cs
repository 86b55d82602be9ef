namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// This enum is a copy of the UnityEngine.InitializationFailureReason.
    /// </summary>
    public enum InitializationFailureReasonType
    {
        /// <summary>
        /// Keep this order in line with the enum it copies.
        /// </summary>
        PurchasingUnavailable,
        NoProductsAvailable,
        AppNotKnown
    }
}
