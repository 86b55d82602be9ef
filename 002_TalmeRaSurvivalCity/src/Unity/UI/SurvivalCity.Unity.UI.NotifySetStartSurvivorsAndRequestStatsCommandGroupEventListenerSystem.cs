/*
 * Catches up a UI listener, at the moment it is attached, on the
 * set-start-survivors-and-request-stats commands already in the command context. The trigger is a
 * UI entity gaining the listener component. For each triggered entity the system iterates the
 * command group from the constructor and calls the listener's added callback with every command's
 * id value and component. If the group is empty the listener receives nothing here.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    //----------------------------------------------------------
    // This file is auto-generated. Do not the change this file.
    //----------------------------------------------------------


    public class NotifySetStartSurvivorsAndRequestStatsCommandGroupEventListenerSystem : Entitas.ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;
        /// <summary>
        /// Obtained once; Entitas updates its membership as command entities change, so Execute
        /// always sees the current set.
        /// </summary>
        Entitas.IGroup<CommandEntity> setStartSurvivorsAndRequestStatsCommandGroup;

    
        public NotifySetStartSurvivorsAndRequestStatsCommandGroupEventListenerSystem(
        UIContext uiContext,
        CommandContext commandContext
        )
        :base(uiContext)
        {
            this.commandContext = commandContext;
            this.setStartSurvivorsAndRequestStatsCommandGroup = this.commandContext.GetGroup(CommandMatcher.SetStartSurvivorsAndRequestStatsCommand);
        }
    
        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context)
        {
            return Entitas.CollectorContextExtension.CreateCollector(context, UIMatcher.SetStartSurvivorsAndRequestStatsCommandGroupEventListener);
        }
    
        protected override bool Filter(UIEntity entity)
        {
            // A UI entity that lost the listener after being collected is skipped.
            return entity.hasSetStartSurvivorsAndRequestStatsCommandGroupEventListener;
        }
    
        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            foreach (var uiEntity in entities)
            {
                var localEntities = setStartSurvivorsAndRequestStatsCommandGroup.GetEntities();
                foreach(var entity in localEntities)
                {
                    // The command's Id component is read, so every entity in this group must have
                    // one when a listener is attached.
                    uiEntity.setStartSurvivorsAndRequestStatsCommandGroupEventListener.listener.SetStartSurvivorsAndRequestStatsCommandAdded(entity.id.value, entity.setStartSurvivorsAndRequestStatsCommand);
                }
            }
        }
    }
}
