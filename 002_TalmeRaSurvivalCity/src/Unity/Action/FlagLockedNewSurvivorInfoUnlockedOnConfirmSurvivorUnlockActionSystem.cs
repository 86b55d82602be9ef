/*
 * On a confirmed survivor unlock, marks as unlocked the locked survivor UI entity whose survivor
 * matches the pending UnlockNewSurvivorInfo. Filter needs that unique info to still exist, so this
 * system must execute before the one in the same feature that removes it.
 */
using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FlagLockedNewSurvivorInfoUnlockedOnConfirmSurvivorUnlockActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public FlagLockedNewSurvivorInfoUnlockedOnConfirmSurvivorUnlockActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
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
            // Execute acts once per batch rather than once per action, because the lookup depends
            // only on context state. Setting the flag also drops the entity from groups that
            // exclude UnlockedSurvivorRewardInfo.
            UIEntity lockedSurvivorEntity = uiContext.GetEntityWithLockedNewSurvivorInfo(uiContext.unlockNewSurvivorInfo.survivorEntityId);
            if(lockedSurvivorEntity != null)
            {
                lockedSurvivorEntity.isUnlockedSurvivorRewardInfo = true;
            }
        }
    }
}
