/*
 * Keeps UI entities that hold a RequestResourcesForBuildingCommandGroupEventListener informed as
 * command entities with both Id and RequestResourcesForBuildingCommand join or leave that group.
 * Initialize subscribes the add and remove handlers and TearDown unsubscribes them. Each handler
 * resolves the id value and command component, then invokes Added or Removed on every listener in
 * the UI group. Commands that already existed are handed to new listeners by the Notify
 * counterpart, not here.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class RequestResourcesForBuildingCommandGroupEventListenerSystem : 
        IInitializeSystem,
        ITearDownSystem
    {
        private CommandContext commandContext;
        /// <summary>
        /// Live group, so listeners attached at any time are reached on the next change.
        /// </summary>
        private IGroup<UIEntity> requestResourcesForBuildingCommandGroupEventListenerGroup;
    
    
        public RequestResourcesForBuildingCommandGroupEventListenerSystem(
            CommandContext	commandContext,
            UIContext		uiContext)
        {
            //resolve dependencies(context, services, ..)
            this.commandContext = commandContext;
            this.requestResourcesForBuildingCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RequestResourcesForBuildingCommandGroupEventListener);
        }
        
        /// <summary>
        /// Runs when the entity loses its Id or its command component; the argument is the removed
        /// one.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            RequestResourcesForBuildingCommandComponent requestResourcesForBuildingCommandComponent = component as RequestResourcesForBuildingCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // The component that triggered the event comes from the argument and the other from
            // the entity, so a departing component is still reported. For example, removing only
            // the Id passes that Id together with the command still on the entity.
            if (requestResourcesForBuildingCommandComponent == null) {
                requestResourcesForBuildingCommandComponent = entity.requestResourcesForBuildingCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            // All listeners receive the same instances; no listeners means no calls.
            foreach (UIEntity uiEntity in this.requestResourcesForBuildingCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.requestResourcesForBuildingCommandGroupEventListener.listener.RequestResourcesForBuildingCommandRemoved(idComponent.value, requestResourcesForBuildingCommandComponent);
            }
        }
        
        /// <summary>
        /// Runs once the entity holds both components, so both branches produce the same pair.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            RequestResourcesForBuildingCommandComponent requestResourcesForBuildingCommandComponent = component as RequestResourcesForBuildingCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (requestResourcesForBuildingCommandComponent == null) {
                requestResourcesForBuildingCommandComponent = entity.requestResourcesForBuildingCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            foreach (UIEntity uiEntity in this.requestResourcesForBuildingCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.requestResourcesForBuildingCommandGroupEventListener.listener.RequestResourcesForBuildingCommandAdded(idComponent.value, requestResourcesForBuildingCommandComponent);
            }
        }
        
        public void Initialize() {
            // Entitas reuses the group for an equal matcher, which TearDown depends on to detach
            // these handlers.
            IGroup<CommandEntity> group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RequestResourcesForBuildingCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            // Same matcher as Initialize, so the handlers are removed from the group they were
            // added to.
            IGroup<CommandEntity> group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RequestResourcesForBuildingCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
