/*
 * Combines the notifier that reports stationed-spot changes by target id with the system that
 * pushes the current spot to each new listener.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class StationedInSurvivorSpotStateListenerSystems : Systems
    {
        public StationedInSurvivorSpotStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyStationedInSurvivorSpotStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallStationedInSurvivorSpotStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
