/*
 * Runs the projectile-to-hit copy of CriticalHit before the hit-to-damage copy. Hits marked in
 * this pass are therefore already critical when damage entities collected in the same pass read
 * them.
 */
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CritCriticalHitFeature : Feature
    {
        public CritCriticalHitFeature(CoreContext coreContext)
        {
            Add(new AddCriticalHitToProjectileHitOnCriticalHitProjectileSystem(coreContext));
            Add(new AddCriticalHitToDamageOnCriticalHitProjectileHitSystem(coreContext));
        }
    }
}
