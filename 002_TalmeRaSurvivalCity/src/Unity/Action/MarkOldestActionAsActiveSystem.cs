/*
 * Runs the action queue one item at a time. On each core tick, and only when no command entities
 * exist, it picks the action with the lowest creation index, then flags it both Active and
 * Destroy. The Active flag fires the action-context collectors that match that action plus Active.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class MarkOldestActionAsActiveSystem : ReactiveSystem<CoreEntity>
    {
        private ActionContext context;
        private CommandContext commandContext;

        public MarkOldestActionAsActiveSystem(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext) : base(
            coreContext)
        {
            this.context = actionContext;
            this.commandContext = commandContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The check is on the whole command context, so an action is only activated after
            // every pending command has been consumed.
            return commandContext.count == 0;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            var actions = context.GetEntities();
            ActionEntity oldest = null;

            foreach (var action in actions)
            {
                // The lowest creationIndex is the oldest. For actions with indices 7, 3 and 5, the
                // one with index 3 is chosen.
                if (oldest == null || oldest.creationIndex > action.creationIndex)
                {
                    oldest = action;
                }
            }

            // If the oldest action is already flagged for destruction, nothing is activated this
            // tick.
            if (oldest != null && oldest.isDestroy == false)
            {
                oldest.isActive = true;
                oldest.isDestroy = true;
            }
        }
    }
}
