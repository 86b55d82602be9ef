/*
 * For projectile entities, takes the three accuracy values from the firing weapon, each plus the
 * weapon's Accuracy when present, then rolls the projectile accuracy last so values added just
 * before are included.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AccuracyOnProjectileFeature : Feature
    {
        public AccuracyOnProjectileFeature(
            CoreContext coreContext, 
            IRandomNumberService randomNumberService
            )
        {
            Add(new AddAccuracyApplyDamageOnProjectileAddedSystem(coreContext));
            Add(new AddAccuracyProjectileOnProjectileAddedSystem(coreContext));
            Add(new AddAccuracyProjectileHitOnProjectileAddedSystem(coreContext));

            Add(new CalculateAccuracyOnAccuracyProjectileAddedToProjectileEntitySystem(coreContext, randomNumberService));
        }
    }
}
