/*
 * Groups the start-mission-info notifier, which handles later changes, with the initializer that
 * informs newly registered listeners. The contexts are swapped for the initializer to match the
 * order of its parameters.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class StartMissionInfoUniqueStateListenerSystems : Systems
    {
        public StartMissionInfoUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2) 
        {
	        Add(new NotifyStartMissionInfoUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
	        Add(new CallStartMissionInfoUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
