/*
 * Replays existing select-consumable commands to a UI listener when the listener is attached. UI
 * entities that gain the listener component trigger Execute. For each of them the system iterates
 * the command group and invokes the listener's added callback with every command's id value and
 * component. A listener that appears after commands were created therefore still receives them.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    //----------------------------------------------------------
    // This file is auto-generated. Do not the change this file.
    //----------------------------------------------------------


    public class NotifySelectConsumableCommandGroupEventListenerSystem : Entitas.ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;
        /// <summary>
        /// Built in the constructor from the command context; its contents follow that context as
        /// entities change.
        /// </summary>
        Entitas.IGroup<CommandEntity> selectConsumableCommandGroup;

    
        public NotifySelectConsumableCommandGroupEventListenerSystem(
        UIContext uiContext,
        CommandContext commandContext
        )
        :base(uiContext)
        {
            this.commandContext = commandContext;
            this.selectConsumableCommandGroup = this.commandContext.GetGroup(CommandMatcher.SelectConsumableCommand);
        }
    
        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context)
        {
            return Entitas.CollectorContextExtension.CreateCollector(context, UIMatcher.SelectConsumableCommandGroupEventListener);
        }
    
        protected override bool Filter(UIEntity entity)
        {
            // Skips UI entities whose listener component was removed before this system ran.
            return entity.hasSelectConsumableCommandGroupEventListener;
        }
    
        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            foreach (var uiEntity in entities)
            {
                var localEntities = selectConsumableCommandGroup.GetEntities();
                foreach(var entity in localEntities)
                {
                    // Reads the Id of each command entity, so every command in this group needs
                    // one when a listener is attached.
                    uiEntity.selectConsumableCommandGroupEventListener.listener.SelectConsumableCommandAdded(entity.id.value, entity.selectConsumableCommand);
                }
            }
        }
    }
}
