/*
 * Orders the whole crit pipeline. Stat features run first so weapon bonuses are current. The
 * projectile, hit and damage stages follow in chain order, and the CriticalHit copying runs last.
 */
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CritFeature : Feature
    {
        public CritFeature(CoreContext coreContext, IRandomNumberService randomNumberService)
        {
            Add(new CritChanceStatFeature(coreContext));
            Add(new CritDamageBonusStatFeature(coreContext));
            Add(new CritOnProjectileFeature(coreContext, randomNumberService));
            Add(new CritOnProjectileHitFeature(coreContext, randomNumberService));
            Add(new CritApplyDamageFeature(coreContext, randomNumberService));
            Add(new CritCriticalHitFeature(coreContext));
        }
    }
}
