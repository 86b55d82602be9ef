/*
 * Turns active buy-gold-package actions into UI purchase messages, but only for packages the
 * player can currently afford. The collector gathers actions that gain both the buy component and
 * Active, and Filter checks both again when Execute runs. For each action, Execute looks up the
 * package's balance values in the meta context by template id and asks the currencies service
 * whether its meta costs are affordable. If they are, it posts a message entity to the UI context.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class BuyGoldPackageActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly MetaContext metaContext;
        private readonly UIContext uiContext;
        private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

        public BuyGoldPackageActionSystem(ActionContext actionContext, UIContext uiContext, MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
        {
            this.metaContext = metaContext;
            this.uiContext = uiContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }
        
        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.BuyGoldPackageAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.hasBuyGoldPackageAction && entity.isActive;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var action in entities)
            {
                var goldPackageEntity = metaContext.GetEntityWithGoldPackageBalanceValues(action.buyGoldPackageAction.templateId);

                // An unaffordable package produces nothing, neither a message nor an error.
                if (currenciesAndResourcesService.CanAfford(goldPackageEntity.goldPackageBalanceValues.value.meta.costs))
                {
                    var uiEntity = uiContext.CreateEntity();
                    uiEntity.AddBuyGoldPackageMessage(action.buyGoldPackageAction.templateId);
                    // The message entity is created already flagged for destruction, so it carries
                    // the template id only until destroy handling removes it.
                    uiEntity.isDestroy = true;
                }
            }
        }
    }
}
