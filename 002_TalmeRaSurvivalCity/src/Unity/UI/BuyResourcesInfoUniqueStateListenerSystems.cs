/*
 * Groups the system that reports BuyResourcesInfo changes with the one that sends the current
 * value to each newly added listener.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class BuyResourcesInfoUniqueStateListenerSystems : Entitas.Systems {
        public BuyResourcesInfoUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2){
			Add(new NotifyBuyResourcesInfoUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallBuyResourcesInfoUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
