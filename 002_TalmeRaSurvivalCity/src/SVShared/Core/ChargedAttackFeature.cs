/*
 * Clears ChargedAttack on reset before any new delayed shot can set it again within the same pass.
 */
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChargedAttackFeature : Feature
    {
        public ChargedAttackFeature(CoreContext coreContext)
        {
            Add(new RemoveChargedAttackOnResetChargerSystem(coreContext));
            Add(new AddChargedAttackForDelayedShotFiredInChargedStateSystem(coreContext));
        }
    }
}
