/*
 * Finds or creates purchase request entities in the UI context, keyed by the product's meta entity
 * id. It also maps a store product id string to that meta entity id. Purchases are fetched through
 * an index that can return several entities for one product, so the methods scan them for one in
 * the wanted state.
 */
using UnityEngine;
namespace TalmeRa.SurvivalCity.Unity
{
    using Entitas;

    public class PurchaseService : IPurchaseService
    {
        public PurchaseService()
        {
            
        }

        /// <summary>
        /// A new request carries only the product id and the requested flag. It has no initialized,
        /// failed, confirmed or receipt components, so the lookups below treat it as an open
        /// request.
        /// </summary>
        private UIEntity CreateRequestedUninitializedPurchase(UIContext uiContext, SVShared.MetaEntityId productEntityId)
        {
            var request = uiContext.CreateEntity();
            request.AddPurchase(productEntityId);
            request.isPurchaseRequested = true;
            return request;
        }

        /// <summary>
        /// Returns an existing request for the product that is not initialized, failed or
        /// confirmed. Repeated calls therefore get the same open request rather than a new entity
        /// each time. A new request is created only when none qualifies.
        /// </summary>
        public UIEntity GetOrCreateRequestedUninitializedPurchase(UIContext uiContext, SVShared.MetaEntityId productEntityId)
        {
            var entities = uiContext.GetEntitiesWithPurchase(productEntityId);
            foreach(var entity in entities)
            {
                if(entity.hasPurchaseInitialized == false && 
                   entity.hasPurchaseFailed == false &&
                   entity.isPurchaseConfirmed == false)
                {
                    if(entity.hasPurchaseGooglePlayReceipt == false ||
                       entity.hasPurchaseIOSReceipt == false)
                    {
                        return entity;
                    }
                }
            }
            return CreateRequestedUninitializedPurchase(uiContext, productEntityId);
        }

        /// <summary>
        /// Returns the first pending purchase the scan meets for the product, or null when none is
        /// pending.
        /// </summary>
        public UIEntity GetPendingPurchase(UIContext uiContext, SVShared.MetaEntityId productEntityId)
        {
            var entities = uiContext.GetEntitiesWithPurchase(productEntityId);
            foreach (var entity in entities)
            {
                if(entity.isPurchasePending)
                {
                    return entity;
                }
            }
            return null;
        }

        /// <summary>
        /// Applies the same tests as GetOrCreateRequestedUninitializedPurchase. Failed purchases
        /// are skipped here as well, and a fresh request is created when no open one exists.
        /// </summary>
        public UIEntity GetOrCreateRequestedUnitializedPurchaseWithoutFailState(UIContext uiContext, SVShared.MetaEntityId productEntityId)
        {
            var entities = uiContext.GetEntitiesWithPurchase(productEntityId);
            foreach (var entity in entities)
            {
                if (entity.hasPurchaseInitialized == false &&
                   entity.hasPurchaseFailed == false &&
                   entity.isPurchaseConfirmed == false)
                {
                    if (entity.hasPurchaseGooglePlayReceipt == false ||
                       entity.hasPurchaseIOSReceipt == false)
                    {
                        return entity;
                    }
                }
            }
            return CreateRequestedUninitializedPurchase(uiContext, productEntityId);
        }

        /// <summary>
        /// An unknown product id yields MetaEntityId.Empty rather than throwing, so callers need to
        /// compare the result against Empty.
        /// </summary>
        public SVShared.MetaEntityId GetProductEntityId(MetaContext metaContext, string productId)
        {
            var entity = metaContext.GetEntityWithInAppPurchaseProduct(productId);
            if(entity == null)
            {
                return SVShared.MetaEntityId.Empty;
            }
            return entity.id.value;
        }
    }

}
