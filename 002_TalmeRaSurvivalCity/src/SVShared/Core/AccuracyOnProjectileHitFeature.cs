/*
 * For projectile hit entities, copies the three accuracy values unchanged from the owning
 * projectile, then rolls the projectile-hit accuracy on the hit; the roll runs last so it sees
 * values copied just before.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AccuracyOnProjectileHitFeature : Feature
    {
        public AccuracyOnProjectileHitFeature(
            CoreContext coreContext,
            IRandomNumberService randomNumberService
            )
        {
            Add(new AddAccuracyApplyDamageOnProjectileHitAddedSystem(coreContext));
            Add(new AddAccuracyProjectileOnProjectileHitAddedSystem(coreContext));
            Add(new AddAccuracyProjectileHitOnProjectileHitAddedSystem(coreContext));

            Add(new CalculateAccuracyOnAccuracyProjectileHitAddedToProjectileHitEntitySystem(coreContext, randomNumberService));
        }
    }
}
