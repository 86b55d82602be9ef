/*
 * Bundles the reactive system that reports later mission-successful changes with the one that
 * sends the current state to newly added listeners.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class MissionSuccessfulStateListenerSystems : Entitas.Systems {
        public MissionSuccessfulStateListenerSystems (CoreContext coreContext, UIContext uiContext2) {
            Add (new NotifyMissionSuccessfulStateListenerOnChangeSystem (coreContext, uiContext2));
            Add (new CallMissionSuccessfulStateListenerInitializeSystem (uiContext2, coreContext));
        }
    }
}
