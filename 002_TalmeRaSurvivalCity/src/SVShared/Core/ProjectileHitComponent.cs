/*
 * Core component describing a hit's area of effect, target, instigator, damage, allowed targets
 * and projectile template, with group event and state listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateGroupEventListener][GenerateStateListener]
    public class ProjectileHitComponent : IComponent
    {
        public float areaOfEffect;
        public CoreEntityId targetEntityId;
        public CoreEntityId instigatorEntityId;
        public DamageInfo damage;
        public DamageTargetType possibleTargets;
        public TemplateId projectileTemplateId;
    }
}
