/*
 * Relays membership changes of the command group matching Id plus RemoveCompletedMissionCommand to
 * every UI entity holding a RemoveCompletedMissionCommandGroupEventListener. Initialize attaches
 * the add and remove handlers and TearDown detaches them. Each handler builds the id value and
 * component pair and calls the matching Added or Removed method on every listener. Earlier
 * commands are replayed by the companion Notify system, not here.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class RemoveCompletedMissionCommandGroupEventListenerSystem : 
        IInitializeSystem,
        ITearDownSystem
    {
        private CommandContext commandContext;
        /// <summary>
        /// Listener group queried on every event, so it always reflects the current set of UI
        /// listeners.
        /// </summary>
        private IGroup<UIEntity> removeCompletedMissionCommandGroupEventListenerGroup;
    
    
        public RemoveCompletedMissionCommandGroupEventListenerSystem(
            CommandContext	commandContext,
            UIContext		uiContext)
        {
            //resolve dependencies(context, services, ..)
            this.commandContext = commandContext;
            this.removeCompletedMissionCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RemoveCompletedMissionCommandGroupEventListener);
        }
        
        /// <summary>
        /// Fires when a command entity loses its Id or its command component; the argument is the
        /// component being removed.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            RemoveCompletedMissionCommandComponent removeCompletedMissionCommandComponent = component as RemoveCompletedMissionCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // Null cast means the Id is the one leaving: take that passed Id and read the
            // still-present command from the entity. Otherwise use the passed command and the
            // entity's Id.
            if (removeCompletedMissionCommandComponent == null) {
                removeCompletedMissionCommandComponent = entity.removeCompletedMissionCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            // No listener entities means the event is dropped.
            foreach (UIEntity uiEntity in this.removeCompletedMissionCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.removeCompletedMissionCommandGroupEventListener.listener.RemoveCompletedMissionCommandRemoved(idComponent.value, removeCompletedMissionCommandComponent);
            }
        }
        
        /// <summary>
        /// Fires when the last of the two components arrives; both are then on the entity, so both
        /// branches agree.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            RemoveCompletedMissionCommandComponent removeCompletedMissionCommandComponent = component as RemoveCompletedMissionCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (removeCompletedMissionCommandComponent == null) {
                removeCompletedMissionCommandComponent = entity.removeCompletedMissionCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            foreach (UIEntity uiEntity in this.removeCompletedMissionCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.removeCompletedMissionCommandGroupEventListener.listener.RemoveCompletedMissionCommandAdded(idComponent.value, removeCompletedMissionCommandComponent);
            }
        }
        
        public void Initialize() {
            // Entitas returns the cached group for an equal matcher, which TearDown relies on to
            // detach the same handlers.
            IGroup<CommandEntity> group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RemoveCompletedMissionCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// Must use the same matcher as Initialize so the handlers come off the group they were put
        /// on.
        /// </summary>
        public void TearDown() {
            IGroup<CommandEntity> group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RemoveCompletedMissionCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
