/*
 * Replays the current LoadNightCommand entities to each UI entity that has just gained a
 * LoadNightCommandGroupEventListener, so listeners created late still hear about existing
 * commands. The collector gathers those UI entities and Filter drops any that lost the listener
 * before Execute runs.
 */
using Entitas;
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyLoadNightCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CommandContext m_CommandContext;
        private IGroup<CommandEntity> m_LoadNightCommandGroup;

        public NotifyLoadNightCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext)
            : base(uiContext)
        {
            this.m_CommandContext = commandContext;
            this.m_LoadNightCommandGroup = m_CommandContext.GetGroup(CommandMatcher.LoadNightCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // The collector fires when the listener component is added to a UI entity.
            return context.CreateCollector(UIMatcher.LoadNightCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            // This drops entities that lost the listener between being collected and being
            // executed.
            return entity.hasLoadNightCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // Each new listener gets one Added call per command; for example, 2 listeners and 3
            // commands give 6 calls.
            foreach (var e in entities) {
                var commandEntities = m_LoadNightCommandGroup.GetEntities();
                for (int i = 0, count = commandEntities.Length; i < count; ++i) {
                    var commandEntity = commandEntities[i];
                e.loadNightCommandGroupEventListener.listener.LoadNightCommandAdded(commandEntity.id.value, commandEntity.loadNightCommand);
                }
            }
        }
    }
}
