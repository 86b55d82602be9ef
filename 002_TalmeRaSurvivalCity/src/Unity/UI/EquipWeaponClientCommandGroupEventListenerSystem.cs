/*
 * Bridges the command context to the UI context for EquipWeaponClientCommand. Once Initialize
 * runs, each command entity that comes to hold both an Id and the command is reported to every UI
 * listener entity through EquipWeaponClientCommandAdded. Losing either component triggers
 * EquipWeaponClientCommandRemoved, and both calls carry the id value and the command component.
 * TearDown removes the subscriptions.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class EquipWeaponClientCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        CommandContext commandContext;
        IGroup<UIEntity> equipWeaponClientCommandGroupEventListenerGroup;

        public EquipWeaponClientCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;

            equipWeaponClientCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.EquipWeaponClientCommandGroupEventListener);
        }

        /// <summary>
        /// The event argument is the component whose removal broke the match. A null cast means the
        /// Id triggered it, so the command comes from the entity and the id from the argument; a
        /// command removal uses the argument as c and reads entity.id.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var c = component as EquipWeaponClientCommandComponent;
			TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (c == null) {
				c = entity.equipWeaponClientCommand;
				id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			} else {
				id = entity.id;
			}
			foreach (var e in equipWeaponClientCommandGroupEventListenerGroup.GetEntities()) {
                e.equipWeaponClientCommandGroupEventListener.listener.EquipWeaponClientCommandRemoved(id.value, c);
            }
        }
        
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var c = component as EquipWeaponClientCommandComponent;
			TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
			if (c == null) {
				c = entity.equipWeaponClientCommand;
				id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			} else {
				id = entity.id;
			}
			foreach (var e in equipWeaponClientCommandGroupEventListenerGroup.GetEntities()) {
                e.equipWeaponClientCommandGroupEventListener.listener.EquipWeaponClientCommandAdded(id.value, c);
            }
        }

        /// <summary>
        /// Subscribing here rather than in the constructor ties the handlers to the Initialize and
        /// TearDown pair.
        /// </summary>
        public void Initialize() {
			var commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.EquipWeaponClientCommand));
			commandGroup.OnEntityAdded += Group_OnEntityAdded;
			commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
		}
        
        public void TearDown() {
            var commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.EquipWeaponClientCommand));
            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
