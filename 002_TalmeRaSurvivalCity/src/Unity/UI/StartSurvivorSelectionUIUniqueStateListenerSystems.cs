/*
 * Combines the change-driven notifier for the survivor-selection flag with the initializer that
 * informs listeners as they register. Both systems read listeners from uiContext2 and the flag
 * from uIContext.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class StartSurvivorSelectionUIUniqueStateListenerSystems : Systems
    {
        public StartSurvivorSelectionUIUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2) 
        {
	        Add(new NotifyStartSurvivorSelectionUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
	        Add(new CallStartSurvivorSelectionUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
