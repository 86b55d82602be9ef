/*
 * Runs the damage-bonus stat update first so weapons hold current values. DamageBonus is then
 * copied from weapon to projectile, projectile to hit, and hit to damage, in that order.
 */
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DamageBonusFeature : Feature
    {
        public DamageBonusFeature(CoreContext coreContext)
        {
            Add(new DamageBonusStatFeature(coreContext));
            Add(new AddDamageBonusOnProjectileAddedSystem(coreContext));
            Add(new AddDamageBonusOnProjectileHitAddedSystem(coreContext));
            Add(new AddDamageBonusOnDamageAddedSystem(coreContext));
        }
    }
}
