/*
 * Passes live building-purchase confirmation commands to UI listeners. Initialize subscribes to
 * the group of command entities holding both an id and the purchase-confirmation command, and
 * TearDown unsubscribes. While subscribed, an entity joining the group calls
 * ConfirmBuildingPurchaseCommandAdded on every registered listener, and an entity leaving calls
 * ConfirmBuildingPurchaseCommandRemoved, each with the id value and the command component.
 * Listeners that register after commands already exist get those through the notify system added
 * alongside this one.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConfirmBuildingPurchaseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        /// <summary>
        /// Held so TearDown can fetch the same command group and remove the handlers.
        /// </summary>
        CommandContext commandContext;

        IGroup<UIEntity> confirmBuildingPurchaseCommandGroupEventListenerGroup;

        public ConfirmBuildingPurchaseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;

            confirmBuildingPurchaseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.ConfirmBuildingPurchaseCommandGroupEventListener);
        }

        /// <summary>
        /// One of the two matched components was removed and is passed in; the other is still on
        /// the entity, so the handler reads it from there. A component replacement arrives as this
        /// call with the old component, followed by an added call with the new one.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            ConfirmBuildingPurchaseCommandComponent removedConfirmBuildingPurchaseCommandComponent = component as ConfirmBuildingPurchaseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (removedConfirmBuildingPurchaseCommandComponent == null)
            {
                removedConfirmBuildingPurchaseCommandComponent = entity.confirmBuildingPurchaseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            foreach (var confirmBuildingPurchaseCommandGroupEventListenerEntity in confirmBuildingPurchaseCommandGroupEventListenerGroup.GetEntities())
            {
                confirmBuildingPurchaseCommandGroupEventListenerEntity.confirmBuildingPurchaseCommandGroupEventListener.listener.ConfirmBuildingPurchaseCommandRemoved(idComponent.value, removedConfirmBuildingPurchaseCommandComponent);
            }
        }

        /// <summary>
        /// The incoming component is the one whose addition completed the match. For example, if
        /// the command is added to an entity that already has an id, the cast succeeds and the id
        /// comes from the entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            ConfirmBuildingPurchaseCommandComponent removedConfirmBuildingPurchaseCommandComponent = component as ConfirmBuildingPurchaseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (removedConfirmBuildingPurchaseCommandComponent == null)
            {
                removedConfirmBuildingPurchaseCommandComponent = entity.confirmBuildingPurchaseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            foreach (var confirmBuildingPurchaseCommandGroupEventListenerEntity in confirmBuildingPurchaseCommandGroupEventListenerGroup.GetEntities())
            {
                confirmBuildingPurchaseCommandGroupEventListenerEntity.confirmBuildingPurchaseCommandGroupEventListener.listener.ConfirmBuildingPurchaseCommandAdded(idComponent.value, removedConfirmBuildingPurchaseCommandComponent);
            }
        }

        public void Initialize()
        {
            var defaultGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ConfirmBuildingPurchaseCommand));
            defaultGroup.OnEntityAdded += Group_OnEntityAdded;
            defaultGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            var defaultGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ConfirmBuildingPurchaseCommand));
            defaultGroup.OnEntityAdded -= Group_OnEntityAdded;
            defaultGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
