/*
 * Like the delayed hit component, but with one integer delay instead of a start and end tick.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class RepetitiveProjectileHitComponent : IComponent
    {
        public ProjectileInfo projectileInfo;
        public int delay;
        public CoreEntityId targetEntityId;
        public CoreEntityId instigatorEntityId;
        public DamageTargetType possibleTargets;
    }
}
