/*
 * Joins the change notifier over the first context with the initial-call system, whose contexts
 * are passed in swapped order.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class ConfirmPurchaseGoldPackageInfosStateListenerSystems : Entitas.Systems {
        public ConfirmPurchaseGoldPackageInfosStateListenerSystems(UIContext uIContext, UIContext uiContext2){
			Add(new NotifyConfirmPurchaseGoldPackageInfosStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallConfirmPurchaseGoldPackageInfosStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
