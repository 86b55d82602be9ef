/*
 * Replays current RemoveSurvivorCommand entities to each UI entity that has just gained a
 * RemoveSurvivorCommandGroupEventListener. The collector picks up newly attached listeners.
 * Execute then calls Added once per existing command entity, using that entity's id value and
 * command component.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{

    public class NotifyRemoveSurvivorCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CommandContext commandContext;
        private IGroup<CommandEntity> removeSurvivorCommandGroup;


        public NotifyRemoveSurvivorCommandGroupEventListenerSystem(
            UIContext uiContext,
            CommandContext commandContext
        ) : base(uiContext)
        {
            //resolve dependencies(context, services, ..)
            this.commandContext = commandContext;
            this.removeSurvivorCommandGroup = this.commandContext.GetGroup(CommandMatcher.RemoveSurvivorCommand);
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // Triggers on the listener component being added, not on command changes.
            return context.CreateCollector(UIMatcher.RemoveSurvivorCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {   
            // Guards against the listener having been removed before Execute runs.
            return entity.hasRemoveSurvivorCommandGroupEventListener;
        }
        
        protected override void Execute(
            List<UIEntity> entities
        )
        {
            foreach (var entity in entities)
            {
                // An empty command group means no calls for this listener.
                var commandEntities = this.removeSurvivorCommandGroup.GetEntities();
                foreach (var commandEntity in commandEntities)
                {
                    entity.removeSurvivorCommandGroupEventListener.listener.RemoveSurvivorCommandAdded(
                        commandEntity.id.value, commandEntity.removeSurvivorCommand);
                }
            }
        }
    }
}
