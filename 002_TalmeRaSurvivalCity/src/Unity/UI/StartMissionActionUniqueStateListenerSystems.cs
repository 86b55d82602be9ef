/*
 * Bundles the mission-action notifier, which forwards later changes, with the initializer that
 * gives newly added listeners the current mission id. Both systems read state from uIContext and
 * listeners from uiContext2.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class StartMissionActionUniqueStateListenerSystems : Systems
    {
        public StartMissionActionUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2) 
        {
	        Add(new NotifyStartMissionActionUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
	        Add(new CallStartMissionActionUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
