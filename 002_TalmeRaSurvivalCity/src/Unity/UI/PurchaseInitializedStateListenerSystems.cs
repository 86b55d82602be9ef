/*
 * Bundles the purchase-initialized notifier with its initial-state caller, passing the target and
 * listener contexts in the order each constructor expects.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using UnityEngine;

    public class PurchaseInitializedStateListenerSystems : Systems {
        public PurchaseInitializedStateListenerSystems(global::UIContext uIContext, global::UIContext uiContext2) {
            Add(new NotifyPurchaseInitializedStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallPurchaseInitializedStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
