/*
 * Opens the buy-resources window after the gold shop menu is confirmed or closed, but only while a
 * buy-resources quote is waiting.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateBuyResourcesUIOnConfirmShopMenuGoldOrCloseShopMenuAction : ReactiveSystem<ActionEntity>
    {
        UIContext uiContext;

        public CreateBuyResourcesUIOnConfirmShopMenuGoldOrCloseShopMenuAction(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            // Active is required, together with either of the two shop-menu actions.
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active).AnyOf(ActionMatcher.ConfirmShopMenuGoldAction, ActionMatcher.CloseShopMenuAction));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return (entity.isConfirmShopMenuGoldAction || entity.isCloseShopMenuAction) && entity.isActive 
                && uiContext.hasBuyResourcesInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Setting the unique flag creates the window entity. That entity is then fetched to
            // record a Dependency on the info entity's id. This runs once per batch.
            uiContext.isBuyResourcesUI = true;
            var uiEntity = uiContext.buyResourcesUIEntity;
            uiEntity.AddDependency(uiContext.buyResourcesInfoEntity.id.value);
        }
    }
}
