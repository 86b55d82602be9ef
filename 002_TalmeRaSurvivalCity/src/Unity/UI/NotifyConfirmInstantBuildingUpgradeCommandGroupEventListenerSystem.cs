/*
 * Replays existing instant building-upgrade confirmation commands to every UI entity that gains
 * the matching listener component, reporting each as added with its id value and command.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyConfirmInstantBuildingUpgradeCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;

        IGroup<CommandEntity> confirmInstantBuildingUpgradeCommandGroup;

        public NotifyConfirmInstantBuildingUpgradeCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;

            confirmInstantBuildingUpgradeCommandGroup = this.commandContext.GetGroup(CommandMatcher.ConfirmInstantBuildingUpgradeCommand);
        }

        /// <summary>
        /// Adding or replacing the listener component on a UI entity queues it for Execute.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ConfirmInstantBuildingUpgradeCommandGroupEventListener);
        }

        /// <summary>
        /// Skips entities that lost the listener after being collected.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasConfirmInstantBuildingUpgradeCommandGroupEventListener;
        }

        /// <summary>
        /// Listeners collected in one frame each get the full set of commands. With none pending,
        /// the reactive system does not call Execute.
        /// </summary>
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                var addedEntities = confirmInstantBuildingUpgradeCommandGroup.GetEntities();
                foreach (var addedEntity in addedEntities)
                {
                    entity.confirmInstantBuildingUpgradeCommandGroupEventListener.listener.ConfirmInstantBuildingUpgradeCommandAdded(addedEntity.id.value, addedEntity.confirmInstantBuildingUpgradeCommand);
                }
            }
        }
    }
}
