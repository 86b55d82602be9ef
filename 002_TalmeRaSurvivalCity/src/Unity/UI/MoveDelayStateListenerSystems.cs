/*
 * Bundles the move delay change notifier with the system that sends the current delay to newly
 * added listeners.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class MoveDelayStateListenerSystems : Entitas.Systems {

        public MoveDelayStateListenerSystems (CoreContext coreContext, UIContext uiContext2) {
            Add (new NotifyMoveDelayStateListenerOnChangeSystem (coreContext, uiContext2));
            Add (new CallMoveDelayStateListenerInitializeSystem (uiContext2, coreContext));
        }
    }
}
