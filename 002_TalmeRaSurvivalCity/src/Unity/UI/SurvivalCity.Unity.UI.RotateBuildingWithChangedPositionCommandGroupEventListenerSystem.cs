/*
 * Relays rotate-building-with-changed-position command events from the command context to UI
 * listeners. The watched group requires both an Id and the command component on a command entity.
 * An entity entering that group triggers the added callback, and one leaving it triggers the
 * removed callback, on each UI entity holding the matching listener. Handlers are attached in
 * Initialize and detached in TearDown, and nothing is forwarded outside that span. The listener
 * group is built in the constructor and read per event, so it reflects listeners attached or
 * removed in the meantime.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    //----------------------------------------------------------
    // This file is auto-generated. Do not the change this file.
    //----------------------------------------------------------


    public class RotateBuildingWithChangedPositionCommandGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem
    {
        CommandContext commandContext;
        Entitas.IGroup<UIEntity> rotateBuildingWithChangedPositionCommandGroupEventListenerGroup;
        
        public RotateBuildingWithChangedPositionCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            this.rotateBuildingWithChangedPositionCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RotateBuildingWithChangedPositionCommandGroupEventListener);
        }
    
        /// <summary>
        /// Called with the component whose removal broke the match, and that component is no longer
        /// on the entity. An Id argument means the command is still on the entity and is read from
        /// there. A command argument means the Id is still present and is read from the entity
        /// instead.
        /// </summary>
        private void Group_OnEntityRemoved(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component)
        {
            var command = component as TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingWithChangedPositionCommandComponent;
            var id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;

            if (command == null)
            {
                command = entity.rotateBuildingWithChangedPositionCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                id = entity.id;
            }

            // Fetched per event so that only current listeners are notified; with no listeners the
            // loop does nothing.
            var entities = rotateBuildingWithChangedPositionCommandGroupEventListenerGroup.GetEntities();
            foreach(var localEntity in entities)
            {
                localEntity.rotateBuildingWithChangedPositionCommandGroupEventListener.listener.RotateBuildingWithChangedPositionCommandRemoved(id.value, command);
            }
        }
    
        /// <summary>
        /// The argument is whichever required component arrived last, making the entity match; the
        /// other one is already on the entity and read from it.
        /// </summary>
        private void Group_OnEntityAdded(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component)
        {
            var command = component as TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingWithChangedPositionCommandComponent;
            var id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;

            if (command == null)
            {
                command = entity.rotateBuildingWithChangedPositionCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                id = entity.id;
            }

            var entities = rotateBuildingWithChangedPositionCommandGroupEventListenerGroup.GetEntities();
            foreach(var localEntity in entities)
            {
                localEntity.rotateBuildingWithChangedPositionCommandGroupEventListener.listener.RotateBuildingWithChangedPositionCommandAdded(id.value, command);
            }
        }
    
        public void Initialize()
        {
            // Both Id and the command are required, so a command entity lacking an Id raises no
            // events.
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RotateBuildingWithChangedPositionCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }
    
        public void TearDown()
        {
            // Because Entitas returns the cached group for an equal matcher, these unsubscriptions
            // affect the group used in Initialize.
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RotateBuildingWithChangedPositionCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
