/*
 * Converts each active restart-night action into a command entity flagged as a restart-night
 * command.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class RestartNightActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CommandContext commandContext;

        public RestartNightActionSystem(ActionContext actionContext, CommandContext commandContext) : base(actionContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.RestartNightAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // The same trigger also drives the two UI cleanup systems in the game-over feature,
            // which are added after this one.
            return entity.isActive && entity.isRestartNightAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (ActionEntity entity in entities)
            {
                // One command is created per collected action; the action has no payload, so
                // nothing else is copied.
                commandContext.CreateEntity().isRestartNightCommand = true;
            }
        }
    }
}
