/*
 * When a UI entity receives a LevelUpSurvivorCommandGroupEventListener, this reactive system
 * replays each existing LevelUpSurvivorCommand entity to it through LevelUpSurvivorCommandAdded.
 * The call passes the entity's id value and command component. Live changes after that point are
 * not handled here, and Filter skips entities whose listener was removed before Execute.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyLevelUpSurvivorCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;

        IGroup<CommandEntity> levelUpSurvivorCommandGroup;

        public NotifyLevelUpSurvivorCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
            this.levelUpSurvivorCommandGroup = this.commandContext.GetGroup(CommandMatcher.LevelUpSurvivorCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.LevelUpSurvivorCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasLevelUpSurvivorCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (UIEntity e in entities)
            {
                // With one new listener and four command entities present, four
                // LevelUpSurvivorCommandAdded calls are made in group array order.
                var commandGroupEntities = this.levelUpSurvivorCommandGroup.GetEntities();
                for (int i = 0; i < commandGroupEntities.Length; ++i)
                {
                    var commandEntity = commandGroupEntities[i];
                    e.levelUpSurvivorCommandGroupEventListener.listener.LevelUpSurvivorCommandAdded(commandEntity.id.value, commandEntity.levelUpSurvivorCommand);
                }
            }
        }
    }
}
