/*
 * Replays existing RemoveCompletedMissionCommand entities to a UI listener once that listener is
 * attached. The reactive base collects UI entities that gained a
 * RemoveCompletedMissionCommandGroupEventListener. On the next Execute, each such entity gets one
 * Added call per command entity present at that moment.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{

    public class NotifyRemoveCompletedMissionCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CommandContext commandContext;
        private IGroup<CommandEntity> removeCompletedMissionCommandGroup;


        public NotifyRemoveCompletedMissionCommandGroupEventListenerSystem(
            UIContext uiContext,
            CommandContext commandContext
        ) : base(uiContext)
        {
            //resolve dependencies(context, services, ..)
            this.commandContext = commandContext;
            this.removeCompletedMissionCommandGroup = this.commandContext.GetGroup(CommandMatcher.RemoveCompletedMissionCommand);
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // Collects only on the listener being added, so the replay runs per newly attached
            // listener rather than every frame.
            return context.CreateCollector(UIMatcher.RemoveCompletedMissionCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {   
            // Skips entities whose listener was removed between collection and Execute.
            return entity.hasRemoveCompletedMissionCommandGroupEventListener;
        }
        
        protected override void Execute(
            List<UIEntity> entities
        )
        {
            foreach (var entity in entities)
            {
                // With no command entities the listener gets no calls.
                var commandEntities = this.removeCompletedMissionCommandGroup.GetEntities();
                foreach (var commandEntity in commandEntities)
                {
                    entity.removeCompletedMissionCommandGroupEventListener.listener.RemoveCompletedMissionCommandAdded(
                        commandEntity.id.value, commandEntity.removeCompletedMissionCommand);
                }
            }
        }
    }
}
