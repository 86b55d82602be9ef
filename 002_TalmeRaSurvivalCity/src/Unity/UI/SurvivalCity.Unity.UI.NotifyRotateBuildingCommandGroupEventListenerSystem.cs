/*
 * Replays the rotate-building commands that already exist to a UI listener at the moment that
 * listener is attached. The system reacts to UI entities gaining the listener component. For each
 * such entity it walks the command group and calls the listener's added callback once per command,
 * passing the id value and the component, so a listener set up late still hears about earlier
 * commands.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    //----------------------------------------------------------
    // This file is auto-generated. Do not the change this file.
    //----------------------------------------------------------


    public class NotifyRotateBuildingCommandGroupEventListenerSystem : Entitas.ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;
        /// <summary>
        /// Built once in the constructor; Entitas keeps its membership current, so Execute sees the
        /// commands present when it runs.
        /// </summary>
        Entitas.IGroup<CommandEntity> rotateBuildingCommandGroup;

    
        public NotifyRotateBuildingCommandGroupEventListenerSystem(
        UIContext uiContext,
        CommandContext commandContext
        )
        :base(uiContext)
        {
            this.commandContext = commandContext;
            this.rotateBuildingCommandGroup = this.commandContext.GetGroup(CommandMatcher.RotateBuildingCommand);
        }
    
        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context)
        {
            return Entitas.CollectorContextExtension.CreateCollector(context, UIMatcher.RotateBuildingCommandGroupEventListener);
        }
    
        protected override bool Filter(UIEntity entity)
        {
            // A UI entity can lose the listener between collection and Execute, and such entities
            // are skipped here.
            return entity.hasRotateBuildingCommandGroupEventListener;
        }
    
        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            foreach (var uiEntity in entities)
            {
                var localEntities = rotateBuildingCommandGroup.GetEntities();
                foreach(var entity in localEntities)
                {
                    // The id value is read from each command entity, so every entity in this group
                    // needs an Id component by the time a listener appears.
                    uiEntity.rotateBuildingCommandGroupEventListener.listener.RotateBuildingCommandAdded(entity.id.value, entity.rotateBuildingCommand);
                }
            }
        }
    }
}
