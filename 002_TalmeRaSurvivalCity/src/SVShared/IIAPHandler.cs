/*
 * Game-side in-app purchase contract. Purchase and RestorePurchases start store operations. The
 * On-prefixed methods and ProcessPurchase receive the outcomes. INativeIAPHandler holds an
 * instance of this interface as its EventHandler.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IIAPHandler
    {
        bool CanMakePurchases { get; }

        void Purchase(string productId);
        void OnInitializeFailed(InitializationFailureReasonType error);
        void OnBuyVirtualGoodFailed(string productId, PurchaseFailureReasonType reason);
        void OnBuyVirtualGoodSuccess(string productId);
        void OnInitialized();
        void RestorePurchases();
        void OnPurchasesRestored(bool successful);
        void OnPurchaseFailed(string productId, PurchaseFailureReasonType reason);
        /// <summary>
        /// Gets the product id, receipt and transaction id of a purchase and answers with a
        /// processing result.
        /// </summary>
        PurchaseProcessingResultType ProcessPurchase(string productId, string receipt, string transactionId);
        Dictionary<string, ProductInfo> GetAllProductInfos();
        ProductInfo GetProductInfo(string productId);
    }
}
