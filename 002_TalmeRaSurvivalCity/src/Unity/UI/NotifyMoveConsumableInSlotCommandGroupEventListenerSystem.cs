/*
 * Replays the current MoveConsumableInSlotCommand entities to each UI entity that has just gained
 * a MoveConsumableInSlotCommandGroupEventListener, so late listeners still see commands that
 * already exist. The collector gathers those UI entities and Filter drops any that lost the
 * listener before Execute.
 */
using Entitas;
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyMoveConsumableInSlotCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CommandContext m_CommandContext;
        private IGroup<CommandEntity> m_MoveConsumableInSlotCommandGroup;

        public NotifyMoveConsumableInSlotCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext)
            : base(uiContext)
        {
            this.m_CommandContext = commandContext;
            this.m_MoveConsumableInSlotCommandGroup = m_CommandContext.GetGroup(CommandMatcher.MoveConsumableInSlotCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // The collector reacts when the listener component is added to a UI entity.
            return context.CreateCollector(UIMatcher.MoveConsumableInSlotCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            // A collected entity may have lost its listener before this system executes.
            return entity.hasMoveConsumableInSlotCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // The loop makes one Added call per command for each new listener; for example, 1
            // listener and 4 commands give 4 calls, and with no commands there are none.
            foreach (var e in entities) {
                var commandEntities = m_MoveConsumableInSlotCommandGroup.GetEntities();
                for (int i = 0, count = commandEntities.Length; i < count; ++i) {
                    var commandEntity = commandEntities[i];
                e.moveConsumableInSlotCommandGroupEventListener.listener.MoveConsumableInSlotCommandAdded(commandEntity.id.value, commandEntity.moveConsumableInSlotCommand);
                }
            }
        }
    }
}
