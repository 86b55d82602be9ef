/*
 * Keeps UI listeners informed as save-player-settings commands appear in or disappear from the
 * command context. A command entity is watched only while it holds both an Id and the command
 * component. Entering or leaving that state fires the added or removed callback on each UI entity
 * with the matching listener. Initialize hooks the handlers onto the group and TearDown unhooks
 * them. The listener group comes from the UI context in the constructor and is queried on each
 * event.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    //----------------------------------------------------------
    // This file is auto-generated. Do not the change this file.
    //----------------------------------------------------------


    public class SavePlayerSettingsCommandGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem
    {
        CommandContext commandContext;
        Entitas.IGroup<UIEntity> savePlayerSettingsCommandGroupEventListenerGroup;
        
        public SavePlayerSettingsCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            this.savePlayerSettingsCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.SavePlayerSettingsCommandGroupEventListener);
        }
    
        /// <summary>
        /// The component passed in is the one just removed, and it is no longer on the entity. If
        /// that is the Id, the settings command is read from the entity. If it is the command, the
        /// Id is read from the entity instead. Either way both values reach the listener.
        /// </summary>
        private void Group_OnEntityRemoved(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component)
        {
            var command = component as TalmeRa.SurvivalCity.SVShared.Command.SavePlayerSettingsCommandComponent;
            var id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;

            if (command == null)
            {
                command = entity.savePlayerSettingsCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                id = entity.id;
            }

            // Queried per event; listeners attached later are included, and an empty group means
            // no callbacks.
            var entities = savePlayerSettingsCommandGroupEventListenerGroup.GetEntities();
            foreach(var localEntity in entities)
            {
                localEntity.savePlayerSettingsCommandGroupEventListener.listener.SavePlayerSettingsCommandRemoved(id.value, command);
            }
        }
    
        /// <summary>
        /// The component whose addition completed the match arrives as the argument; the other
        /// required component is read from the entity.
        /// </summary>
        private void Group_OnEntityAdded(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component)
        {
            var command = component as TalmeRa.SurvivalCity.SVShared.Command.SavePlayerSettingsCommandComponent;
            var id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;

            if (command == null)
            {
                command = entity.savePlayerSettingsCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                id = entity.id;
            }

            var entities = savePlayerSettingsCommandGroupEventListenerGroup.GetEntities();
            foreach(var localEntity in entities)
            {
                localEntity.savePlayerSettingsCommandGroupEventListener.listener.SavePlayerSettingsCommandAdded(id.value, command);
            }
        }
    
        public void Initialize()
        {
            // An entity needs both Id and the command component to match, so holding one alone
            // fires nothing.
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.SavePlayerSettingsCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }
    
        public void TearDown()
        {
            // The context returns the same cached group for this matcher, so the handlers from
            // Initialize are removed.
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.SavePlayerSettingsCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
