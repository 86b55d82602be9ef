/*
 * Whenever a StartMissionCommand is added to or removed from any command entity, clears the
 * context-wide StartMissionAction if one is present.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RemoveStartMissionActionWhenStartMissionCommandAddedSystem : ReactiveSystem<CommandEntity>
    {
        UIContext uiContext;

        public RemoveStartMissionActionWhenStartMissionCommandAddedSystem(CommandContext commandContext, UIContext uiContext) : base(commandContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            // Fires on both addition and removal of the command component.
            return context.CreateCollector(CommandMatcher.StartMissionCommand.AddedOrRemoved());
        }

        protected override bool Filter(CommandEntity entity)
        {
            // The check is on the UI context, not the command entity, so removal is skipped once
            // the action is already gone.
            return uiContext.hasStartMissionAction;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            uiContext.RemoveStartMissionAction();
        }
    }
}
