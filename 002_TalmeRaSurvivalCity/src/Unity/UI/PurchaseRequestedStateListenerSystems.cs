/*
 * Bundles the requested-flag notifier with CallPurchaseRequestedStateListenerInitializeSystem,
 * passing the same two contexts in swapped order to the second.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using UnityEngine;

    public class PurchaseRequestedStateListenerSystems : Systems {
        public PurchaseRequestedStateListenerSystems(global::UIContext uIContext, global::UIContext uiContext2) {
            Add(new NotifyPurchaseRequestedStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallPurchaseRequestedStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
