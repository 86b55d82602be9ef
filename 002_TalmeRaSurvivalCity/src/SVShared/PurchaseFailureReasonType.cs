namespace TalmeRa.SurvivalCity.SVShared
{
    public enum PurchaseFailureReasonType
    {
        /// <summary>
        /// Purchasing is not supported in this environment.
        /// It is unexpected to receive this failure and suggests that purchasing is missing or incorrectly configured.
        /// For example, See PurchasingService.IsSupported.
        /// </summary>
        PurchasingUnavailable,

        /// <summary>
        /// When Unity IAP initiates a purchase of a product that has no existing transaction and
        /// one is already pending, the purchase is blocked and Unity IAP will issue this failure.
        /// </summary>
        ExistingPurchasePending,
        /// <summary>
        /// This occurs when Unity IAP fetches the latest information from the app store for a product
        /// and the store indicates that the product is unavailable or has been removed from sale.
        /// </summary>
        ProductUnavailable,
        /// <summary>
        /// Unity IAP will issue this failure here if it has deemed a purchase invalid 
        /// when validating the signature as provided by the app store.
        /// </summary>
        SignatureInvalid,
        /// <summary>
        /// This failure occurs if the user cancels the purchase.
        /// For example, the user may cancel if a purchase requires purchaser credentials and they mistype them several times.
        /// </summary>
        UserCancelled,
        /// <summary>
        /// Unity IAP will issue this failure as a result of a failed or denied purchase flow unrelated to users explicitly cancelling the transaction. 
        /// For example, the purchase may have failed because their card is declined or there is no network connection.
        /// </summary>
        PaymentDeclined,
        /// <summary>
        /// This may occur where the store has a receipt for an existing transaction that matches a new purchase that has been requested.
        /// For example, on iOS the user may have accidentally, automatically, already purchased the new item - try calling RestoreTransactions.
        /// </summary>
        DuplicateTransaction,
        /// <summary>
        /// This occurs for miscellaneous or undiagnosed failures that do not fit into other PurchaseFailureReason enums. 
        /// Generic failures are unlikely to be solvable on retry, but it is safer to allow for retries in the event that the failure was transient.
        /// </summary>
        Unknown,
        /// <summary>
        /// Because of this error there is no signature, no receipt was returned from the Apple Store and by consequence we were not able to do the server side receipt validation.
        /// So something went wrong when sendSignatureRequest is false.
        /// </summary>
        GameSparksPurchaseFailed = 101,
        /// <summary>
        /// Because of this error we were not able to do the server side receipt validation - something went wrong when sendSignatureRequest is false.
        /// </summary>
        ProductAlreadyBeingPurchased,
        /// <summary>
        /// GameSparks has successfully validated and stored the receipt [and so has allocated the virtual goods to the player's inventory] 
        /// for a receipt that has already been sent and completed.
        /// </summary>
        PurchaseAlreadyProcessed,
        /// <summary>
        /// This error code will be returned when the receipt failed validation.
        /// </summary>
        PurchaseInvalid,
        /// <summary>
        /// This error code will be returned when the receipt validation times out.
        /// </summary>
        PurchaseValidationTimedOut,
        /// <summary>
        /// This error code will be returned when the validation request was sent with bad parameters.
        /// </summary>
        PurchaseValidationBadRequest,
    }
}
