/*
 * Turns an active auto-defend action into one AutoDefendCommand, but only while the core context
 * has night.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateAutoDefendCommandOnNightSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CoreContext coreContext;
        private readonly CommandContext commandContext;

        public CreateAutoDefendCommandOnNightSystem(ActionContext actionContext, CoreContext coreContext, CommandContext commandContext) : base(actionContext)
        {
            this.coreContext = coreContext;
            this.commandContext = commandContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.AutoDefendAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Night is checked when the batch is filtered. An action activated during the day is
            // dropped with the collected batch and never makes a command.
            return entity.isAutoDefendAction && entity.isActive && coreContext.hasNight;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // One command is made per batch, however many actions were collected.
            commandContext.CreateEntity().isAutoDefendCommand = true;
        }
    }
}
