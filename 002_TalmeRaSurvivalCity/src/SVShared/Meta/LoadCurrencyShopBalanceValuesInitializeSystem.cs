/*
 * Gives each currency shop item its zero-based list position on the entity that already represents
 * it. An in-app purchase product is tried first, then a gold package.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadCurrencyShopBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        ICurrencyShopBalanceValuesProvider currencyShopBalanceValuesProvider;

        public LoadCurrencyShopBalanceValuesInitializeSystem(MetaContext metaContext,
            ICurrencyShopBalanceValuesProvider currencyShopBalanceValuesProvider)
        {
            context = metaContext;
            this.currencyShopBalanceValuesProvider = currencyShopBalanceValuesProvider;
        }

        public void Initialize()
        {
            int position = 0;
            foreach (var ent in currencyShopBalanceValuesProvider.CurrencyShopBalanceValues.shopItems)
            {
                // Neither lookup creates entities, so the matching entities must already be
                // loaded; if both are null, the Replace below throws.
                var entity = context.GetEntityWithInAppPurchaseProductShopData(ent.templateId);
                if (entity == null)
                {
                    entity = context.GetEntityWithGoldPackageBalanceValues(ent.templateId);
                }
                // Because this uses Replace, an entity that already had a position simply takes
                // the new one.
                entity.ReplaceCurrencyShopItem(position);
                position++;
            }
        }
    }
}
