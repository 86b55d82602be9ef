/*
 * Flags the unique unlock-survivor reward screen for destruction when a survivor unlock is
 * confirmed. Unlike the new-survivor and locked-survivor reward screens, this one closes on any
 * confirmation without waiting for other locked entries.
 */
using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FlagUnlockSurvivorRewardUIWithDestroyOnConfirmSurvivorUnlockActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public FlagUnlockSurvivorRewardUIWithDestroyOnConfirmSurvivorUnlockActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmSurvivorUnlockAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isConfirmSurvivorUnlockAction && uiContext.isUnlockSurvivorRewardUI;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Sets one destroy flag per batch, however many confirm actions arrived.
            uiContext.unlockSurvivorRewardUIEntity.isDestroy = true;
        }
    }
}
