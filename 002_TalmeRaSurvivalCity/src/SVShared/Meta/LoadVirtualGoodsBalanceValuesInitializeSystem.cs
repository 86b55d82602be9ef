/*
 * Maps each virtual good onto an in-app purchase product entity in the meta context during
 * initialization, keyed by product id. A new entity is created only when none with that product id
 * exists; otherwise the existing one is reused. Its shop data and currency components are then
 * replaced, so the entity ends up with exactly the gold and gem components the good's flags call
 * for.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadVirtualGoodsBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        private IVirtualGoodsBalanceValuesProvider virtualGoodsBalanceValuesProvider;

        public LoadVirtualGoodsBalanceValuesInitializeSystem(MetaContext metaContext, IVirtualGoodsBalanceValuesProvider virtualGoodsBalanceValuesProvider)
        {
            this.context = metaContext;
            this.virtualGoodsBalanceValuesProvider = virtualGoodsBalanceValuesProvider;
        }

        public void Initialize()
        {
            var virtualGoodsBalanceValues = virtualGoodsBalanceValuesProvider.VirtualGoodsBalanceValues.virtualGoods;
            foreach (var virtualGoodBalanceValue in virtualGoodsBalanceValues)
            {
                // Goods that share a product id all land on one entity, and the good enumerated
                // last wins for shop data and currency amounts.
                var entity = context.GetEntityWithInAppPurchaseProduct(virtualGoodBalanceValue.Value.productId);
                if (entity == null)
                {
                    entity = context.CreateEntity();
                    entity.AddInAppPurchaseProduct(virtualGoodBalanceValue.Value.productId);
                }
                entity.ReplaceInAppPurchaseProductShopData(virtualGoodBalanceValue.Key, virtualGoodBalanceValue.Value.virtualGoodId, virtualGoodBalanceValue.Value.titleId,
                    virtualGoodBalanceValue.Value.visualizationId);

                // Gold and gem are checked separately, so an entity can carry both, one or
                // neither. A component left over from an earlier good or pass is removed when its
                // flag is off.
                if (virtualGoodBalanceValue.Value.IsGoldGood)
                {
                    entity.ReplaceGoldPurchaseProduct(virtualGoodBalanceValue.Value.goldAmount);
                } else if (entity.hasGoldPurchaseProduct)
                {
                    entity.RemoveGoldPurchaseProduct();
                }
                
                if (virtualGoodBalanceValue.Value.IsGemGood)
                {
                    entity.ReplaceGemPurchaseProduct(virtualGoodBalanceValue.Value.gemAmount);
                } else if (entity.hasGemPurchaseProduct)
                {
                    entity.RemoveGemPurchaseProduct();
                }
            }
        }
    }
}
