/*
 * For damage entities, copies the three accuracy values from the owning projectile hit, then rolls
 * the damage accuracy; the roll comes last so values copied in the same run are already collected.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AccuracyOnDamageFeature : Feature
    {
        public AccuracyOnDamageFeature(
            CoreContext coreContext, 
            IRandomNumberService randomNumberService
            )
        {
            Add(new AddAccuracyApplyDamageOnDamageAddedSystem(coreContext));
            Add(new AddAccuracyProjectileOnDamageAddedSystem(coreContext));
            Add(new AddAccuracyProjectileHitOnDamageAddedSystem(coreContext));

            Add(new CalculateAccuracyOnAccuracyDamageAddedToDamageEntitySystem(coreContext, randomNumberService));
        }
    }
}
