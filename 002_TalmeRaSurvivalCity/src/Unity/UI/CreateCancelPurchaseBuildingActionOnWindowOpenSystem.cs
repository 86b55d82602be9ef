/*
 * Emits a cancel-purchase-building action when any UI entity gains the window-open flag while a
 * purchase building info exists and the don't-cancel flag is absent. One action entity is created
 * per batch, not per opened window.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CreateCancelPurchaseBuildingActionOnWindowOpenSystem : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;
        ActionContext actionContext;

        public CreateCancelPurchaseBuildingActionOnWindowOpenSystem(UIContext uiContext, ActionContext actionContext) : base(uiContext)
        {
            this.uiContext = uiContext;
            this.actionContext = actionContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.WindowOpen);
        }

        protected override bool Filter(UIEntity entity)
        {
            // Both context-wide conditions are read at execute time, so setting the don't-cancel
            // flag before a window opens suppresses the cancel.
            return entity.isWindowOpen && uiContext.hasPurchaseBuildingInfo && !uiContext.isDontCancelPurchaseBuildingOnWindowOpenInfo;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            actionContext.CreateEntity().isCancelPurchaseBuildingAction = true;
        }
    }
}
