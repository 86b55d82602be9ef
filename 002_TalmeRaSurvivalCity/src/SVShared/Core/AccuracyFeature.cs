/*
 * Runs the accuracy systems in the order added: stat values reach their targets first, then
 * accuracy values are set and rolled on projectiles, hits and damage, and only then are misses
 * passed down.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AccuracyFeature : Feature
    {
        public AccuracyFeature(
            CoreContext coreContext, 
            IRandomNumberService randomNumberService
        )
        {
            Add(new AccuracyStatFeature(coreContext));
            Add(new AccuracyOnProjectileFeature(coreContext, randomNumberService));
            Add(new AccuracyOnProjectileHitFeature(coreContext, randomNumberService));
            Add(new AccuracyOnDamageFeature(coreContext, randomNumberService));
            Add(new AccuracyMissFeature(coreContext));
        }
    }
}
