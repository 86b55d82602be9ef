/*
 * Bundles the night change notifier with the system that sends the current night id to newly added
 * listeners, run in Add order.
 */
using TalmeRa.SurvivalCity.Unity;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NightUniqueStateListenerSystems : Entitas.Systems
    {
        public NightUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyNightUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallNightUniqueStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
