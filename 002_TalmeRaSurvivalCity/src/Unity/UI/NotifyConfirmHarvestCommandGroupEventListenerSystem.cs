/*
 * Catches a newly registered harvest listener up with harvest confirmation commands that already
 * exist, reporting each through the listener's added callback.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyConfirmHarvestCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;

        IGroup<CommandEntity> confirmHarvestCommandGroup;

        public NotifyConfirmHarvestCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;

            confirmHarvestCommandGroup = this.commandContext.GetGroup(CommandMatcher.ConfirmHarvestCommand);
        }

        /// <summary>
        /// Triggered by the listener component being added to, or replaced on, a UI entity.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ConfirmHarvestCommandGroupEventListener);
        }

        /// <summary>
        /// Guards against listeners removed after being collected.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasConfirmHarvestCommandGroupEventListener;
        }

        /// <summary>
        /// Only added calls are sent. With no current commands the inner loop does nothing, and the
        /// listener hears nothing until later changes.
        /// </summary>
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                var addedEntities = confirmHarvestCommandGroup.GetEntities();
                foreach (var addedEntity in addedEntities)
                {
                    entity.confirmHarvestCommandGroupEventListener.listener.ConfirmHarvestCommandAdded(addedEntity.id.value, addedEntity.confirmHarvestCommand);
                }
            }
        }
    }
}
