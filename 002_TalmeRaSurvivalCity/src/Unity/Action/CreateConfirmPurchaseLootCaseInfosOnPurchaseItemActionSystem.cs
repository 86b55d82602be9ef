/*
 * Fills the confirm-purchase info entity with loot case details when a purchase action for a loot
 * case arrives, reading them from the UI entity the action refers to.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateConfirmPurchaseLootCaseInfosOnPurchaseItemActionSystem : ReactiveSystem<ActionEntity>
    {
        private UIContext uiContext;
        
        public CreateConfirmPurchaseLootCaseInfosOnPurchaseItemActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.PurchaseItemAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Like its daily offer and gold package siblings, this system shares the purchase
            // trigger and selects its item type here. It also requires the info entity created
            // earlier in the feature.
            return entity.isActive && entity.hasPurchaseItemAction && 
                   entity.purchaseItemAction.itemType == ConfirmPurchaseItemType.LootCase && 
                   uiContext.hasConfirmPurchaseUIInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (ActionEntity entity in entities)
            {
                UIEntity lootCaseEntity = uiContext.GetEntityWithId(entity.purchaseItemAction.itemUIEntityId);
                // Template id, rarity, costs and picks each come from a separate component on the
                // loot case UI entity. The template id is later passed on by the loot case
                // purchase system.
                uiContext.confirmPurchaseUIInfoEntity.AddConfirmPurchaseLootCaseInfos(
                    lootCaseEntity.shopLootCase.templateId, lootCaseEntity.shopLootCaseRarity.value,
                    lootCaseEntity.shopLootCaseCosts.value, lootCaseEntity.shopLootCasePicks.value);
            }
        }
    }
}
