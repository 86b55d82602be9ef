/*
 * Bundles the spot attack range multiplier listener systems. The reactive one reports additions
 * and removals of the multiplier, and the initialize one hands each registering listener the value
 * already stored.
 */
using TalmeRa.SurvivalCity.Unity.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    using TalmeRa.SurvivalCity.Unity.Core;
    using TalmeRa.SurvivalCity.SVShared;
    using Entitas;

    public class SurvivorSpotAttackRangeMultiplierStateListenerSystems :  Systems
    {
        public SurvivorSpotAttackRangeMultiplierStateListenerSystems(CoreContext coreContext, UIContext uiContext) : base()
        {
            base.Add(new NotifySurvivorSpotAttackRangeMultiplierStateListenerOnChangeSystem(coreContext, uiContext));
            base.Add(new CallSurvivorSpotAttackRangeMultiplierStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
