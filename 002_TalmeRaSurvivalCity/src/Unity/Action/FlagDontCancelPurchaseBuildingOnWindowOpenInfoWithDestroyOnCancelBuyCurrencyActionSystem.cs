/*
 * Flags the DontCancelPurchaseBuildingOnWindowOpenInfo for destruction when a currency purchase is
 * cancelled.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class FlagDontCancelPurchaseBuildingOnWindowOpenInfoWithDestroyOnCancelBuyCurrencyActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public FlagDontCancelPurchaseBuildingOnWindowOpenInfoWithDestroyOnCancelBuyCurrencyActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
			return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.CancelBuyCurrencyAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
			// This info is a flag component, so its presence is tested with the is-property.
			// Without it, this system ignores the cancel.
			return entity.isActive
                && entity.isCancelBuyCurrencyAction
                && uiContext.isDontCancelPurchaseBuildingOnWindowOpenInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Runs once per batch. The other cleanup systems in the buy-currency feature react to
            // the same cancel on their own.
            uiContext.dontCancelPurchaseBuildingOnWindowOpenInfoEntity.isDestroy = true;
        }
    }
}
