/*
 * Keeps the UI context's consumable-selected flag in step with select-consumable commands by
 * listening to the command group directly rather than through a reactive system. Only commands
 * added after Initialize subscribes are seen, and TearDown removes the same handler.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;

    public class RemoveIsConsumableSelectedOnConsumableSelectedCommandInitializeSystem : IInitializeSystem, ITearDownSystem {
        private readonly UIContext uiContext;
        private readonly IGroup<CommandEntity> consumableCollectedGroup;

        public RemoveIsConsumableSelectedOnConsumableSelectedCommandInitializeSystem(UIContext uiContext, CommandContext commandContext) {
            this.uiContext = uiContext;
            this.consumableCollectedGroup = commandContext.GetGroup(CommandMatcher.SelectConsumableCommand);
        }

        public void Initialize() {
            consumableCollectedGroup.OnEntityAdded += ConsumableCollectedGroup_OnEntityAdded;
        }

        public void TearDown() {
            consumableCollectedGroup.OnEntityAdded -= ConsumableCollectedGroup_OnEntityAdded;
        }

        /// <summary>
        /// An empty consumable id clears the flag and any other id sets it, so a command that
        /// selects nothing also acts as a deselect.
        /// </summary>
        private void ConsumableCollectedGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            uiContext.isConsumableSelected = entity.selectConsumableCommand.consumableId != SVShared.CoreEntityId.Empty;
        }
    }
}
