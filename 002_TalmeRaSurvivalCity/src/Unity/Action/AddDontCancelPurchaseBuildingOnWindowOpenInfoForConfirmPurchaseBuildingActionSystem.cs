/*
 * On a confirm-purchase action, creates the DontCancelPurchaseBuildingOnWindowOpenInfo marker in
 * the UI context and records on it a dependency on the current purchase info entity's id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class AddDontCancelPurchaseBuildingOnWindowOpenInfoForConfirmPurchaseBuildingActionSystem : ReactiveSystem<ActionEntity>
    {
        private UIContext uiContext;

        public AddDontCancelPurchaseBuildingOnWindowOpenInfoForConfirmPurchaseBuildingActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmPurchaseBuildingAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Skipped when the marker already exists, so a second confirm does not create a second
            // marker, and without purchase info there is no id to depend on.
            return entity.isActive &&
                   entity.isConfirmPurchaseBuildingAction &&
                   uiContext.hasPurchaseBuildingInfo &&
                   !uiContext.isDontCancelPurchaseBuildingOnWindowOpenInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // The flag must be set first, because the unique accessor on the next line finds the
            // marker entity only through it.
            uiContext.CreateEntity().isDontCancelPurchaseBuildingOnWindowOpenInfo = true;
            uiContext.dontCancelPurchaseBuildingOnWindowOpenInfoEntity.AddDependency(uiContext.purchaseBuildingInfoEntity.id.value);
        }
    }
}
