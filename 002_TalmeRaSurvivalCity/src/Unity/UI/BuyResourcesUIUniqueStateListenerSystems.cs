/*
 * Pairs the system reporting BuyResourcesUI flag changes with the one that tells a new listener
 * about a flag that is already set.
 */
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class BuyResourcesUIUniqueStateListenerSystems : Systems {
        public BuyResourcesUIUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2){
			Add(new NotifyBuyResourcesUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallBuyResourcesUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
