/*
 * Flags the entity holding the unique UnlockNewSurvivorInfo for destruction when an unlock is
 * confirmed. Filter requires the info to still be present, so this system is added before the one
 * in the same feature that removes it.
 */
using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FlagUnlockNewSurvivorInfoWithDestroyOnConfirmSurvivorUnlockActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public FlagUnlockNewSurvivorInfoWithDestroyOnConfirmSurvivorUnlockActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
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
            // Acts once per batch, however many confirm actions were collected.
            uiContext.unlockNewSurvivorInfoEntity.isDestroy = true;
        }
    }
}
