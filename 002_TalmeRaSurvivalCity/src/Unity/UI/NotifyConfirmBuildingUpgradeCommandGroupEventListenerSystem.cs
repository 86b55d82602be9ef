/*
 * Replays existing building-upgrade confirmation commands to each UI entity that newly receives an
 * upgrade listener, so it does not miss commands added before it registered.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyConfirmBuildingUpgradeCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;

        IGroup<CommandEntity> confirmBuildingUpgradeCommandGroup;

        public NotifyConfirmBuildingUpgradeCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;

            confirmBuildingUpgradeCommandGroup = this.commandContext.GetGroup(CommandMatcher.ConfirmBuildingUpgradeCommand);
        }

        /// <summary>
        /// Collects UI entities on which the listener component is added or replaced.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ConfirmBuildingUpgradeCommandGroupEventListener);
        }

        /// <summary>
        /// A collected entity may have lost its listener before Execute; such entities are skipped.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasConfirmBuildingUpgradeCommandGroupEventListener;
        }

        /// <summary>
        /// Calls run per listener over a fresh snapshot of the command group, so one listener and
        /// four commands yield four added calls.
        /// </summary>
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                var addedEntities = confirmBuildingUpgradeCommandGroup.GetEntities();
                foreach (var addedEntity in addedEntities)
                {
                    entity.confirmBuildingUpgradeCommandGroupEventListener.listener.ConfirmBuildingUpgradeCommandAdded(addedEntity.id.value, addedEntity.confirmBuildingUpgradeCommand);
                }
            }
        }
    }
}
