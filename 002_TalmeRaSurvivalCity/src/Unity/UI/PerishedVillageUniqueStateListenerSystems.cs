/*
 * Adds the perished village change notifier and the system that reports the current flag to new
 * listeners, as a single unit.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class PerishedVillageUniqueStateListenerSystems : Systems
    {
        public PerishedVillageUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyPerishedVillageUniqueStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallPerishedVillageUniqueStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
