/*
 * Notifies UI listeners as rotate-building-in-position commands enter or leave the command
 * context. A command entity joins the watched group only when it has both an Id and the command
 * component. On joining or leaving, every UI entity in the listener group gets the matching added
 * or removed callback. Initialize subscribes the two handlers and TearDown unsubscribes them. The
 * listener group comes from the UI context in the constructor and is queried on each event, so the
 * set of notified listeners changes as UI entities gain or lose the listener.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    //----------------------------------------------------------
    // This file is auto-generated. Do not the change this file.
    //----------------------------------------------------------


    public class RotateBuildingInPositionCommandGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem
    {
        CommandContext commandContext;
        Entitas.IGroup<UIEntity> rotateBuildingInPositionCommandGroupEventListenerGroup;
        
        public RotateBuildingInPositionCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            this.rotateBuildingInPositionCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RotateBuildingInPositionCommandGroupEventListener);
        }
    
        /// <summary>
        /// The argument holds the component whose removal took the entity out of the group, and it
        /// is already gone from the entity. If it is the Id, the command is taken from the entity.
        /// If it is the command, the Id is taken from the entity. For example, removing the command
        /// while the Id stays passes the command here and reads the Id value from the entity.
        /// </summary>
        private void Group_OnEntityRemoved(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component)
        {
            var command = component as TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingInPositionCommandComponent;
            var id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;

            if (command == null)
            {
                command = entity.rotateBuildingInPositionCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                id = entity.id;
            }

            // Taken at the moment of the event, so only listeners present now are told; an empty
            // group means no calls.
            var entities = rotateBuildingInPositionCommandGroupEventListenerGroup.GetEntities();
            foreach(var localEntity in entities)
            {
                localEntity.rotateBuildingInPositionCommandGroupEventListener.listener.RotateBuildingInPositionCommandRemoved(id.value, command);
            }
        }
    
        /// <summary>
        /// Whichever of the two required components completed the match is the argument; the other
        /// is read from the entity.
        /// </summary>
        private void Group_OnEntityAdded(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component)
        {
            var command = component as TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingInPositionCommandComponent;
            var id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;

            if (command == null)
            {
                command = entity.rotateBuildingInPositionCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                id = entity.id;
            }

            var entities = rotateBuildingInPositionCommandGroupEventListenerGroup.GetEntities();
            foreach(var localEntity in entities)
            {
                localEntity.rotateBuildingInPositionCommandGroupEventListener.listener.RotateBuildingInPositionCommandAdded(id.value, command);
            }
        }
    
        public void Initialize()
        {
            // An entity matches only with both Id and command, so adding just one of them triggers
            // nothing.
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RotateBuildingInPositionCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }
    
        public void TearDown()
        {
            // The context hands back its cached group for an equal matcher, so these removals
            // reach the same handlers added in Initialize.
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RotateBuildingInPositionCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
