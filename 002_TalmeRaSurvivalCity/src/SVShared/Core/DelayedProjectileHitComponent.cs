/*
 * Core component describing a pending projectile hit between two int ticks, naming its target,
 * instigator and the target types it may hit.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateEventListener][GenerateStateListener]
    public class DelayedProjectileHitComponent : IComponent
    {
        public ProjectileInfo projectileInfo;
        public int startTick;
        public int endTick;
        public CoreEntityId targetEntityId;
        public CoreEntityId instigatorEntityId;
        public DamageTargetType possibleTargets;
    }
}
