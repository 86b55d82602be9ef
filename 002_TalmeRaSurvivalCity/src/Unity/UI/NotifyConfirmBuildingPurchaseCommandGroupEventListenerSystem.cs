/*
 * Brings a newly registered building-purchase listener up to date by replaying, as added calls,
 * every command entity that already holds the purchase-confirmation command.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyConfirmBuildingPurchaseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;

        IGroup<CommandEntity> confirmBuildingPurchaseCommandGroup;

        public NotifyConfirmBuildingPurchaseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;

            confirmBuildingPurchaseCommandGroup = this.commandContext.GetGroup(CommandMatcher.ConfirmBuildingPurchaseCommand);
        }

        /// <summary>
        /// Fires when a UI entity gains the listener component. Replacing the component also fires,
        /// which replays the commands again.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ConfirmBuildingPurchaseCommandGroupEventListener);
        }

        /// <summary>
        /// Drops entities whose listener was removed between collection and execution.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasConfirmBuildingPurchaseCommandGroupEventListener;
        }

        /// <summary>
        /// Each collected listener receives every current command, so two new listeners and three
        /// commands give six calls.
        /// </summary>
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                var addedEntities = confirmBuildingPurchaseCommandGroup.GetEntities();
                foreach (var addedEntity in addedEntities)
                {
                    entity.confirmBuildingPurchaseCommandGroupEventListener.listener.ConfirmBuildingPurchaseCommandAdded(addedEntity.id.value, addedEntity.confirmBuildingPurchaseCommand);
                }
            }
        }
    }
}
