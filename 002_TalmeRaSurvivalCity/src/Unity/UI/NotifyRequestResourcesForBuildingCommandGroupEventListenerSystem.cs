/*
 * Replays current RequestResourcesForBuildingCommand entities to a UI entity as soon as it gains a
 * RequestResourcesForBuildingCommandGroupEventListener. Collected listeners are handled on the
 * next Execute. Each gets one Added call per existing command entity, carrying that entity's id
 * value and command component.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{

    public class NotifyRequestResourcesForBuildingCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CommandContext commandContext;
        private IGroup<CommandEntity> requestResourcesForBuildingCommandGroup;


        public NotifyRequestResourcesForBuildingCommandGroupEventListenerSystem(
            UIContext uiContext,
            CommandContext commandContext
        ) : base(uiContext)
        {
            //resolve dependencies(context, services, ..)
            this.commandContext = commandContext;
            this.requestResourcesForBuildingCommandGroup = this.commandContext.GetGroup(CommandMatcher.RequestResourcesForBuildingCommand);
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // Triggers on the listener being attached, not on commands changing.
            return context.CreateCollector(UIMatcher.RequestResourcesForBuildingCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {   
            // Drops entities whose listener was removed after they were collected.
            return entity.hasRequestResourcesForBuildingCommandGroupEventListener;
        }
        
        protected override void Execute(
            List<UIEntity> entities
        )
        {
            foreach (var entity in entities)
            {
                // With no command entities in the group, the listener receives nothing.
                var commandEntities = this.requestResourcesForBuildingCommandGroup.GetEntities();
                foreach (var commandEntity in commandEntities)
                {
                    entity.requestResourcesForBuildingCommandGroupEventListener.listener.RequestResourcesForBuildingCommandAdded(
                        commandEntity.id.value, commandEntity.requestResourcesForBuildingCommand);
                }
            }
        }
    }
}
