/*
 * Turns each BuyGoldPackageMessage on a UI entity into a purchase. The system finds the gold
 * package's balance values in the meta context by the message's template id, and the currency
 * service charges the package's costs and credits its gold amount.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class BuyGoldPackageSystem : ReactiveSystem<UIEntity>
    {
        readonly MetaContext metaContext;
        readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

        public BuyGoldPackageSystem(UIContext uiContext, MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(uiContext)
        {
            this.metaContext = metaContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.BuyGoldPackageMessage);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasBuyGoldPackageMessage;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                // The package entity is found through the meta context's index on
                // GoldPackageBalanceValues, keyed by template id.
                MetaEntity goldPackageEntity = metaContext.GetEntityWithGoldPackageBalanceValues(e.buyGoldPackageMessage.templateId);
                // Costs are subtracted before gold is added. Each message entity causes its own
                // purchase, so two messages for the same package buy it twice.
                currenciesAndResourcesService.Subtract(goldPackageEntity.goldPackageBalanceValues.value.meta.costs);
                // The credited gold comes from the package's meta amount, wrapped as a gold
                // currency value by CurrencyConfig.Gold.
                currenciesAndResourcesService.Add(CurrencyConfig.Gold(goldPackageEntity.goldPackageBalanceValues.value.meta.amount));
            }
        }
    }
}
