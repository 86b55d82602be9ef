/*
 * Wraps the single system that pushes recovery-rate stat values onto their targets, so it can be
 * added as one unit.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AdrenalineRecoveryRateStatFeature : Feature
    {
        public AdrenalineRecoveryRateStatFeature(CoreContext coreContext)
        {
            Add(new AdrenalineRecoveryRateStatChangedSystem(coreContext));
        }
    }
}
