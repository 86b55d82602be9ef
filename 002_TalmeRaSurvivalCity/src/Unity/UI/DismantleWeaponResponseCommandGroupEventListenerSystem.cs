/*
 * Relays live membership changes of a command group to UI listeners. After Initialize subscribes,
 * each command entity that gains both an Id and a DismantleWeaponResponseCommand is reported as
 * added, and each that loses either one is reported as removed. The report goes to every UI entity
 * holding a DismantleWeaponResponseCommandGroupEventListener and carries the id value and the
 * command component. TearDown detaches the same handlers.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DismantleWeaponResponseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        CommandContext commandContext;
        IGroup<UIEntity> dismantleWeaponResponseCommandGroupEventListenerGroup;

        public DismantleWeaponResponseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;

            dismantleWeaponResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.DismantleWeaponResponseCommandGroupEventListener);
        }

        /// <summary>
        /// Entitas passes the component whose removal took the entity out of the group, so that one
        /// comes from the argument and the other from the entity. Removing the Id makes c null, so
        /// the command is read from the entity and id is the removed IdComponent.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var c = component as DismantleWeaponResponseCommandComponent;
			TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (c == null) {
				c = entity.dismantleWeaponResponseCommand;
				id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			} else {
				id = entity.id;
			}
			foreach (var e in dismantleWeaponResponseCommandGroupEventListenerGroup.GetEntities()) {
                e.dismantleWeaponResponseCommandGroupEventListener.listener.DismantleWeaponResponseCommandRemoved(id.value, c);
            }
        }
        
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var c = component as DismantleWeaponResponseCommandComponent;
			TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
			if (c == null) {
				c = entity.dismantleWeaponResponseCommand;
				id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			} else {
				id = entity.id;
			}
			foreach (var e in dismantleWeaponResponseCommandGroupEventListenerGroup.GetEntities()) {
                e.dismantleWeaponResponseCommandGroupEventListener.listener.DismantleWeaponResponseCommandAdded(id.value, c);
            }
        }

        public void Initialize() {
			// Initialize and TearDown build equal matchers, and Entitas hands back the cached
			// group for an equal matcher, so the unsubscribe in TearDown reaches the handlers
			// added here.
			var commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.DismantleWeaponResponseCommand));
			commandGroup.OnEntityAdded += Group_OnEntityAdded;
			commandGroup.OnEntityRemoved += Group_OnEntityRemoved;
		}
        
        public void TearDown() {
            var commandGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.DismantleWeaponResponseCommand));
            commandGroup.OnEntityAdded -= Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
