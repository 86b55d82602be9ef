/*
 * Bundles the morning change notifier with the system that sends the current morning flag to
 * listeners as they are added.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class MorningUniqueStateListenerSystems : Entitas.Systems {
        public MorningUniqueStateListenerSystems (CoreContext coreContext, UIContext uiContext2) {
            Add (new NotifyMorningUniqueStateListenerOnChangeSystem (coreContext, uiContext2));
            Add (new CallMorningUniqueStateListenerInitializeSystem (uiContext2, coreContext));
        }
    }
}
