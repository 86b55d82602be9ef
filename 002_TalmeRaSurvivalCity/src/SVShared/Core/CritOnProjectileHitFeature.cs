/*
 * Groups the ProjectileHit-stage crit systems. Three copy crit components from the projectile onto
 * each hit, then the CritProjectileHit roll runs last, so a freshly copied component is rolled in
 * the same pass.
 */
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CritOnProjectileHitFeature : Feature
    {
        public CritOnProjectileHitFeature(CoreContext coreContext, IRandomNumberService randomNumberService)
        {
            Add(new AddCritApplyDamageOnProjectileHitAddedSystem(coreContext));
            Add(new AddCritProjectileOnProjectileHitAddedSystem(coreContext));
            Add(new AddCritProjectileHitOnProjectileHitAddedSystem(coreContext));
            Add(new CalculateCriticalHitOnCritProjectileHitAddedToProjectileHitEntitySystem(coreContext, randomNumberService));
        }
    }
}
