/*
 * Relays live membership changes of the group of command entities holding both an Id and an
 * EnsureConsumableSlotsInBackendCommand to every UI entity with the matching listener component.
 * Only the id value is passed on: an entity entering the group is reported as Added and one
 * leaving it as Removed. Initialize attaches the handlers and TearDown detaches them from the same
 * cached group.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class EnsureConsumableSlotsInBackendCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        CommandContext commandContext;
        IGroup<UIEntity> ensureConsumableSlotsInBackendCommandGroupEventListenerGroup;

        public EnsureConsumableSlotsInBackendCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;

            ensureConsumableSlotsInBackendCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.EnsureConsumableSlotsInBackendCommandGroupEventListener);
        }

        /// <summary>
        /// Unlike the handlers that carry a command payload, this one casts to IdComponent. If the
        /// Id triggered the event, that component is used as the id, and on removal it is the value
        /// just taken off; otherwise the command component triggered it and the id is read from the
        /// entity.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var c = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (c == null) {
				id = entity.id;
			} else {
				id = c;
			}
			// An empty listener group makes this a no-op.
			foreach (var e in ensureConsumableSlotsInBackendCommandGroupEventListenerGroup.GetEntities()) {
                e.ensureConsumableSlotsInBackendCommandGroupEventListener.listener.EnsureConsumableSlotsInBackendCommandRemoved(id.value);
            }
        }
        
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var c = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
			if (c == null) {
				id = entity.id;
			} else {
				id = c;
			}
			foreach (var e in ensureConsumableSlotsInBackendCommandGroupEventListenerGroup.GetEntities()) {
                e.ensureConsumableSlotsInBackendCommandGroupEventListener.listener.EnsureConsumableSlotsInBackendCommandAdded(id.value);
            }
        }

        public void Initialize() {
			var commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.EnsureConsumableSlotsInBackendCommand));
			commandGroup.OnEntityAdded += Group_OnEntityAdded;
			commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
		}
        
        public void TearDown() {
            var commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.EnsureConsumableSlotsInBackendCommand));
            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
