/*
 * Sends existing BuyShopLootCaseResponseCommand entities to UI listeners that have just been
 * attached. A UI entity gaining a BuyShopLootCaseResponseCommandGroupEventListener is queued by
 * the collector. Execute then calls Added on its listener once for each command entity currently
 * in the group.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class NotifyBuyShopLootCaseResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {

        readonly CommandContext commandContext;
        readonly IGroup<CommandEntity> buyShopLootCaseResponseCommandGroup;

        public NotifyBuyShopLootCaseResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            // A live group on the command component alone. Execute reads the entities' Id too, so
            // each matched entity must have one.
            buyShopLootCaseResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.BuyShopLootCaseResponseCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.BuyShopLootCaseResponseCommandGroupEventListener);
        }

        /// <summary>
        /// The entity may have lost its listener after being collected; such entities are skipped.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasBuyShopLootCaseResponseCommandGroupEventListener;
        }

        /// <summary>
        /// Each collected listener walks the whole current group. Two listeners and four commands
        /// give eight Added calls.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                var entitiesWithBuyShopLootCaseResponseCommand = buyShopLootCaseResponseCommandGroup.GetEntities();
                for (int i = 0, entitiesWithBuyShopLootCaseResponseCommandLength = entitiesWithBuyShopLootCaseResponseCommand.Length; i < entitiesWithBuyShopLootCaseResponseCommandLength; i++) {
                    var entity = entitiesWithBuyShopLootCaseResponseCommand[i];
                    e.buyShopLootCaseResponseCommandGroupEventListener.listener.BuyShopLootCaseResponseCommandAdded(entity.id.value, entity.buyShopLootCaseResponseCommand);
                }
            }
        }
    }
}
