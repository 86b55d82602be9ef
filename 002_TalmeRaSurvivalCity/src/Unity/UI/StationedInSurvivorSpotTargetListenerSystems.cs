/*
 * Pairs the replay to newly created target listeners with the system that forwards later
 * stationing and unstationing, keyed by spot.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class StationedInSurvivorSpotTargetListenerSystems : Systems
    {
        public StationedInSurvivorSpotTargetListenerSystems(UIContext uiContext, CoreContext coreContext)
        {
            Add(new NotifyStationedInSurvivorSpotTargetListenerSystem(uiContext, coreContext));
            Add(new StationedInSurvivorSpotTargetListenerSystem(coreContext, uiContext));
        }
    }
}
