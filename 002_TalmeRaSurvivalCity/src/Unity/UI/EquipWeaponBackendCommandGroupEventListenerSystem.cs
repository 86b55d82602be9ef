/*
 * Keeps UI listeners informed as command entities enter or leave the group holding both an Id and
 * an EquipWeaponBackendCommand. Each change reaches every UI entity with an
 * EquipWeaponBackendCommandGroupEventListener as an Added or Removed call carrying the id value
 * and the command component. The handlers are attached only between Initialize and TearDown, which
 * use equal matchers and so the same cached group.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class EquipWeaponBackendCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        CommandContext commandContext;
        IGroup<UIEntity> equipWeaponBackendCommandGroupEventListenerGroup;

        public EquipWeaponBackendCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;

            equipWeaponBackendCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.EquipWeaponBackendCommandGroupEventListener);
        }

        /// <summary>
        /// On removal the argument is the component just taken off. An Id removal gives c null, so
        /// the command is read from the entity, which still holds it, and id is the removed
        /// IdComponent. A command removal gives c directly and reads the id from the entity.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var c = component as EquipWeaponBackendCommandComponent;
			TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (c == null) {
				c = entity.equipWeaponBackendCommand;
				id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			} else {
				id = entity.id;
			}
			foreach (var e in equipWeaponBackendCommandGroupEventListenerGroup.GetEntities()) {
                e.equipWeaponBackendCommandGroupEventListener.listener.EquipWeaponBackendCommandRemoved(id.value, c);
            }
        }
        
        /// <summary>
        /// Same resolution on add: the newly added component comes from the argument and the other
        /// from the entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var c = component as EquipWeaponBackendCommandComponent;
			TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
			if (c == null) {
				c = entity.equipWeaponBackendCommand;
				id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			} else {
				id = entity.id;
			}
			foreach (var e in equipWeaponBackendCommandGroupEventListenerGroup.GetEntities()) {
                e.equipWeaponBackendCommandGroupEventListener.listener.EquipWeaponBackendCommandAdded(id.value, c);
            }
        }

        public void Initialize() {
			var commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.EquipWeaponBackendCommand));
			commandGroup.OnEntityAdded += Group_OnEntityAdded;
			commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
		}
        
        public void TearDown() {
            var commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.EquipWeaponBackendCommand));
            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
