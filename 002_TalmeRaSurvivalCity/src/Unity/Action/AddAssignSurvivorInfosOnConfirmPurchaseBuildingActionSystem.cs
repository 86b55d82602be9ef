/*
 * When a confirm-purchase action arrives for a building that is not built instantly, queues an
 * assign-survivor action and attaches assign-survivor info to the purchase info entity. It is the
 * counterpart of the instant-purchase system, which reacts to the same trigger with the opposite
 * isInstantBuilding test.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class AddAssignSurvivorInfosOnConfirmPurchaseBuildingActionSystem : ReactiveSystem<ActionEntity>
    {
        private ActionContext actionContext;
        private UIContext uiContext;

        public AddAssignSurvivorInfosOnConfirmPurchaseBuildingActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.actionContext = actionContext;
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmPurchaseBuildingAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // The hasAssignSurvivorInfo check keeps the info from being added a second time, which
            // Entitas rejects on an entity that already has the component.
            return entity.isConfirmPurchaseBuildingAction &&
                   entity.isActive &&
                   uiContext.hasPurchaseBuildingInfo &&
                   !uiContext.purchaseBuildingInfo.isInstantBuilding &&
                   !uiContext.hasAssignSurvivorInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            actionContext.CreateEntity().isAssignSurvivorAction = true;

            // The info goes onto the purchase info entity with the fixed arguments 1 and 1, once
            // per batch however many actions were collected.
            uiContext.purchaseBuildingInfoEntity.AddAssignSurvivorInfo(1, 1);
        }
    }
}
