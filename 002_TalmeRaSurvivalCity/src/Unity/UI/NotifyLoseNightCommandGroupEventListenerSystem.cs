/*
 * Replays the current LoseNightCommand entities to each UI entity that has just gained a
 * LoseNightCommandGroupEventListener, so a listener created late still learns of commands that
 * already exist. Filter skips UI entities that lost the listener before Execute runs.
 */
using Entitas;
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyLoseNightCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CommandContext m_CommandContext;
        private IGroup<CommandEntity> m_LoseNightCommandGroup;

        public NotifyLoseNightCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext)
            : base(uiContext)
        {
            this.m_CommandContext = commandContext;
            this.m_LoseNightCommandGroup = m_CommandContext.GetGroup(CommandMatcher.LoseNightCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // The collector gathers UI entities when the listener component is added to them.
            return context.CreateCollector(UIMatcher.LoseNightCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            // This drops collected entities that no longer have the listener.
            return entity.hasLoseNightCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // Only the id is passed. For example, 2 new listeners and 3 commands give 6 calls, and
            // with no commands there are none.
            foreach (var e in entities) {
                var commandEntities = m_LoseNightCommandGroup.GetEntities();
                for (int i = 0, count = commandEntities.Length; i < count; ++i) {
                    var commandEntity = commandEntities[i];
                e.loseNightCommandGroupEventListener.listener.LoseNightCommandAdded(commandEntity.id.value);
                }
            }
        }
    }
}
