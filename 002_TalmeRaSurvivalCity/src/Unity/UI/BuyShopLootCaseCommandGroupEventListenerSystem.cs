/*
 * Reports BuyShopLootCaseCommand entities entering and leaving the command context's
 * Id-plus-command group to UI listeners. The handlers are hooked to the group's events in
 * Initialize and unhooked in TearDown. In between, each event loops over the UI entities holding a
 * BuyShopLootCaseCommandGroupEventListener and calls Added or Removed with the command's id value
 * and component. Calls happen inside the change that triggered them.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using TalmeRa.SurvivalCity.SVShared.Command;
    using TalmeRa.SurvivalCity.Unity.UI;

    public class BuyShopLootCaseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {

        readonly CommandContext commandContext;
        /// <summary>
        /// A live group of listener-holding UI entities, consulted anew on each event.
        /// </summary>
        readonly IGroup<UIEntity> buyShopLootCaseCommandGroupEventListenerGroup;

        public BuyShopLootCaseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
            buyShopLootCaseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.BuyShopLootCaseCommandGroupEventListener);
        }

        /// <summary>
        /// The argument is the component whose removal took the entity out of the group, either the
        /// command or the Id. The code uses it for that part and reads the other part from the
        /// entity, which still has it.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var removedComponent = component as BuyShopLootCaseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (removedComponent == null) {
                removedComponent = entity.buyShopLootCaseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }

            foreach (var e in buyShopLootCaseCommandGroupEventListenerGroup.GetEntities()) {
                e.buyShopLootCaseCommandGroupEventListener.listener.BuyShopLootCaseCommandRemoved(idComponent.value, removedComponent);
            }
        }

        /// <summary>
        /// The argument is the component whose addition completed the Id-plus-command pair.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var componentInstance = component as BuyShopLootCaseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;

            if (componentInstance == null) {
                componentInstance = entity.buyShopLootCaseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }

            foreach (var e in buyShopLootCaseCommandGroupEventListenerGroup.GetEntities()) {
                e.buyShopLootCaseCommandGroupEventListener.listener.BuyShopLootCaseCommandAdded(idComponent.value, componentInstance);
            }
        }

        /// <summary>
        /// Only later group changes are reported. Entities already in the group when this runs
        /// trigger no calls from this system.
        /// </summary>
        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                CommandMatcher.Id,
                CommandMatcher.BuyShopLootCaseCommand
            ));

            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// An equal matcher gives back the cached group, so the handlers are removed from the
        /// events they were added to.
        /// </summary>
        public void TearDown() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                CommandMatcher.Id,
                CommandMatcher.BuyShopLootCaseCommand
            ));

            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
