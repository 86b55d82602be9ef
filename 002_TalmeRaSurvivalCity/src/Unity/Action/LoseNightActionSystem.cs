/*
 * Converts each active lose-night action into a new command entity flagged as a lose-night
 * command, one command per collected action.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class LoseNightActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CommandContext commandContext;

        public LoseNightActionSystem(ActionContext actionContext, CommandContext commandContext) : base(actionContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.LoseNightAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isLoseNightAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The action carries no data, so the command is only a flag; two actions in one
                // batch yield two commands.
                commandContext.CreateEntity().isLoseNightCommand = true;
            }
        }
    }
}
