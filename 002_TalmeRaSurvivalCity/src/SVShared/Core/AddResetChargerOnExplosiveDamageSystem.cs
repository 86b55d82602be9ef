/*
 * Resets any living charger that takes explosive damage, whatever phase it is in, by matching each
 * damage target id against the charger group.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddResetChargerOnExplosiveDamageSystem : ReactiveSystem<CoreEntity>
    {
        private readonly IGroup<CoreEntity> chargerGroup;

        public AddResetChargerOnExplosiveDamageSystem(CoreContext coreContext) : base(coreContext)
        {
            chargerGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Charger).NoneOf(CoreMatcher.Dead));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Damage);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Reading chargerGroup.count at execute time skips the whole batch when no living
            // charger exists.
            return entity.hasDamage 
                   && !entity.isMiss //Missed attacks have to be ignored or reaction happens without explosion.
                   && chargerGroup.count > 0;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                foreach (var charger in chargerGroup.GetEntities())
                {
                    // Both conditions must hold: the charger is the target, and the damage type is
                    // Explosive. Other damage types on the charger are ignored here.
                    if (entity.damage.targetEntityId == charger.id.value &&
                        entity.damage.value.damageType == DamageType.Explosive)
                    {
                        charger.isResetCharger = true;
                    }
                }
            }
        }
    }
}
