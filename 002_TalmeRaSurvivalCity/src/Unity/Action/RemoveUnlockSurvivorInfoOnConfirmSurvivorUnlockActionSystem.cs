/*
 * Removes the unique UnlockNewSurvivorInfo from the UI context when a survivor unlock is
 * confirmed, leaving the context ready for the next unlock action to record a survivor. It is
 * added after the systems in the same feature that read this info on confirmation, because once
 * the info is removed their filters reject the action.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class RemoveUnlockSurvivorInfoOnConfirmSurvivorUnlockActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public RemoveUnlockSurvivorInfoOnConfirmSurvivorUnlockActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmSurvivorUnlockAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isConfirmSurvivorUnlockAction && uiContext.hasUnlockNewSurvivorInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            uiContext.RemoveUnlockNewSurvivorInfo();
        }
    }
}
