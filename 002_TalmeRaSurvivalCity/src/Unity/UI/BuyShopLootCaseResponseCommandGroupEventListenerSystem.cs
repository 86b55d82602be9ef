/*
 * Pushes BuyShopLootCaseResponseCommand changes from the command context to the UI. Initialize
 * subscribes to the group of command entities that hold both an Id and that command. Each time one
 * joins or leaves, every UI entity with a BuyShopLootCaseResponseCommandGroupEventListener gets
 * Added or Removed with the id value and command component. TearDown ends the subscription.
 * Without listener entities, nothing is called.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using TalmeRa.SurvivalCity.SVShared.Command;
    using TalmeRa.SurvivalCity.Unity.UI;

    public class BuyShopLootCaseResponseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {

        readonly CommandContext commandContext;
        /// <summary>
        /// UI entities that receive the calls. The group is live, so it always holds the current
        /// listeners.
        /// </summary>
        readonly IGroup<UIEntity> buyShopLootCaseResponseCommandGroupEventListenerGroup;

        public BuyShopLootCaseResponseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
            buyShopLootCaseResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.BuyShopLootCaseResponseCommandGroupEventListener);
        }

        /// <summary>
        /// Either the command or the Id was removed. The removed one is only available from the
        /// argument, so the cast decides which part comes from the argument and which from the
        /// entity.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var removedComponent = component as BuyShopLootCaseResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (removedComponent == null) {
                removedComponent = entity.buyShopLootCaseResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }

            foreach (var e in buyShopLootCaseResponseCommandGroupEventListenerGroup.GetEntities()) {
                e.buyShopLootCaseResponseCommandGroupEventListener.listener.BuyShopLootCaseResponseCommandRemoved(idComponent.value, removedComponent);
            }
        }

        /// <summary>
        /// Mirrors the removal case: the newly added component comes from the argument, and the one
        /// already present comes from the entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var componentInstance = component as BuyShopLootCaseResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (componentInstance == null) {
                componentInstance = entity.buyShopLootCaseResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }

            foreach (var e in buyShopLootCaseResponseCommandGroupEventListenerGroup.GetEntities()) {
                e.buyShopLootCaseResponseCommandGroupEventListener.listener.BuyShopLootCaseResponseCommandAdded(idComponent.value, componentInstance);
            }
        }

        /// <summary>
        /// An entity enters this group only once it has both components, so neither lookup in the
        /// handlers lacks a value.
        /// </summary>
        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                CommandMatcher.Id,
                CommandMatcher.BuyShopLootCaseResponseCommand
            ));

            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// The same matcher retrieves the same cached group, so the -= removes the exact handlers
        /// attached in Initialize.
        /// </summary>
        public void TearDown() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                CommandMatcher.Id,
                CommandMatcher.BuyShopLootCaseResponseCommand
            ));

            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
