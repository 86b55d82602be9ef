/*
 * Bundles the initializing-flag notifier with its initial-state caller, passing the target and
 * listener contexts in the order each constructor expects.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using UnityEngine;

    public class PurchaseInitializingStateListenerSystems : Systems {
        public PurchaseInitializingStateListenerSystems(global::UIContext uIContext, global::UIContext uiContext2) {
            Add(new NotifyPurchaseInitializingStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallPurchaseInitializingStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
