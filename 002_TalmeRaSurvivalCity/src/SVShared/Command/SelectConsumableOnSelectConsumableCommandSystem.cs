/*
 * Reacts to select-consumable commands by making the named consumable the only selected one. The
 * group of selected consumables is built once in the constructor and read again for each command.
 * When several commands arrive in one batch, each is applied in turn, so the last one decides the
 * selection.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    /// <summary>
    /// Selects the consumable the select-consumable command names and deselects the others; an
    /// empty id deselects every consumable.
    /// </summary>
    public class SelectConsumableOnSelectConsumableCommandSystem : ReactiveSystem<CommandEntity> {
        
        CoreContext coreContext;
        IGroup<CoreEntity> selectedConsumablesGroup;
        
        public SelectConsumableOnSelectConsumableCommandSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext) {
            this.coreContext = coreContext;
            selectedConsumablesGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Consumable, CoreMatcher.Selected));
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.SelectConsumableCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasSelectConsumableCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach (var entity in entities) {
                var consumableId = entity.selectConsumableCommand.consumableId;
                // GetEntities hands back an array, so clearing isSelected, which drops an entity
                // from the group, leaves this loop's list intact; the target itself is skipped
                // here, so it is never toggled off and on again.
                foreach (var selectedConsumable in selectedConsumablesGroup.GetEntities()) {
                    if (selectedConsumable.id.value != consumableId) {
                        selectedConsumable.isSelected = false;
                    }
                }
                var targetEntity = coreContext.GetEntityWithId(consumableId);
                // The empty id, and ids of no consumable, select nothing.
                if (targetEntity != null && targetEntity.hasConsumable) {
                    targetEntity.isSelected = true;
                }
            }
        }
    }
}
