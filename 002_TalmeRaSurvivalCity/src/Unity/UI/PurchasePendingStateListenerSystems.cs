/*
 * Bundles the pending-flag notifier with its initial-state caller, passing the target and listener
 * contexts in the order each constructor expects.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using UnityEngine;

    public class PurchasePendingStateListenerSystems : Systems {
        public PurchasePendingStateListenerSystems(global::UIContext uIContext, global::UIContext uiContext2) {
            Add(new NotifyPurchasePendingStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallPurchasePendingStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
