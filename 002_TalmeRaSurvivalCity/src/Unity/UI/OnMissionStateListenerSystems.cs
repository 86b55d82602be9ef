/*
 * Bundles the mission assignment change notifier with the system that sends the current mission id
 * to newly added listeners.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class OnMissionStateListenerSystems : Entitas.Systems {

        public OnMissionStateListenerSystems (CoreContext coreContext, UIContext uiContext2) {
            Add (new NotifyOnMissionStateListenerOnChangeSystem (coreContext, uiContext2));
            Add (new CallOnMissionStateListenerInitializeSystem (uiContext2, coreContext));
        }
    }
}
