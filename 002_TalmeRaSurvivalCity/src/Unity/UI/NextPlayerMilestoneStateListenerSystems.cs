/*
 * Bundles the next player milestone change notifier with the system that sends the current
 * milestone to listeners as they are added.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NextPlayerMilestoneStateListenerSystems : Entitas.Systems {

        public NextPlayerMilestoneStateListenerSystems (CoreContext coreContext, UIContext uiContext2) {
            Add (new NotifyNextPlayerMilestoneStateListenerOnChangeSystem (coreContext, uiContext2));
            Add (new CallNextPlayerMilestoneStateListenerInitializeSystem (uiContext2, coreContext));
        }
    }
}
