/*
 * Flags the unique new-survivor reward screen for destruction when an unlock is confirmed. This
 * happens only if the screen is present and every locked survivor entry already carries the
 * unlocked flag.
 */
using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FlagNewSurvivorRewardUIWithDestroyOnConfirmSurvivorUnlockActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;
        /// <summary>
        /// Counts the locked entries still waiting for confirmation. Filter reads the count at
        /// execute time, after the earlier system in the feature has marked the confirmed entry, so
        /// the last confirmation empties the group and closes the screen in the same pass.
        /// </summary>
        readonly IGroup<UIEntity> lockedNewSurvivorInfoGroup;

        public FlagNewSurvivorRewardUIWithDestroyOnConfirmSurvivorUnlockActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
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
            return entity.isActive && entity.isConfirmSurvivorUnlockAction && uiContext.isNewSurvivorRewardUI && lockedNewSurvivorInfoGroup.count == 0;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            uiContext.newSurvivorRewardUIEntity.isDestroy = true;
        }
    }
}
