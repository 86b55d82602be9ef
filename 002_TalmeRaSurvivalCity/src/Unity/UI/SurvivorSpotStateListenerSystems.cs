/*
 * Groups the two survivor spot listener systems. The notify system reports spot changes and
 * removals, and the initialize system sends the current spot data when a listener registers.
 */
using TalmeRa.SurvivalCity.Unity.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    using TalmeRa.SurvivalCity.Unity.Core;
    using Entitas;

    public class SurvivorSpotStateListenerSystems : Systems
    {
        public SurvivorSpotStateListenerSystems(CoreContext coreContext, UIContext uiContext) : base()
        {
            base.Add(new NotifySurvivorSpotStateListenerOnChangeSystem(coreContext, uiContext));
            base.Add(new CallSurvivorSpotStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
