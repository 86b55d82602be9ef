/*
 * Forwards instant building-purchase confirmation commands to UI listeners while they enter and
 * leave the group of command entities holding both an id and that command. Initialize must run
 * before any events are delivered, and TearDown detaches the same handlers. Every event reaches
 * each listener currently registered, with the command's id value and component. A destroyed
 * command entity produces one removed call, when its first matching component goes.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConfirmInstantBuildingPurchaseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        CommandContext commandContext;

        /// <summary>
        /// Listener entities on the UI side; the group stays current, so later registrations are
        /// covered.
        /// </summary>
        IGroup<UIEntity> confirmInstantBuildingPurchaseCommandGroupEventListenerGroup;

        public ConfirmInstantBuildingPurchaseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;

            confirmInstantBuildingPurchaseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.ConfirmInstantBuildingPurchaseCommandGroupEventListener);
        }

        /// <summary>
        /// If the command itself was removed, the cast holds it and the id is read from the entity.
        /// If the id was removed, the cast yields null, so the command is read from the entity and
        /// the id from the argument.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            ConfirmInstantBuildingPurchaseCommandComponent removedConfirmInstantBuildingPurchaseCommandComponent = component as ConfirmInstantBuildingPurchaseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (removedConfirmInstantBuildingPurchaseCommandComponent == null)
            {
                removedConfirmInstantBuildingPurchaseCommandComponent = entity.confirmInstantBuildingPurchaseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            foreach (var confirmInstantBuildingPurchaseCommandGroupEventListenerEntity in confirmInstantBuildingPurchaseCommandGroupEventListenerGroup.GetEntities())
            {
                confirmInstantBuildingPurchaseCommandGroupEventListenerEntity.confirmInstantBuildingPurchaseCommandGroupEventListener.listener.ConfirmInstantBuildingPurchaseCommandRemoved(idComponent.value, removedConfirmInstantBuildingPurchaseCommandComponent);
            }
        }

        /// <summary>
        /// Mirrors the removal handler: the component that completed the match is the argument, and
        /// the other one is taken from the entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            ConfirmInstantBuildingPurchaseCommandComponent removedConfirmInstantBuildingPurchaseCommandComponent = component as ConfirmInstantBuildingPurchaseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (removedConfirmInstantBuildingPurchaseCommandComponent == null)
            {
                removedConfirmInstantBuildingPurchaseCommandComponent = entity.confirmInstantBuildingPurchaseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            foreach (var confirmInstantBuildingPurchaseCommandGroupEventListenerEntity in confirmInstantBuildingPurchaseCommandGroupEventListenerGroup.GetEntities())
            {
                confirmInstantBuildingPurchaseCommandGroupEventListenerEntity.confirmInstantBuildingPurchaseCommandGroupEventListener.listener.ConfirmInstantBuildingPurchaseCommandAdded(idComponent.value, removedConfirmInstantBuildingPurchaseCommandComponent);
            }
        }

        public void Initialize()
        {
            // The subscription is made once per call, so a second Initialize without TearDown
            // would attach the handlers twice and double each notification.
            var defaultGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ConfirmInstantBuildingPurchaseCommand));
            defaultGroup.OnEntityAdded += Group_OnEntityAdded;
            defaultGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // An equal matcher returns the group cached by Entitas, so the handlers come off the
            // instance they were added to.
            var defaultGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ConfirmInstantBuildingPurchaseCommand));
            defaultGroup.OnEntityAdded -= Group_OnEntityAdded;
            defaultGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
