/*
 * Marks the kill-goal info UI entity for destruction when an active restart-night action is
 * collected, provided that entity exists.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class DestroyKillGoalInfoOnRestartNightActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public DestroyKillGoalInfoOnRestartNightActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.RestartNightAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Checking the context flag here keeps killGoalInfoEntity non-null inside Execute.
            return entity.isActive && entity.isRestartNightAction && uiContext.isKillGoalInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Setting the same flag again on later iterations has no further effect, so
                // several restart actions in one batch are harmless.
                uiContext.killGoalInfoEntity.isDestroy = true;
            }
        }
    }
}
