/*
 * Replays the current LevelUpSurvivorResponseCommand entities to each UI entity that has just
 * gained a LevelUpSurvivorResponseCommandGroupEventListener, so a listener created after commands
 * exist still learns of them. The collector gathers those UI entities, and Filter drops any that
 * lost the listener before Execute runs.
 */
using Entitas;
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyLevelUpSurvivorResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CommandContext m_CommandContext;
        private IGroup<CommandEntity> m_LevelUpSurvivorResponseCommandGroup;

        public NotifyLevelUpSurvivorResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext)
            : base(uiContext)
        {
            this.m_CommandContext = commandContext;
            this.m_LevelUpSurvivorResponseCommandGroup = m_CommandContext.GetGroup(CommandMatcher.LevelUpSurvivorResponseCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // The collector reacts when the listener component is added to a UI entity.
            return context.CreateCollector(UIMatcher.LevelUpSurvivorResponseCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            // An entity collected earlier may have lost its listener before this system runs.
            return entity.hasLevelUpSurvivorResponseCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // With N new listeners and M commands there are N×M calls; for example, 2 listeners
            // and 3 commands give 6. With no commands, no call is made.
            foreach (var e in entities) {
                var commandEntities = m_LevelUpSurvivorResponseCommandGroup.GetEntities();
                for (int i = 0, count = commandEntities.Length; i < count; ++i) {
                    var commandEntity = commandEntities[i];
                e.levelUpSurvivorResponseCommandGroupEventListener.listener.LevelUpSurvivorResponseCommandAdded(commandEntity.id.value, commandEntity.levelUpSurvivorResponseCommand);
                }
            }
        }
    }
}
