using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Reacts to a confirmed rush. The cost and the target building come from the singleton rush
    /// info and cost entities on the UI context, so both must exist when the action fires.
    /// </summary>
    public class TryRushBuildingOnConfirmSystem : ReactiveSystem<ActionEntity>
    {
        private ActionContext actionContext;
        private CommandContext commandContext;
        private UIContext uiContext;
        private CoreContext coreContext;
        private ICurrenciesAndResourcesService currenciesAndResourcesService;

        public TryRushBuildingOnConfirmSystem(ActionContext actionContext, CommandContext commandContext, UIContext uiContext, CoreContext coreContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
            : base(actionContext)
        {
            this.actionContext = actionContext;
            this.commandContext = commandContext;
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.ConfirmRushBuildingAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isConfirmRushBuildingAction && entity.isActive;
        }

        /// <summary>
        /// The batch is handled once rather than per entity, because every confirm action refers to
        /// the same singleton rush info.
        /// </summary>
        protected override void Execute(List<ActionEntity> entities)
        {
            Costs rushCost = uiContext.costsForBuildingInfo.remainingCosts;
            // If the player cannot pay, nothing is rushed. The shop opens on the treasure category
            // with its gold section instead.
            if (!currenciesAndResourcesService.CanAfford(rushCost))
            {
                actionContext.CreateEntity().AddOpenShopMenuAction(ShopMenuCategoryItemType.Treasure);
                actionContext.CreateEntity().isShopMenuGoldAction = true;
            }
            else
            {
                // The id can belong to a construction still in progress or to a finished building,
                // so construction is looked up first.
                CoreEntity constructionOrBuilding = coreContext.GetEntityWithConstruction(uiContext.rushBuildingInfo.buildingId);
				if (constructionOrBuilding == null)
				{
					constructionOrBuilding = coreContext.GetEntityWithBuilding(uiContext.rushBuildingInfo.buildingId);
				}
                // The current game time goes into the command so it records when the rush was
                // requested. Costs are not deducted here.
                commandContext.CreateEntity().AddConfirmRushBuildingCommand(constructionOrBuilding.id.value, coreContext.gameTime.value, rushCost);
            }
            // The rush info is destroyed on both paths, so an unaffordable rush also closes the
            // rush dialog.
            uiContext.rushBuildingInfoEntity.isDestroy = true;
        }
    }
}
