/*
 * Reports in-app gem purchases from UI-context purchase entities. RecordPurchaseGemSystem sends
 * the product template id and gem amount with an economy snapshot once a purchase is confirmed.
 * The iOS and Android transaction systems also wait for initialization data and their platform's
 * receipt. They then send id, amount, transaction id, receipt, currency code and price to both the
 * tracker and analytics. Each system resolves the product in the meta context and skips it unless
 * it is a gem product with shop data. A confirmed purchase with a receipt therefore yields two
 * tracker calls, one general and one transactional.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class RecordPurchaseGemSystem : ReactiveSystem<UIEntity>
    {
		private readonly global::CoreContext coreContext;
		private readonly MetaContext metaContext;
        private readonly ITracking tracking;
		private readonly TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService;

		public RecordPurchaseGemSystem(global::UIContext uiContext, global::CoreContext coreContext, MetaContext metaContext, ITracking tracking, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
            : base(uiContext)
        {
			this.coreContext = coreContext;
			this.metaContext = metaContext;
			this.tracking = tracking;
			this.playerEconomyService = playerEconomyService;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // An entity is collected when it comes to hold both components, whichever of the two
            // arrives last.
            return context.CreateCollector(global::UIMatcher.AllOf(
                UIMatcher.Purchase,
                UIMatcher.PurchaseConfirmed
            ));
        }

        protected override bool Filter(UIEntity entity)
        {
            // Re-checks both because either can be removed between collection and execution.
            return entity.hasPurchase && entity.isPurchaseConfirmed;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
			{
				var productEntityId = entity.purchase.productEntityId;
				// The purchase holds only an id; the product data lives on an entity in the meta
				// context.
				var productEntity = metaContext.GetEntityWithId(productEntityId);
				// Ids with no entity, and products lacking either component, are skipped without
				// any record.
				if (productEntity != null && productEntity.hasGemPurchaseProduct && productEntity.hasInAppPurchaseProductShopData)
				{
					var id = productEntity.inAppPurchaseProductShopData.templateId;
					var gemAmount = productEntity.gemPurchaseProduct.gemAmount;
                    tracking.RecordPurchaseGem(id, gemAmount, playerEconomyService.CreateSnapshot(coreContext));
				}
			}
        }
    }
    
    public class RecordPurchaseGemTransactionAndroidSystem : ReactiveSystem<UIEntity>
    {
	    private readonly MetaContext metaContext;
	    private readonly ITracking tracking;
	    private readonly IAnalytics analytics;

	    public RecordPurchaseGemTransactionAndroidSystem(global::UIContext uiContext, MetaContext metaContext, ITracking tracking, IAnalytics analytics)
		    : base(uiContext)
	    {
		    this.metaContext = metaContext;
		    this.tracking = tracking;
		    this.analytics = analytics;
	    }

	    protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
	    {
		    // All four must be present, so this fires only once the purchase has been initialized,
		    // carries a Google Play receipt and is confirmed.
		    return context.CreateCollector(global::UIMatcher.AllOf(
			    UIMatcher.Purchase,
			    UIMatcher.PurchaseInitialized,
			    UIMatcher.PurchaseGooglePlayReceipt,
			    UIMatcher.PurchaseConfirmed
		    ));
	    }

	    protected override bool Filter(UIEntity entity)
	    {
		    // Mirrors the trigger so an entity that lost any of the four components after
		    // collection is skipped.
		    return entity.hasPurchase && entity.hasPurchaseInitialized && entity.hasPurchaseGooglePlayReceipt && entity.isPurchaseConfirmed;
	    }

	    protected override void Execute(List<UIEntity> entities)
	    {
		    foreach (var entity in entities)
		    {
			    var productEntityId = entity.purchase.productEntityId;
			    var productEntity = metaContext.GetEntityWithId(productEntityId);
			    if (productEntity != null && productEntity.hasGemPurchaseProduct && productEntity.hasInAppPurchaseProductShopData)
			    {
				    var id = productEntity.inAppPurchaseProductShopData.templateId;
				    var gemAmount = productEntity.gemPurchaseProduct.gemAmount;
				    // Transaction id, currency code and localized price all come from the
				    // initialization component, not from the product entity.
				    var transactionId = entity.purchaseInitialized.transactionId;
				    var googlePlayReceipt = entity.purchaseGooglePlayReceipt.value;
				    var currencyCode = entity.purchaseInitialized.isoCurrencyCode;
				    var price = entity.purchaseInitialized.localizedPrice;
				    tracking.RecordPurchaseGemTransactionAndroid(id, gemAmount, transactionId, googlePlayReceipt, currencyCode, price);
				    // Tracking and analytics get identical arguments; an exception from the
				    // tracker call would keep this one from running.
				    analytics.RecordPurchaseGemTransactionAndroid(id, gemAmount, transactionId, googlePlayReceipt, currencyCode, price);
			    }
		    }
	    }
    }
    
    public class RecordPurchaseGemTransactionIOSSystem : ReactiveSystem<UIEntity>
    {
	    private readonly MetaContext metaContext;
	    private readonly ITracking tracking;
	    private readonly IAnalytics analytics;

	    public RecordPurchaseGemTransactionIOSSystem(global::UIContext uiContext, MetaContext metaContext, ITracking tracking, IAnalytics analytics)
		    : base(uiContext)
	    {
		    this.metaContext = metaContext;
		    this.tracking = tracking;
		    this.analytics = analytics;
	    }

	    protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
	    {
		    // Matches the Android trigger except for the receipt component; an entity holding both
		    // receipts would be recorded by both systems.
		    return context.CreateCollector(global::UIMatcher.AllOf(
			    UIMatcher.Purchase,
			    UIMatcher.PurchaseInitialized,
			    UIMatcher.PurchaseIOSReceipt,
			    UIMatcher.PurchaseConfirmed
		    ));
	    }

	    protected override bool Filter(UIEntity entity)
	    {
		    return entity.hasPurchase && entity.hasPurchaseInitialized && entity.hasPurchaseIOSReceipt && entity.isPurchaseConfirmed;
	    }

	    protected override void Execute(List<UIEntity> entities)
	    {
		    foreach (var entity in entities)
		    {
			    var productEntityId = entity.purchase.productEntityId;
			    var productEntity = metaContext.GetEntityWithId(productEntityId);
			    if (productEntity != null && productEntity.hasGemPurchaseProduct && productEntity.hasInAppPurchaseProductShopData)
			    {
				    var id = productEntity.inAppPurchaseProductShopData.templateId;
				    var gemAmount = productEntity.gemPurchaseProduct.gemAmount;
				    var transactionId = entity.purchaseInitialized.transactionId;
				    var receipt = entity.purchaseIOSReceipt.value;
				    var currencyCode = entity.purchaseInitialized.isoCurrencyCode;
				    var price = entity.purchaseInitialized.localizedPrice;
				    tracking.RecordPurchaseGemTransactionIOS(id, gemAmount, transactionId, receipt, currencyCode, price);
				    analytics.RecordPurchaseGemTransactionIOS(id, gemAmount, transactionId, receipt, currencyCode, price);
			    }
		    }
	    }
    }

	public class TrackingPurchaseGemFeature : global::Feature
    {
        public TrackingPurchaseGemFeature(global::UIContext uiContext, global::CoreContext coreContext, MetaContext metaContext, ITracking tracking, IAnalytics analytics, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
        {
            // Order only sets which system runs first in a pass; each system has its own
            // collector, so one purchase entity can be processed by all three.
            Add(new RecordPurchaseGemSystem(uiContext, coreContext, metaContext, tracking, playerEconomyService));
            Add(new RecordPurchaseGemTransactionIOSSystem(uiContext, metaContext, tracking, analytics));
            Add(new RecordPurchaseGemTransactionAndroidSystem(uiContext, metaContext, tracking, analytics));
        }
    }
}
