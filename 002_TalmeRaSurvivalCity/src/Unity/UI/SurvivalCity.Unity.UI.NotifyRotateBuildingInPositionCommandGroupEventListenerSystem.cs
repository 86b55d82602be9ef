/*
 * Replays the rotate-building-in-position commands already in the command context to each UI
 * listener as it is attached. The system triggers on UI entities gaining the matching listener
 * component. For each of them it iterates the command group obtained in the constructor and calls
 * the listener's added callback with the command's id value and its component, so listeners
 * attached after commands were created are caught up.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    //----------------------------------------------------------
    // This file is auto-generated. Do not the change this file.
    //----------------------------------------------------------


    public class NotifyRotateBuildingInPositionCommandGroupEventListenerSystem : Entitas.ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;
        /// <summary>
        /// Entitas keeps this group in step with the command context, so Execute reads its current
        /// members and needs no refresh.
        /// </summary>
        Entitas.IGroup<CommandEntity> rotateBuildingInPositionCommandGroup;

    
        public NotifyRotateBuildingInPositionCommandGroupEventListenerSystem(
        UIContext uiContext,
        CommandContext commandContext
        )
        :base(uiContext)
        {
            this.commandContext = commandContext;
            this.rotateBuildingInPositionCommandGroup = this.commandContext.GetGroup(CommandMatcher.RotateBuildingInPositionCommand);
        }
    
        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context)
        {
            return Entitas.CollectorContextExtension.CreateCollector(context, UIMatcher.RotateBuildingInPositionCommandGroupEventListener);
        }
    
        protected override bool Filter(UIEntity entity)
        {
            // Entities collected earlier may have lost the listener before Execute runs; they are
            // filtered out here.
            return entity.hasRotateBuildingInPositionCommandGroupEventListener;
        }
    
        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            foreach (var uiEntity in entities)
            {
                var localEntities = rotateBuildingInPositionCommandGroup.GetEntities();
                foreach(var entity in localEntities)
                {
                    // Each command's Id component is read here, so commands in this group must
                    // carry one when a listener is attached.
                    uiEntity.rotateBuildingInPositionCommandGroupEventListener.listener.RotateBuildingInPositionCommandAdded(entity.id.value, entity.rotateBuildingInPositionCommand);
                }
            }
        }
    }
}
