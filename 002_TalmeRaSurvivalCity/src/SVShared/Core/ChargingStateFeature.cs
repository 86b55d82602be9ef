/*
 * Runs the charging-phase systems in order: reset cleanup, starting a charge, the per-tick
 * countdown, and ending the charge at zero.
 */
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChargingStateFeature : Feature
    {
        public ChargingStateFeature(CoreContext coreContext, MetaContext metaContext)
        {
            Add(new RemoveChargingStateOnResetChargerSystem(coreContext));
            Add(new RemoveRemainingChargeTimeOnResetChargerSystem(coreContext));
            // Runs after the reset removals, so a charger reset while charging restarts on the
            // same tick if it is still walking and not stunned, running or charged.
            Add(new AddChargingStateToWalkingChargerTickSystem(coreContext, metaContext));
            // Runs right after the start system, so a fresh charge is already decremented once in
            // the tick that began it.
            Add(new ReduceRemainingChargeTimeForWalkingChargerTickSystem(coreContext));
            Add(new RemoveChargingStateOnZeroRemainingChargeTimeSystem(coreContext));
        }
    }
}
