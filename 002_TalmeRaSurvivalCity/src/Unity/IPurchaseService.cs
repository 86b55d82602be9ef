using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	/// <summary>
	/// Purchase flow: maps store product ids to meta entities and keeps the purchase state as UI
	/// entities.
	/// </summary>
	public interface IPurchaseService
    {
        /// <summary>
        /// A mapping from given product id used by stores to meta entity id used by game meta context.
        /// </summary>
        MetaEntityId GetProductEntityId(MetaContext metaContext, string productId);

        /// <summary>
        /// Get or create the latest purchase entity ui entity with its required components which must be prepared before.
        /// </summary>
        UIEntity GetOrCreateRequestedUninitializedPurchase(UIContext uiContext, MetaEntityId productEntityId);


        /// <summary>
        /// Returns only a purchase already pending for the product.
        /// </summary>
        UIEntity GetPendingPurchase(UIContext uiContext, MetaEntityId productEntityId);

        /// <summary>
        /// Like GetOrCreateRequestedUninitializedPurchase, but the entity does not carry the fail
        /// state.
        /// </summary>
        UIEntity GetOrCreateRequestedUnitializedPurchaseWithoutFailState(UIContext uiContext, MetaEntityId productEntityId);
    }
}
