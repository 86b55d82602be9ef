/*
 * Groups the Projectile-stage crit systems. Three build crit components from the weapon's values,
 * and the CritProjectile roll runs after them so it sees the component added in the same pass.
 */
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CritOnProjectileFeature : Feature
    {
        public CritOnProjectileFeature(CoreContext coreContext, IRandomNumberService randomNumberService)
        {
            Add(new AddCritApplyDamageOnProjectileAddedSystem(coreContext));
            Add(new AddCritProjectileOnProjectileAddedSystem(coreContext));
            Add(new AddCritProjectileHitOnProjectileAddedSystem(coreContext));
            Add(new CalculateCriticalHitOnCritProjectileAddedToProjectileEntitySystem(coreContext, randomNumberService));
        }
    }
}
