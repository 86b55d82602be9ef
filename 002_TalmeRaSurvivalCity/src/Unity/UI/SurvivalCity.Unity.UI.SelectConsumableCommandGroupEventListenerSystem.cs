/*
 * Passes select-consumable command events from the command context to UI listeners as they happen.
 * The watched group matches command entities holding both an Id and the command component. Joining
 * or leaving it calls the added or removed callback on each UI entity in the listener group.
 * Initialize subscribes and TearDown unsubscribes the two handlers, so events reach listeners only
 * between those calls. Listeners are looked up at event time, so ones attached after Initialize
 * still receive events.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    //----------------------------------------------------------
    // This file is auto-generated. Do not the change this file.
    //----------------------------------------------------------


    public class SelectConsumableCommandGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem
    {
        CommandContext commandContext;
        Entitas.IGroup<UIEntity> selectConsumableCommandGroupEventListenerGroup;
        
        public SelectConsumableCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            this.selectConsumableCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.SelectConsumableCommandGroupEventListener);
        }
    
        /// <summary>
        /// The component whose removal caused the event is passed in and is already gone from the
        /// entity. With an Id argument, the command is still on the entity and is read from there.
        /// With a command argument, the Id is read from the entity.
        /// </summary>
        private void Group_OnEntityRemoved(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component)
        {
            var command = component as TalmeRa.SurvivalCity.SVShared.Command.SelectConsumableCommandComponent;
            var id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;

            if (command == null)
            {
                command = entity.selectConsumableCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                id = entity.id;
            }

            // Current listeners are read per event; none present means no callbacks.
            var entities = selectConsumableCommandGroupEventListenerGroup.GetEntities();
            foreach(var localEntity in entities)
            {
                localEntity.selectConsumableCommandGroupEventListener.listener.SelectConsumableCommandRemoved(id.value, command);
            }
        }
    
        /// <summary>
        /// Whichever of Id or command was added last arrives as the argument, and the other is read
        /// from the entity.
        /// </summary>
        private void Group_OnEntityAdded(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component)
        {
            var command = component as TalmeRa.SurvivalCity.SVShared.Command.SelectConsumableCommandComponent;
            var id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;

            if (command == null)
            {
                command = entity.selectConsumableCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                id = entity.id;
            }

            var entities = selectConsumableCommandGroupEventListenerGroup.GetEntities();
            foreach(var localEntity in entities)
            {
                localEntity.selectConsumableCommandGroupEventListener.listener.SelectConsumableCommandAdded(id.value, command);
            }
        }
    
        public void Initialize()
        {
            // Matching needs both Id and the command, so neither alone triggers the handlers.
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.SelectConsumableCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }
    
        public void TearDown()
        {
            // The same cached group comes back for this matcher, so these lines detach the
            // handlers attached in Initialize.
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.SelectConsumableCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
