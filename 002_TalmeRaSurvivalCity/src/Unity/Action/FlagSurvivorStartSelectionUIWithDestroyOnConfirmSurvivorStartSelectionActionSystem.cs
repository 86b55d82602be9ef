/*
 * Flags the unique start-survivor selection screen for destruction when a confirm-start-selection
 * action becomes active. It does nothing if no selection screen exists. The same action also
 * drives the system that sends the chosen start survivors, which is added after this one in the
 * feature.
 */
using System;
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FlagSurvivorStartSelectionUIWithDestroyOnConfirmSurvivorStartSelectionActionSystem : ReactiveSystem<ActionEntity>
    {
        UIContext uiContext;

        public FlagSurvivorStartSelectionUIWithDestroyOnConfirmSurvivorStartSelectionActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmSurvivorStartSelectionAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isConfirmSurvivorStartSelectionAction && uiContext.isStartSurvivorSelectionUI;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Only the destroy flag is set here; the entity and its StartSurvivorSelectionUI flag
            // stay in place for now.
            uiContext.startSurvivorSelectionUIEntity.isDestroy = true;
        }
    }
}
