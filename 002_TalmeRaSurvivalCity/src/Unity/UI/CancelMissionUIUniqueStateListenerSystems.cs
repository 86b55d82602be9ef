/*
 * Combines the CancelMissionUI change notifier with the system giving new listeners the currently
 * set flag.
 */
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CancelMissionUIUniqueStateListenerSystems : Systems {
        public CancelMissionUIUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2){
			Add(new NotifyCancelMissionUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallCancelMissionUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
