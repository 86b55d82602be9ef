using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyJoinMapCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;

        IGroup<CommandEntity> joinMapCommandGroup;

        public NotifyJoinMapCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
            this.joinMapCommandGroup = this.commandContext.GetGroup(CommandMatcher.JoinMapCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.JoinMapCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasJoinMapCommandGroupEventListener;
        }

        /// <summary>
        /// Sends existing JoinMapCommand entities to newly attached UI listeners, so a listener
        /// that appears after commands exist still hears about each one. Collection is triggered by
        /// UI entities gaining a JoinMapCommandGroupEventListener. Each surviving entity then
        /// receives one JoinMapCommandAdded call per command entity, carrying only the id value.
        /// </summary>
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (UIEntity e in entities)
            {
                // Fetched per listener: three collected listeners and two existing commands give
                // six calls.
                var commandGroupEntities = this.joinMapCommandGroup.GetEntities();
                for (int i = 0; i < commandGroupEntities.Length; ++i)
                {
                    var commandEntity = commandGroupEntities[i];
                    e.joinMapCommandGroupEventListener.listener.JoinMapCommandAdded(commandEntity.id.value);
                }
            }
        }
    }
}
