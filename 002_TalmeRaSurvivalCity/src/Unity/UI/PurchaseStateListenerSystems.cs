/*
 * Bundles the purchase notifier with its initial-state caller, passing the target and listener
 * contexts in the order each constructor expects.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using UnityEngine;

    public class PurchaseStateListenerSystems : Systems {
        public PurchaseStateListenerSystems(global::UIContext uIContext, global::UIContext uiContext2) {
            Add(new NotifyPurchaseStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallPurchaseStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
