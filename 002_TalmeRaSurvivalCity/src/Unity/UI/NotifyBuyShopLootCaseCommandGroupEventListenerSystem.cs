/*
 * Brings newly registered UI listeners up to date with existing BuyShopLootCaseCommand entities. A
 * UI entity that gains a BuyShopLootCaseCommandGroupEventListener is collected. On the next
 * Execute, that listener receives one Added call for every command entity in the group at that
 * time.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class NotifyBuyShopLootCaseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {

        readonly CommandContext commandContext;
        readonly IGroup<CommandEntity> buyShopLootCaseCommandGroup;

        public NotifyBuyShopLootCaseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            // The matcher is the command component only, while Execute also reads entity.id.
            buyShopLootCaseCommandGroup = this.commandContext.GetGroup(CommandMatcher.BuyShopLootCaseCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.BuyShopLootCaseCommandGroupEventListener);
        }

        /// <summary>
        /// Drops collected entities that lost the listener component before Execute ran.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasBuyShopLootCaseCommandGroupEventListener;
        }

        /// <summary>
        /// Calls equal the number of new listeners times the number of commands; for example, three
        /// listeners and two commands make six calls.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                var entitiesWithBuyShopLootCaseCommand = buyShopLootCaseCommandGroup.GetEntities();
                for (int i = 0, entitiesWithBuyShopLootCaseCommandLength = entitiesWithBuyShopLootCaseCommand.Length; i < entitiesWithBuyShopLootCaseCommandLength; i++) {
                    var entity = entitiesWithBuyShopLootCaseCommand[i];
                    e.buyShopLootCaseCommandGroupEventListener.listener.BuyShopLootCaseCommandAdded(entity.id.value, entity.buyShopLootCaseCommand);
                }
            }
        }
    }
}
