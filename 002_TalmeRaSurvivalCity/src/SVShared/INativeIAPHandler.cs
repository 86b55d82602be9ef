/*
 * Platform-side store wrapper. It is initialized with virtual-good balance values keyed by
 * template id, and it holds the game-side IIAPHandler in EventHandler. It confirms pending
 * purchases by product id.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface INativeIAPHandler
    {
        IIAPHandler EventHandler { get; set; }
        bool CanMakePayments { get; }

        ProductInfo GetProductInfo(string productId);
        void ConfirmPendingPurchase(string productId);
        void Initialize(Dictionary<TemplateId, VirtualGoodBalanceValues> virtualGoods);
        void Purchase(string productId);
        void RestorePurchases();
        Dictionary<string, ProductInfo> GetAllProductInfos();
    }
}
