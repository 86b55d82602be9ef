/*
 * Implements the native purchase interface without any store: every product reports as enabled,
 * purchasable and priced at zero USD, and each purchase completes at once with a fixed Google Play
 * style receipt. EventHandler must be assigned before Initialize, RestorePurchases or Purchase,
 * since each of them calls it. Initialize stores the virtual goods that GetAllProductInfos later
 * lists.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    using Json = TalmeRa.SurvivalCity.Json;

    using System.Collections.Generic;

    using TalmeRa.SurvivalCity.SVShared;

    public class DummyIAPHandler : INativeIAPHandler
    {
		private Dictionary<TemplateId, VirtualGoodBalanceValues> virtualGoods = new Dictionary<TemplateId, VirtualGoodBalanceValues>();

        public IIAPHandler EventHandler { get; set; }

		public bool CanMakePayments { get { return true; } }

		/// <summary>
		/// Does nothing, so a purchase never stays pending here.
		/// </summary>
		public void ConfirmPendingPurchase(string productId)
		{
		}

        public Dictionary<string, ProductInfo> GetAllProductInfos()
        {
			// Keys are the goods' product ids; two goods sharing one product id make Add throw.
			Dictionary<string, ProductInfo> productInfos = new Dictionary<string, ProductInfo>(virtualGoods.Count);

			foreach (KeyValuePair<TemplateId, VirtualGoodBalanceValues> item in virtualGoods)
			{
				productInfos.Add(item.Value.productId, new ProductInfo 
					{
						availableToPurchase = true,
						enabled = true,
						localizedPriceString = "$0.00",
						isoCurrencyCode = "USD",
						localizedPrice = 0,
					});
			}

			return productInfos;
        }

        public void RestorePurchases()
        {
            // Restoring completes immediately and reports false to the handler.
            EventHandler.OnPurchasesRestored(false);
        }

        /// <summary>
        /// The product id is ignored; any id gets the same free, available info.
        /// </summary>
        public ProductInfo GetProductInfo(string productId)
        {
			return new ProductInfo
				{
					availableToPurchase = true,
					enabled = true,
					localizedPriceString = "$0.00",
					isoCurrencyCode = "USD",
					localizedPrice = 0,
				};
        }

        public void Initialize(Dictionary<TemplateId, VirtualGoodBalanceValues> virtualGoods)
        {
			this.virtualGoods = virtualGoods;
            EventHandler.OnInitialized();
        }

        public void Purchase(string productId)
        {
			// The receipt is identical for every call, whatever product id is passed in.
			GooglePlayReceiptString gpr = 
				new GooglePlayReceiptString
				{
					TransactionID = "DummyTransactionID",
					Store = "GooglePlay",
					Payload = "{\"json\":\"{\\\"orderId\\\":\\\"\\\",\\\"packageName\\\":\\\"com.examplepublisher.survivalcity\\\",\\\"productId\\\":\\\"com.examplepublisher.scity.gemshandful1\\\",\\\"purchaseTime\\\":0,\\\"purchaseState\\\":0,\\\"purchaseToken\\\":\\\"\\\"}\",\"signature\":\"SIGNATURE_PLACEHOLDER\"}"
				};

			string payloadJson = Json.Serialize(gpr);
			// The requested product id is passed on with the serialized fixed receipt.
			EventHandler.ProcessPurchase(productId, payloadJson, "DummyTransactionId");
        }
    }
}
