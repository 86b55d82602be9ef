/*
 * Closes the locked-survivor reward screen on a confirmed unlock by flagging its unique entity for
 * destruction. This happens only when the screen exists and no locked survivor entry is left
 * without the unlocked flag.
 */
using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FlagLockedSurvivorRewardUIWithDestroyOnConfirmSurvivorUnlockActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;
        /// <summary>
        /// Holds the locked survivor entries not yet marked unlocked; an empty group means every
        /// pending unlock has been confirmed. The marking system runs earlier in the feature, so
        /// the entry confirmed in this pass has already left the group by the time Filter reads the
        /// count.
        /// </summary>
        readonly IGroup<UIEntity> lockedNewSurvivorInfoGroup;

        public FlagLockedSurvivorRewardUIWithDestroyOnConfirmSurvivorUnlockActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.lockedNewSurvivorInfoGroup = uiContext.GetGroup(UIMatcher.AllOf(UIMatcher.LockedNewSurvivorInfo).NoneOf(UIMatcher.UnlockedSurvivorRewardInfo));
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmSurvivorUnlockAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isConfirmSurvivorUnlockAction && uiContext.isLockedSurvivorRewardUI && lockedNewSurvivorInfoGroup.count == 0;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            uiContext.lockedSurvivorRewardUIEntity.isDestroy = true;
        }
    }
}
