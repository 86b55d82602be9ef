/*
 * Bundles the spot state listener systems: a reactive notifier for additions and removals of the
 * value, and an initialize system for listeners as they register.
 */
using TalmeRa.SurvivalCity.Unity.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    using TalmeRa.SurvivalCity.Unity.Core;
    using Entitas;

    public class SurvivorSpotStateStateListenerSystems : Systems
    {
        public SurvivorSpotStateStateListenerSystems(CoreContext coreContext, UIContext uiContext) : base()
        {
            base.Add(new NotifySurvivorSpotStateStateListenerOnChangeSystem(coreContext, uiContext));
            base.Add(new CallSurvivorSpotStateStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
