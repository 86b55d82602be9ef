/*
 * Connects the native store to the game's entity contexts, forwarding purchase and restore calls
 * to the native handler and, as it calls back, marking UI purchase entities as failed,
 * initialized, pending or confirmed. Each product id is first resolved to its meta entity, whose
 * id selects the UI purchase entity through the purchase service. A store purchase passes
 * ProcessPurchase, which records receipt and price data and leaves it pending, then ends in
 * OnBuyVirtualGoodSuccess or OnBuyVirtualGoodFailed, which clear the pending and requested flags.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity {
	public class GameSparksIAPHandler : IIAPHandler {
		INativeIAPHandler nativeIAPHandler;
		MetaContext metaContext;
		UIContext uiContext;
		readonly IPurchaseService purchaseService;

		public GameSparksIAPHandler(INativeIAPHandler nativeIAPHandler, MetaContext metaContext, UIContext uiContext, IPurchaseService purchaseService) {
			this.nativeIAPHandler = nativeIAPHandler;
			// Registers this object as the receiver of the native handler's callbacks, such as
			// ProcessPurchase and OnPurchaseFailed.
			this.nativeIAPHandler.EventHandler = this;
			this.metaContext = metaContext;
			this.uiContext = uiContext;
			this.purchaseService = purchaseService;
		}

		public bool CanMakePurchases {
			get { return nativeIAPHandler.CanMakePayments; }
		}

		public void Purchase(string productId) {
			Debug.LogFormat("[GamesparksIAP] Purchase {0}", productId);
			nativeIAPHandler.Purchase(productId);
		}

		public void OnInitialized() {
			Debug.LogFormat("[GamesparksIAP] Initialized");
			// Once the store is ready, a command entity asks the rest of the game to load store
			// data.
			UnityContexts.SharedInstance.Contexts.command.CreateEntity().isLoadStoreDataCommand = true;
		}

		public void OnInitializeFailed(InitializationFailureReasonType error) {
			Debug.LogFormat("[GamesparksIAP] Initialization failed: " + error);
		}

		/// <summary>
		/// Reset by RestorePurchases and incremented by each ProcessPurchase call, so the restore
		/// response reports how many purchases were processed since the last restore began.
		/// </summary>
		int purchaseCount;
		public void RestorePurchases() {
			purchaseCount = 0;
			Debug.LogFormat("[GamesparksIAP] Restore Purchases");
			nativeIAPHandler.RestorePurchases();
		}

		public void OnPurchasesRestored(bool successful) {
			UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddRestorePurchasesResponseCommand(successful, purchaseCount);
		}

		public void OnPurchaseFailed(string productId, PurchaseFailureReasonType reason) {
			Debug.LogFormat("[GamesparksIAP] Purchase {0} failed: {1}", productId, reason);
			var purchaseMetaEntity = metaContext.GetEntityWithInAppPurchaseProduct(productId);
			if (purchaseMetaEntity == null) {
				// A product without meta data cannot be mapped to a UI entity, so each callback
				// here throws instead of continuing.
				throw new Exception(string.Format("The product {0} was purchased, although no product meta-data exists.", productId));
			}
			var purchasedUIEntity = purchaseService.GetOrCreateRequestedUnitializedPurchaseWithoutFailState(uiContext, purchaseMetaEntity.id.value);
			purchasedUIEntity.isPurchaseRequested = false;
			purchasedUIEntity.ReplacePurchaseFailed(reason);
		}

		public PurchaseProcessingResultType ProcessPurchase(string productId, string receipt, string transactionId) {
			purchaseCount++;
			Debug.LogFormat("[GamesparksIAP] Purchase {0} Ready for Processing: {1}", productId, transactionId);
			var purchaseMetaEntity = metaContext.GetEntityWithInAppPurchaseProduct(productId);
			if (purchaseMetaEntity == null) {
				throw new Exception(string.Format("The product {0} was purchased, although no product meta-data exists.", productId));
			}
			var purchasedUIEntity = purchaseService.GetOrCreateRequestedUninitializedPurchase(uiContext, purchaseMetaEntity.id.value);
			purchasedUIEntity.isPurchaseInitializing = false;

			var info = GetProductInfo(productId);
			purchasedUIEntity.AddPurchaseInitialized(transactionId, receipt, info.isoCurrencyCode,info.localizedPrice);
			// The receipt is nested JSON: its Payload field is itself a string that needs a second
			// deserialization.
			var googlePlayReceiptString = receipt.Deserialize<GooglePlayReceiptString>();
			var googlePlayReceiptPayload = googlePlayReceiptString.Payload.Deserialize<GooglePlayReceiptPayload>();
			var googleplayReceipt = new GooglePlayReceipt {
				Store = googlePlayReceiptString.Store,
				TransactionID = googlePlayReceiptString.TransactionID,
				Payload =googlePlayReceiptPayload
			};
			purchasedUIEntity.AddPurchaseGooglePlayReceipt(googleplayReceipt);

			// Pending leaves the store transaction open; ConfirmPendingPurchase is called only
			// later, in OnBuyVirtualGoodSuccess or, for two failure reasons, in
			// OnBuyVirtualGoodFailed.
			return PurchaseProcessingResultType.Pending;
		}

		public Dictionary<string, ProductInfo> GetAllProductInfos() {
			return nativeIAPHandler.GetAllProductInfos();
		}

		public ProductInfo GetProductInfo(string productId) {
			return nativeIAPHandler.GetProductInfo(productId);
		}

		public void OnBuyVirtualGoodFailed(string productId, PurchaseFailureReasonType reason) {
			Debug.LogFormat("[GamesparksIAP] BuyVirtualGoodFailed {0} for reason: {1}", productId, reason);
			var purchaseMetaEntity = metaContext.GetEntityWithInAppPurchaseProduct(productId);
			if (purchaseMetaEntity == null) {
				throw new Exception(string.Format("The product {0} was purchased, although no product meta-data exists.", productId));
			}
			var purchasedUIEntity = purchaseService.GetPendingPurchase(uiContext, purchaseMetaEntity.id.value);
			purchasedUIEntity.isPurchasePending = false;
			purchasedUIEntity.isPurchaseRequested = false;
			purchasedUIEntity.ReplacePurchaseFailed(reason);
			// Only already-processed or invalid purchases are confirmed on failure; for any other
			// reason the store purchase stays pending.
			if (reason == PurchaseFailureReasonType.PurchaseAlreadyProcessed || reason == PurchaseFailureReasonType.PurchaseInvalid) {
				nativeIAPHandler.ConfirmPendingPurchase(productId);
			}
		}

		public void OnBuyVirtualGoodSuccess(string productId) {
			Debug.LogFormat("[GamesparksIAP] BuyVirtualGoodSuccess {0}", productId);
			// Confirms with the store before the product lookup, so the confirmation happens even
			// if the lookup then throws.
			nativeIAPHandler.ConfirmPendingPurchase(productId);
			var purchaseMetaEntity = metaContext.GetEntityWithInAppPurchaseProduct(productId);
			if (purchaseMetaEntity == null) {
				throw new Exception(string.Format("The product {0} was purchased, although no product meta-data exists.", productId));
			}
			var purchasedUIEntity = purchaseService.GetPendingPurchase(uiContext, purchaseMetaEntity.id.value);
			purchasedUIEntity.isPurchasePending = false;
			purchasedUIEntity.isPurchaseRequested = false;
			purchasedUIEntity.isPurchaseConfirmed = true;
		}
	}
}
