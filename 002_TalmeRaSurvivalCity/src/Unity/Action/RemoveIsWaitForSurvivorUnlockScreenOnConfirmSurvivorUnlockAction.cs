/*
 * Clears the UI-wide wait-for-unlock-screen-close flag when a survivor unlock is confirmed. Filter
 * passes the action only while the flag is set, so a confirmation with no pending wait does
 * nothing. When the flag is set, it is cleared once per batch, whatever the number of collected
 * actions.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class RemoveIsWaitForSurvivorUnlockScreenOnConfirmSurvivorUnlockAction : ReactiveSystem<ActionEntity>
    {
        UIContext uiContext;

        public RemoveIsWaitForSurvivorUnlockScreenOnConfirmSurvivorUnlockAction(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmSurvivorUnlockAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isConfirmSurvivorUnlockAction && uiContext.isWaitForSurvivorUnlockScreenCloseAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            uiContext.isWaitForSurvivorUnlockScreenCloseAction = false;
        }
    }
}
