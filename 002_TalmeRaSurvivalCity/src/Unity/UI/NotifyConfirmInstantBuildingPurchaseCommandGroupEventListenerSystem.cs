/*
 * Sends each instant building-purchase command that already exists to a UI listener as soon as
 * that listener is registered, through its added callback. This way, commands from before and
 * after registration reach the listener alike.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyConfirmInstantBuildingPurchaseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;

        /// <summary>
        /// Matched by the command component only, looked up once in the constructor and kept
        /// current by Entitas.
        /// </summary>
        IGroup<CommandEntity> confirmInstantBuildingPurchaseCommandGroup;

        public NotifyConfirmInstantBuildingPurchaseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;

            confirmInstantBuildingPurchaseCommandGroup = this.commandContext.GetGroup(CommandMatcher.ConfirmInstantBuildingPurchaseCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ConfirmInstantBuildingPurchaseCommandGroupEventListener);
        }

        /// <summary>
        /// Keeps only entities that still hold the listener when Execute runs.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasConfirmInstantBuildingPurchaseCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Fetched inside the loop, so each listener sees the group as it is at that
                // moment.
                var addedEntities = confirmInstantBuildingPurchaseCommandGroup.GetEntities();
                foreach (var addedEntity in addedEntities)
                {
                    entity.confirmInstantBuildingPurchaseCommandGroupEventListener.listener.ConfirmInstantBuildingPurchaseCommandAdded(addedEntity.id.value, addedEntity.confirmInstantBuildingPurchaseCommand);
                }
            }
        }
    }
}
