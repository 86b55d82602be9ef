/*
 * Replays the current MoveEntityCommand entities to each UI entity that has just gained a
 * MoveEntityCommandGroupEventListener, so a listener created late still hears about existing
 * commands. Filter drops UI entities that lost the listener before Execute runs.
 */
using Entitas;
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyMoveEntityCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CommandContext m_CommandContext;
        private IGroup<CommandEntity> m_MoveEntityCommandGroup;

        public NotifyMoveEntityCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext)
            : base(uiContext)
        {
            this.m_CommandContext = commandContext;
            this.m_MoveEntityCommandGroup = m_CommandContext.GetGroup(CommandMatcher.MoveEntityCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // The collector gathers UI entities when the listener component is added to them.
            return context.CreateCollector(UIMatcher.MoveEntityCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            // This skips entities whose listener was removed after they were collected.
            return entity.hasMoveEntityCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // The loop makes N×M Added calls; for example, 2 listeners and 3 commands give 6, and
            // with no commands there are none.
            foreach (var e in entities) {
                var commandEntities = m_MoveEntityCommandGroup.GetEntities();
                for (int i = 0, count = commandEntities.Length; i < count; ++i) {
                    var commandEntity = commandEntities[i];
                e.moveEntityCommandGroupEventListener.listener.MoveEntityCommandAdded(commandEntity.id.value, commandEntity.moveEntityCommand);
                }
            }
        }
    }
}
