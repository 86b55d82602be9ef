/*
 * Copies the crit-damage chance and multiplier from a projectile hit onto each damage entity that
 * belongs to it, as soon as the damage entity gains its Damage component. This lets the crit roll
 * run on the damage entity itself.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddCritApplyDamageOnDamageAddedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public AddCritApplyDamageOnDamageAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Damage);
        }

        /// <summary>
        /// Entities that already carry CritDamage are skipped, because AddCritDamage on an entity
        /// that has the component would throw in Entitas. Entities with no projectile-hit link have
        /// nothing to copy from.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return 
                entity.hasDamage
                && !entity.hasCritDamage
                && entity.hasPartOfProjectileHit
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileHitEntity = context.GetEntityWithId(entity.partOfProjectileHit.projectileHitId);

                // A hit that was deleted, or never received CritDamage, leaves the damage entity
                // without the component, so no roll happens for it.
                if (projectileHitEntity != null && projectileHitEntity.hasCritDamage)
                {
                    entity.AddCritDamage(projectileHitEntity.critDamage.chance, projectileHitEntity.critDamage.multiplier);
                }
            }
        }
    }
}
