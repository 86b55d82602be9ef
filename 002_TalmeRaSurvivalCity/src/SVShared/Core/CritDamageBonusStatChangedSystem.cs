/*
 * Pushes a crit-damage-bonus stat's value onto the entity the stat targets, as its
 * CritDamageBonus. Projectile systems later multiply crit multipliers by that value when a
 * projectile is created.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CritDamageBonusStatChangedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public CritDamageBonusStatChangedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        /// <summary>
        /// The collector fires when an entity comes to have both Stat and CritDamageBonusStat, and
        /// also when either is replaced, because Entitas reports a replace to Added collectors.
        /// </summary>
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.
                CreateCollector(
                    CoreMatcher.AllOf(
                        CoreMatcher.Stat,
                        CoreMatcher.CritDamageBonusStat
                    )
                )
            ;
        }

        protected override bool Filter(CoreEntity entity)
        {
            return 
                entity.hasStat
                && entity.hasCritDamageBonusStat
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The target id comes from the stat entity. If no entity has that id, the new
                // value is dropped.
                var targetEntity = context.GetEntityWithId(entity.critDamageBonusStat.target);

                if (targetEntity != null)
                {
                    // Replace both adds the component when it is missing and overwrites it when
                    // present. For example, a Stat value of 1.3 sets the target's CritDamageBonus
                    // to 1.3, with no accumulation.
                    targetEntity.ReplaceCritDamageBonus(entity.stat.value);
                }
            }
        }
    }
}
