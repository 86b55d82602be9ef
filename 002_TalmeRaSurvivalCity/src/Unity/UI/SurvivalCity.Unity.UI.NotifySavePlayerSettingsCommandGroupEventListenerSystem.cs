/*
 * Sends each save-player-settings command already present to a UI listener at the point the
 * listener is attached. The system reacts to UI entities that gain the listener component. For
 * every such entity it reads the command group and calls the listener's added callback with each
 * command's id value and component. Listeners attached after commands appeared are caught up this
 * way.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    //----------------------------------------------------------
    // This file is auto-generated. Do not the change this file.
    //----------------------------------------------------------


    public class NotifySavePlayerSettingsCommandGroupEventListenerSystem : Entitas.ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;
        /// <summary>
        /// Cached from the command context in the constructor and kept current by Entitas.
        /// </summary>
        Entitas.IGroup<CommandEntity> savePlayerSettingsCommandGroup;

    
        public NotifySavePlayerSettingsCommandGroupEventListenerSystem(
        UIContext uiContext,
        CommandContext commandContext
        )
        :base(uiContext)
        {
            this.commandContext = commandContext;
            this.savePlayerSettingsCommandGroup = this.commandContext.GetGroup(CommandMatcher.SavePlayerSettingsCommand);
        }
    
        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context)
        {
            return Entitas.CollectorContextExtension.CreateCollector(context, UIMatcher.SavePlayerSettingsCommandGroupEventListener);
        }
    
        protected override bool Filter(UIEntity entity)
        {
            // Entities that lost the listener after being collected are left out of Execute.
            return entity.hasSavePlayerSettingsCommandGroupEventListener;
        }
    
        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            foreach (var uiEntity in entities)
            {
                var localEntities = savePlayerSettingsCommandGroup.GetEntities();
                foreach(var entity in localEntities)
                {
                    // The id value is read from each command, so these command entities need an Id
                    // component at this point.
                    uiEntity.savePlayerSettingsCommandGroupEventListener.listener.SavePlayerSettingsCommandAdded(entity.id.value, entity.savePlayerSettingsCommand);
                }
            }
        }
    }
}
