/*
 * Passes add and remove events from the command group of entities holding both Id and
 * RepairInstantBuildingCommand to every UI entity with a
 * RepairInstantBuildingCommandGroupEventListener. Initialize wires the handlers and TearDown
 * removes them, both through the same cached group. Each handler settles on an id value and a
 * command component, then calls Added or Removed on each listener. Commands that existed before a
 * listener appeared reach it only through the separate Notify system.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class RepairInstantBuildingCommandGroupEventListenerSystem : 
        IInitializeSystem,
        ITearDownSystem
    {
        private CommandContext commandContext;
        /// <summary>
        /// UI listeners, re-read on each event so the current set is always notified.
        /// </summary>
        private IGroup<UIEntity> repairInstantBuildingCommandGroupEventListenerGroup;
    
    
        public RepairInstantBuildingCommandGroupEventListenerSystem(
            CommandContext	commandContext,
            UIContext		uiContext)
        {
            //resolve dependencies(context, services, ..)
            this.commandContext = commandContext;
            this.repairInstantBuildingCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RepairInstantBuildingCommandGroupEventListener);
        }
        
        /// <summary>
        /// Triggered by the entity losing its Id or its command; the argument is the removed
        /// component.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            RepairInstantBuildingCommandComponent repairInstantBuildingCommandComponent = component as RepairInstantBuildingCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // Whichever component triggered the event comes from the argument and the other from
            // the entity. This way the component being removed is still reported.
            if (repairInstantBuildingCommandComponent == null) {
                repairInstantBuildingCommandComponent = entity.repairInstantBuildingCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            // Nothing is sent when no UI entity holds the listener.
            foreach (UIEntity uiEntity in this.repairInstantBuildingCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.repairInstantBuildingCommandGroupEventListener.listener.RepairInstantBuildingCommandRemoved(idComponent.value, repairInstantBuildingCommandComponent);
            }
        }
        
        /// <summary>
        /// Triggered when the second component arrives; both then sit on the entity, so either path
        /// gives the same values.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            RepairInstantBuildingCommandComponent repairInstantBuildingCommandComponent = component as RepairInstantBuildingCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (repairInstantBuildingCommandComponent == null) {
                repairInstantBuildingCommandComponent = entity.repairInstantBuildingCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            foreach (UIEntity uiEntity in this.repairInstantBuildingCommandGroupEventListenerGroup.GetEntities()) {
                uiEntity.repairInstantBuildingCommandGroupEventListener.listener.RepairInstantBuildingCommandAdded(idComponent.value, repairInstantBuildingCommandComponent);
            }
        }
        
        public void Initialize() {
            // Entitas hands back the cached group for this matcher, the same one TearDown later
            // unhooks from.
            IGroup<CommandEntity> group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RepairInstantBuildingCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            IGroup<CommandEntity> group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RepairInstantBuildingCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
