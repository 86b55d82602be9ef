/*
 * Replays the current NewMercenaryResponseCommand entities to each UI entity that has just gained
 * a NewMercenaryResponseCommandGroupEventListener, so listeners created late still learn of
 * commands that already exist. The collector gathers those UI entities and Filter drops any that
 * lost the listener before Execute.
 */
using Entitas;
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyNewMercenaryResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CommandContext m_CommandContext;
        private IGroup<CommandEntity> m_NewMercenaryResponseCommandGroup;

        public NotifyNewMercenaryResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext)
            : base(uiContext)
        {
            this.m_CommandContext = commandContext;
            this.m_NewMercenaryResponseCommandGroup = m_CommandContext.GetGroup(CommandMatcher.NewMercenaryResponseCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // The collector reacts when the listener component is added to a UI entity.
            return context.CreateCollector(UIMatcher.NewMercenaryResponseCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            // A collected entity may have lost its listener before this system runs.
            return entity.hasNewMercenaryResponseCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // Each new listener gets one Added call per command; for example, 3 listeners and 2
            // commands give 6 calls, and with no commands there are none.
            foreach (var e in entities) {
                var commandEntities = m_NewMercenaryResponseCommandGroup.GetEntities();
                for (int i = 0, count = commandEntities.Length; i < count; ++i) {
                    var commandEntity = commandEntities[i];
                e.newMercenaryResponseCommandGroupEventListener.listener.NewMercenaryResponseCommandAdded(commandEntity.id.value, commandEntity.newMercenaryResponseCommand);
                }
            }
        }
    }
}
