/*
 * Catches up a newly attached UI listener on every rotate-building-with-changed-position command
 * that already exists. The reactive trigger is a UI entity gaining the listener component. For
 * each triggered entity the system iterates the command group built in the constructor and calls
 * the listener's added callback once per command, with the id value and the command component.
 * With an empty group the listener gets no calls, and later changes come only from the companion
 * system that subscribes to group events.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    //----------------------------------------------------------
    // This file is auto-generated. Do not the change this file.
    //----------------------------------------------------------


    public class NotifyRotateBuildingWithChangedPositionCommandGroupEventListenerSystem : Entitas.ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;
        /// <summary>
        /// Obtained once; the context keeps it current, so no re-query is needed in Execute.
        /// </summary>
        Entitas.IGroup<CommandEntity> rotateBuildingWithChangedPositionCommandGroup;

    
        public NotifyRotateBuildingWithChangedPositionCommandGroupEventListenerSystem(
        UIContext uiContext,
        CommandContext commandContext
        )
        :base(uiContext)
        {
            this.commandContext = commandContext;
            this.rotateBuildingWithChangedPositionCommandGroup = this.commandContext.GetGroup(CommandMatcher.RotateBuildingWithChangedPositionCommand);
        }
    
        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context)
        {
            return Entitas.CollectorContextExtension.CreateCollector(context, UIMatcher.RotateBuildingWithChangedPositionCommandGroupEventListener);
        }
    
        protected override bool Filter(UIEntity entity)
        {
            // Drops entities whose listener was removed after they were collected.
            return entity.hasRotateBuildingWithChangedPositionCommandGroupEventListener;
        }
    
        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            foreach (var uiEntity in entities)
            {
                var localEntities = rotateBuildingWithChangedPositionCommandGroup.GetEntities();
                foreach(var entity in localEntities)
                {
                    // The Id component of each command is read, so commands here need an Id when a
                    // listener is attached.
                    uiEntity.rotateBuildingWithChangedPositionCommandGroupEventListener.listener.RotateBuildingWithChangedPositionCommandAdded(entity.id.value, entity.rotateBuildingWithChangedPositionCommand);
                }
            }
        }
    }
}
