/*
 * Marks the night statistics UI entity for destruction when an active restart-night action arrives
 * and that entity exists in the UI context.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FlagNightStatisticsWithDestroyOnRestartNightActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public FlagNightStatisticsWithDestroyOnRestartNightActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.RestartNightAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // hasNightStatistics guards nightStatisticsEntity in Execute against being null.
            return entity.isActive && entity.isRestartNightAction && uiContext.hasNightStatistics;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (ActionEntity entity in entities)
            {
                // The loop body ignores the loop entity, so N collected actions just set the same
                // flag N times.
                uiContext.nightStatisticsEntity.isDestroy = true;
            }
        }
    }
}
