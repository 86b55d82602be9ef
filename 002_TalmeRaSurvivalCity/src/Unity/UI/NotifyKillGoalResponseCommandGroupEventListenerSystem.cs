/*
 * Catches up a UI entity that has just gained a KillGoalResponseCommandGroupEventListener on every
 * existing KillGoalResponseCommand entity. It calls KillGoalResponseCommandAdded once per entity
 * with the id value and the response component. The reactive collector on the UI context decides
 * which entities to process, and Filter confirms that the listener is still attached.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyKillGoalResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;

        IGroup<CommandEntity> killGoalResponseCommandGroup;

        public NotifyKillGoalResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
            this.killGoalResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.KillGoalResponseCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.KillGoalResponseCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasKillGoalResponseCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (UIEntity e in entities)
            {
                // The whole command group is walked for each collected listener, so the number of
                // calls is listeners times commands.
                var commandGroupEntities = this.killGoalResponseCommandGroup.GetEntities();
                for (int i = 0; i < commandGroupEntities.Length; ++i)
                {
                    var commandEntity = commandGroupEntities[i];
                    e.killGoalResponseCommandGroupEventListener.listener.KillGoalResponseCommandAdded(commandEntity.id.value, commandEntity.killGoalResponseCommand);
                }
            }
        }
    }
}
