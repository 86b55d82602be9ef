/*
 * Bundles the purchase-failed notifier with its initial-state caller, passing the target and
 * listener contexts in the order each constructor expects.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using UnityEngine;

    public class PurchaseFailedStateListenerSystems : Systems {
        public PurchaseFailedStateListenerSystems(global::UIContext uIContext, global::UIContext uiContext2) {
            Add(new NotifyPurchaseFailedStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallPurchaseFailedStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
