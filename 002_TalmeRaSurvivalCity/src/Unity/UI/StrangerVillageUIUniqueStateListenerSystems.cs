/*
 * Adds the stranger-village notifier and then its initializer. Both take the flag from uIContext
 * and the listeners from uiContext2, despite the different argument order.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class StrangerVillageUIUniqueStateListenerSystems : Systems
    {
        public StrangerVillageUIUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2) 
        {
	        Add(new NotifyStrangerVillageUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
	        Add(new CallStrangerVillageUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
