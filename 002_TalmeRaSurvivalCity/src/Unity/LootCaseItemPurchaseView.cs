/*
 * Shows a loot case in a confirm-purchase dialog and reacts to the buy response.
 * InitializeListener records the UI listener entity, clears the views and subscribes to the loot
 * case info state. That state fills the template, rarity, cost and pick-count views and the
 * affordability flag. Purchase adds a response group listener and connects the cancel listener. A
 * response then fires the success trigger and disconnects the cancel listener.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class LootCaseItemPurchaseView : ItemPurchaseBaseView,
    IConfirmPurchaseLootCaseInfosStateListener,
    IBuyShopLootCaseResponseCommandGroupEventListener
    {
        public StringViews LootCaseTemplateIdViews,LootCaseRarityViews;
        public CostsViews LootCaseCostsViews;
        public IntViews LootCasePicksViews;

        public override void InitializeListener(UIEntityId identifier, UIEntity listener) {
            listenerEntityId = listener.id.value;
            ClearViews();
            listener.AddConfirmPurchaseLootCaseInfosStateListener(identifier, this);
        }

        public override void ClearViews()
        {
            LootCaseTemplateIdViews.Clear();
            LootCaseCostsViews.Clear();
            LootCaseRarityViews.Clear();
            LootCasePicksViews.Clear();
        }

        /// <summary>
        /// The response subscription is only added when the stored id still resolves to an entity.
        /// </summary>
        public override void Purchase()
        {
            var listenEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listenEntity != null) listenEntity.AddBuyShopLootCaseResponseCommandGroupEventListener(this);
            ConnectCancelListener();
            PurchaseStartedViews.Trigger();
        }

        public void ConfirmPurchaseLootCaseInfosChanged(TemplateId newTemplateId, RarityType newRarityType, Costs newCosts, int newPicks)
        {
            LootCaseTemplateIdViews.Value = newTemplateId.value;
            // Rarity is shown as the enum name.
            LootCaseRarityViews.Value = newRarityType.ToString();
            LootCaseCostsViews.Value = newCosts;
            LootCasePicksViews.Value = newPicks;
            SetHasEnoughCurrency(newCosts);
        }

        public void ConfirmPurchaseLootCaseInfosRemoved()
        {
        }

        /// <summary>
        /// Success fires before the cancel listener is detached.
        /// </summary>
        public void BuyShopLootCaseResponseCommandAdded(CommandEntityId entityId,
          BuyShopLootCaseResponseCommandComponent component)
        {
          PurchaseSuccessfulViews.Trigger();
          DisconnectCancelListener();
        }

        public void BuyShopLootCaseResponseCommandRemoved(CommandEntityId entityId, 
          BuyShopLootCaseResponseCommandComponent component)
        {
        }
    }
}
