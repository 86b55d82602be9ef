/*
 * Flags the pending BuyCurrencyInfo for destruction once a currency purchase is either confirmed
 * or cancelled.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FlagBuyCurrencyInfoWithDestroyOnConfirmOrCancelBuyCurrencyActionSystem : ReactiveSystem<ActionEntity>
    {
        UIContext uiContext;

        public FlagBuyCurrencyInfoWithDestroyOnConfirmOrCancelBuyCurrencyActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(
                ActionMatcher.AllOf(ActionMatcher.Active).AnyOf(
                    ActionMatcher.ConfirmBuyCurrencyAction, 
                    ActionMatcher.CancelBuyCurrencyAction));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // The info check keeps a confirm or cancel that arrives with no pending info from
            // reaching for a missing entity.
            return entity.isActive
                && (entity.isConfirmBuyCurrencyAction || entity.isCancelBuyCurrencyAction)
                && uiContext.hasBuyCurrencyInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Runs once per batch. The info is unique, so one flag covers any number of collected
            // actions.
            uiContext.buyCurrencyInfoEntity.isDestroy = true;
        }
    }
}
