/*
 * Groups the two speed-stat listener systems: change and removal notification, and a push of the
 * current value when a listener registers. The owner drives both through this group.
 */
using TalmeRa.SurvivalCity.Unity.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    using TalmeRa.SurvivalCity.Unity.Core;
    using TalmeRa.SurvivalCity.SVShared;
    using Entitas;

    public class SurvivorSpeedStatStateListenerSystems :  Systems
    {
        public SurvivorSpeedStatStateListenerSystems(CoreContext coreContext, UIContext uiContext) : base()
        {
            base.Add(new NotifySurvivorSpeedStatStateListenerOnChangeSystem(coreContext, uiContext));
            base.Add(new CallSurvivorSpeedStatStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
