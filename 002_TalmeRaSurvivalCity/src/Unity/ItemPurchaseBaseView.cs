/*
 * Shared base for purchase confirmation views. Subclasses store the listener entity id and start a
 * purchase. This base supplies the cancel path, which listens to buy-currency info on that entity
 * and treats any change as a cancellation, plus the affordability flag.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity {
  public abstract class ItemPurchaseBaseView : MonoBehaviour, IBuyCurrencyInfoUniqueStateListener {
    public TriggerViews PurchaseStartedViews, PurchaseSuccessfulViews, PurchaseCancelledViews;
    public BoolViews HasEnoughCurrencyViews;

    /// <summary>
    /// Set by subclasses in InitializeListener and reset to Empty on disable; every entity lookup
    /// here uses it.
    /// </summary>
    protected UIEntityId listenerEntityId;

    public abstract void InitializeListener(UIEntityId identifier, UIEntity listener);
    public abstract void ClearViews();
    public abstract void Purchase();

    protected virtual void ConnectCancelListener()
    {
      var listenEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
      // Replace keeps a repeated purchase from throwing when the listener is already attached.
      if (listenEntity != null) listenEntity.ReplaceBuyCurrencyInfoUniqueStateListener(this);
    }

    protected virtual void DisconnectCancelListener()
    {
      var listenEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
      // The has-check makes disconnecting harmless when nothing is connected.
      if (listenEntity != null && listenEntity.hasBuyCurrencyInfoUniqueStateListener) listenEntity.RemoveBuyCurrencyInfoUniqueStateListener();
    }

    protected void SetHasEnoughCurrency(Costs itemCosts) {
      HasEnoughCurrencyViews.Value = Singletons.CurrenciesAndResourcesService.CanAfford(itemCosts);
    }

    private void OnDisable()
    {
      // After disable, lookups find no entity, so connect and disconnect do nothing until
      // InitializeListener runs again.
      listenerEntityId = UIEntityId.Empty;
    }

    /// <summary>
    /// A change in required currency while a purchase is pending fires the cancel trigger and then
    /// detaches, so only the first change counts.
    /// </summary>
    public void BuyCurrencyInfoChanged(CurrencyConfig newRequiredCurrency)
    {
        PurchaseCancelledViews.Trigger();
        DisconnectCancelListener();
    }

    public void BuyCurrencyInfoRemoved()
    {
    }
  }
}
