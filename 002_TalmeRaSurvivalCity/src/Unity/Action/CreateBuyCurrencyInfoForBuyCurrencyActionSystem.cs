/*
 * Stores the value of a buy-currency action as the single BuyCurrencyInfo in the UI context.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateBuyCurrencyInfoForBuyCurrencyActionSystem : ReactiveSystem<ActionEntity>
    {
        UIContext uiContext;

        public CreateBuyCurrencyInfoForBuyCurrencyActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.BuyCurrencyAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // An existing info blocks new actions, so a second request while one is pending does
            // not replace the first value. The info must first be destroyed, which the confirm and
            // cancel systems of this feature arrange by flagging it.
            return entity.isActive && entity.hasBuyCurrencyAction && !uiContext.hasBuyCurrencyInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                uiContext.SetBuyCurrencyInfo(entity.buyCurrencyAction.value);
            }
        }
    }
}
