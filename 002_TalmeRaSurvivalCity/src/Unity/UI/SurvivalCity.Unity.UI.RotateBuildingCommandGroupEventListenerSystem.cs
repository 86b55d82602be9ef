/*
 * Forwards live changes in the command context to UI listeners: when a command entity comes to
 * hold both an Id and a rotate-building command, or stops holding both, each UI entity with the
 * matching listener gets the added or removed callback. Initialize attaches the two handlers to
 * the Id-plus-command group and TearDown detaches them, so events flow only between those calls.
 * The listener group is fetched in the constructor but read at each event, so listeners attached
 * later receive later events.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    //----------------------------------------------------------
    // This file is auto-generated. Do not the change this file.
    //----------------------------------------------------------


    public class RotateBuildingCommandGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem
    {
        CommandContext commandContext;
        Entitas.IGroup<UIEntity> rotateBuildingCommandGroupEventListenerGroup;
        
        public RotateBuildingCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            this.rotateBuildingCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RotateBuildingCommandGroupEventListener);
        }
    
        /// <summary>
        /// The component argument is the one whose change moved the entity out of the group. When
        /// the Id was removed it is taken from the argument and the command is read from the
        /// entity. When the command was removed, it comes from the argument and the Id from the
        /// entity. The removed component is no longer on the entity, so it has to come from the
        /// argument.
        /// </summary>
        private void Group_OnEntityRemoved(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component)
        {
            var command = component as TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingCommandComponent;
            var id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;

            if (command == null)
            {
                command = entity.rotateBuildingCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                id = entity.id;
            }

            // Listeners are read at event time; if none exist, nothing is called.
            var entities = rotateBuildingCommandGroupEventListenerGroup.GetEntities();
            foreach(var localEntity in entities)
            {
                localEntity.rotateBuildingCommandGroupEventListener.listener.RotateBuildingCommandRemoved(id.value, command);
            }
        }
    
        /// <summary>
        /// Mirrors the removal handler: whichever of Id or command completed the match arrives as
        /// the argument, and the other one is read from the entity.
        /// </summary>
        private void Group_OnEntityAdded(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component)
        {
            var command = component as TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingCommandComponent;
            var id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;

            if (command == null)
            {
                command = entity.rotateBuildingCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                id = entity.id;
            }

            var entities = rotateBuildingCommandGroupEventListenerGroup.GetEntities();
            foreach(var localEntity in entities)
            {
                localEntity.rotateBuildingCommandGroupEventListener.listener.RotateBuildingCommandAdded(id.value, command);
            }
        }
    
        public void Initialize()
        {
            // Requiring both components means an entity holding only one of them raises no event.
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RotateBuildingCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }
    
        public void TearDown()
        {
            // Entitas caches groups by matcher, so this returns the group used in Initialize and
            // the handlers are actually detached.
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RotateBuildingCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
