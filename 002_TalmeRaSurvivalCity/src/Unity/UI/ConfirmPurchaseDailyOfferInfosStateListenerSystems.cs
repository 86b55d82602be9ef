/*
 * Combines the per-entity ConfirmPurchaseDailyOfferInfos change notifier with the system that
 * gives new listeners the target's current data.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class ConfirmPurchaseDailyOfferInfosStateListenerSystems : Entitas.Systems {
        public ConfirmPurchaseDailyOfferInfosStateListenerSystems(UIContext uIContext, UIContext uiContext2){
			Add(new NotifyConfirmPurchaseDailyOfferInfosStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallConfirmPurchaseDailyOfferInfosStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
