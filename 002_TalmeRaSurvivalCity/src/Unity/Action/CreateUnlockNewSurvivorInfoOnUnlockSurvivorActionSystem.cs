/*
 * Records which survivor the player is about to unlock when an unlock action becomes active. For
 * each such action, it resolves the locked UI entity by id. If that entity is found, it sets the
 * unique UnlockNewSurvivorInfo to the entity's survivor id, which the confirm-unlock systems later
 * read and clear.
 */
using System;
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateUnlockNewSurvivorInfoOnUnlockSurvivorActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public CreateUnlockNewSurvivorInfoOnUnlockSurvivorActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.UnlockSurvivorAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasUnlockSurvivorAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var actionEntity in entities)
            {
                var lockedSurvivorUIEntity = uiContext.GetEntityWithId(actionEntity.unlockSurvivorAction.lockedEntityId);
                if(lockedSurvivorUIEntity != null)
                {
                    // Only the first action counts: while an unlock still awaits confirmation,
                    // further unlock actions in this batch or later batches are ignored.
                    if (!uiContext.hasUnlockNewSurvivorInfo)
                    {
                        uiContext.SetUnlockNewSurvivorInfo(lockedSurvivorUIEntity.lockedNewSurvivorInfo.survivorEntityId);
                    }
                }
            }
        }
    }
}
