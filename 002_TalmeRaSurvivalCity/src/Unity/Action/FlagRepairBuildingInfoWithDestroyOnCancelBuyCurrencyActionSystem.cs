/*
 * Flags the pending RepairBuildingInfo for destruction when a currency purchase is cancelled.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class FlagRepairBuildingInfoWithDestroyOnCancelBuyCurrencyActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public FlagRepairBuildingInfoWithDestroyOnCancelBuyCurrencyActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
			return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.CancelBuyCurrencyAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
			// Without a repair info this system ignores the cancel. The upgrade and purchase infos
			// are cleared by their own systems reacting to the same action.
			return entity.isActive
                && entity.isCancelBuyCurrencyAction
                && uiContext.hasRepairBuildingInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Runs once per batch, since the info is unique.
            uiContext.repairBuildingInfoEntity.isDestroy = true;
        }
    }
}
