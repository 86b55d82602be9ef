/*
 * Closes the kill-goal progress window when an active close action arrives, by flagging its unique
 * UI entity for destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CloseKillGoalProgressWindowActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public CloseKillGoalProgressWindowActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.CloseKillGoalProgressWindowAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // The window must exist and must not already be flagged, so a close action arriving in
            // a later frame, before removal, is filtered out instead of flagging the window again.
            return entity.isActive &&
                   entity.isCloseKillGoalProgressWindowAction &&
                   uiContext.isKillGoalWindow &&
                   !uiContext.killGoalWindowEntity.isDestroy;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Every action in the batch sets the same flag, so repeated close actions within one
            // frame have no further effect.
            foreach (var action in entities)
            {
                uiContext.killGoalWindowEntity.isDestroy = true;
            }
        }
    }
}
