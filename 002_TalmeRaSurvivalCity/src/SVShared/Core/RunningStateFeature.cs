/*
 * Registers the charger running-state systems in order. First comes reset handling, which clears
 * the running flag and countdown and flags the speed modifier for destruction. Then comes entry
 * into the running state and creation of its modifier. Last come the per-tick countdown and the
 * speed rescaling that reacts to it.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RunningStateFeature : Feature
    {
        public RunningStateFeature(CoreContext coreContext, MetaContext metaContext, IWalkSpeedStatService walkSpeedStatService)
        {
            Add(new RemoveRunningStateOnResetChargerSystem(coreContext));
            Add(new RemoveRemainingAccelerationToMaxSpeedTimeOnResetChargerSystem(coreContext));
            Add(new FlagEntitiesWithRunSpeedDependencyWithDestroyOnResetChargerSystem(coreContext));

            Add(new AddRunningStateToChargerOnZeroRemainingChargeTimeSystem(coreContext, metaContext));
            Add(new CreateWalkSpeedModifierOnRunningStateSystem(coreContext, walkSpeedStatService));

            // The countdown runs before the rescaling, so each tick's new value is applied in the
            // same frame.
            Add(new ReduceRemainingAccelerationToMaxSpeedTimeTickSystem(coreContext));
            Add(new IncreaseRunSpeedModifierForRemainingAccelerationToMaxSpeedTimeSystem(coreContext, metaContext, walkSpeedStatService));
        }
    }
}
