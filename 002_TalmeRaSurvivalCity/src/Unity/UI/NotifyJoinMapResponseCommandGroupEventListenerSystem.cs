/*
 * Gives a newly attached JoinMapResponse listener the JoinMapResponseCommand entities that already
 * exist, calling JoinMapResponseCommandAdded with each entity's id value and component. The
 * collector fires when a UI entity gains the listener component, and Filter drops entities that
 * lost it again before Execute ran.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyJoinMapResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;

        IGroup<CommandEntity> joinMapResponseCommandGroup;

        public NotifyJoinMapResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
            this.joinMapResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.JoinMapResponseCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.JoinMapResponseCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasJoinMapResponseCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (UIEntity e in entities)
            {
                // Only Added calls are replayed; nothing is sent for commands that were removed
                // before the listener was attached.
                var commandGroupEntities = this.joinMapResponseCommandGroup.GetEntities();
                for (int i = 0; i < commandGroupEntities.Length; ++i)
                {
                    var commandEntity = commandGroupEntities[i];
                    e.joinMapResponseCommandGroupEventListener.listener.JoinMapResponseCommandAdded(commandEntity.id.value, commandEntity.joinMapResponseCommand);
                }
            }
        }
    }
}
