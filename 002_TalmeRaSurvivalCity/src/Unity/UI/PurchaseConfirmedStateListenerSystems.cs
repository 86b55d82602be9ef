/*
 * Bundles the confirmed-flag notifier with its initial-state caller, passing the target and
 * listener contexts in the order each constructor expects.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using UnityEngine;

    public class PurchaseConfirmedStateListenerSystems : Systems {
        public PurchaseConfirmedStateListenerSystems(global::UIContext uIContext, global::UIContext uiContext2) {
            Add(new NotifyPurchaseConfirmedStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallPurchaseConfirmedStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
