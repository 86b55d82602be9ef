/*
 * Forwards live changes of the group of command entities holding both an Id and an
 * EquipCosumableInSlotCommand to every UI entity carrying the matching listener component, passing
 * the id value and the command component. Entering the group is reported as Added and leaving it
 * as Removed. Initialize subscribes the handlers, and TearDown, which must come later,
 * unsubscribes them from the same cached group.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class EquipCosumableInSlotCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        CommandContext commandContext;
        IGroup<UIEntity> equipCosumableInSlotCommandGroupEventListenerGroup;

        public EquipCosumableInSlotCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;

            equipCosumableInSlotCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.EquipCosumableInSlotCommandGroupEventListener);
        }

        /// <summary>
        /// Whichever of the two matched components triggered the event comes from the argument and
        /// the other from the entity. When the Id is removed, c is null, so the command is read
        /// from the entity and id is the removed IdComponent itself.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var c = component as EquipCosumableInSlotCommandComponent;
			TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (c == null) {
				c = entity.equipCosumableInSlotCommand;
				id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			} else {
				id = entity.id;
			}
			// GetEntities returns an array, so no listener is called when the UI group is empty.
			foreach (var e in equipCosumableInSlotCommandGroupEventListenerGroup.GetEntities()) {
                e.equipCosumableInSlotCommandGroupEventListener.listener.EquipCosumableInSlotCommandRemoved(id.value, c);
            }
        }
        
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var c = component as EquipCosumableInSlotCommandComponent;
			TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
			if (c == null) {
				c = entity.equipCosumableInSlotCommand;
				id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			} else {
				id = entity.id;
			}
			foreach (var e in equipCosumableInSlotCommandGroupEventListenerGroup.GetEntities()) {
                e.equipCosumableInSlotCommandGroupEventListener.listener.EquipCosumableInSlotCommandAdded(id.value, c);
            }
        }

        public void Initialize() {
			var commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.EquipCosumableInSlotCommand));
			commandGroup.OnEntityAdded += Group_OnEntityAdded;
			commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
		}
        
        public void TearDown() {
            var commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.EquipCosumableInSlotCommand));
            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
