/*
 * Writes a damage-bonus stat's value onto the entity the stat targets as its DamageBonus.
 * Projectiles fired afterwards copy that DamageBonus from the weapon.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DamageBonusStatChangedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public DamageBonusStatChangedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        /// <summary>
        /// The collector fires when an entity gains both Stat and DamageBonusStat, and again
        /// whenever one of them is replaced, so every recomputed stat value is pushed.
        /// </summary>
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.
                CreateCollector(
                    CoreMatcher.AllOf(
                        CoreMatcher.Stat,
                        CoreMatcher.DamageBonusStat
                    )
                )
            ;
        }

        protected override bool Filter(CoreEntity entity)
        {
            return 
                entity.hasStat
                && entity.hasDamageBonusStat
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // If the target id no longer resolves to an entity, the update is skipped.
                var targetEntity = context.GetEntityWithId(entity.damageBonusStat.target);

                if (targetEntity != null)
                {
                    // The target's DamageBonus is overwritten, not summed. A Stat value of 10 sets
                    // it to exactly 10, whatever it held before.
                    targetEntity.ReplaceDamageBonus(entity.stat.value);
                }
            }
        }
    }
}
