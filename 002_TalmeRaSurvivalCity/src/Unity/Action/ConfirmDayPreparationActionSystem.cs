/*
 * Turns each active confirm-day-preparation action into a start-day command on the command
 * context. Filter checks both flags again at run time because one may have been removed after the
 * collector picked the entity up.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Forwards each confirm-day-preparation action as a start-day command.
    /// </summary>
    public class ConfirmDayPreparationActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CommandContext commandContext;

        public ConfirmDayPreparationActionSystem(ActionContext actionContext, CommandContext commandContext) : base(actionContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmDayPreparationAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isConfirmDayPreparationAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Each collected action gets its own command, so two confirms collected in the
                // same run queue two start-day commands.
                commandContext.CreateEntity().isStartDayCommand = true;
            }
        }
    }
}
