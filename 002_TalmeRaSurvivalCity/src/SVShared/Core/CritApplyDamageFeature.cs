/*
 * Groups the Damage-stage crit systems. Three copy crit components from the projectile hit, then
 * the CritDamage roll runs last, so CritDamage copied in this pass is rolled in the same pass.
 */
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CritApplyDamageFeature : Feature
    {
        public CritApplyDamageFeature(CoreContext coreContext, IRandomNumberService randomNumberService)
        {
            Add(new AddCritApplyDamageOnDamageAddedSystem(coreContext));
            Add(new AddCritProjectileOnDamageAddedSystem(coreContext));
            Add(new AddCritProjectileHitOnDamageAddedSystem(coreContext));
            Add(new CalculateCriticalHitOnCritDamageAddedToDamageEntitySystem(coreContext, randomNumberService));
        }
    }
}
