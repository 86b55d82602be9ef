/*
 * Turns each newly added Damage entity into a health loss on its target. Misses are skipped. The
 * amount comes from the damage service, which sees both the damage entity and the target, and it
 * is subtracted from the target's health. Clamping and death are left to the systems registered
 * after this one in the health feature.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ApplyDamageToHealthSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        ICalculateDamageService calculateDamageService;

        public ApplyDamageToHealthSystem(CoreContext coreContext, ICalculateDamageService calculateDamageService) : base(coreContext)
        {
            context = coreContext;
            this.calculateDamageService = calculateDamageService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Damage
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Damage flagged as a miss never reaches health.
            return entity.hasDamage && !entity.isMiss;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var damagedUnit = context.GetEntityWithId(entity.damage.targetEntityId);
                // Nothing happens if the target id no longer resolves, the target has no Health,
                // or it is Invulnerable.
                if (damagedUnit != null && damagedUnit.hasHealth && !damagedUnit.isInvulnerable)
                {
                    float newDamage = calculateDamageService.CalculateDamage(entity, damagedUnit);
                    // No lower bound here: health 50 minus 70 damage becomes -20. ReplaceHealth is
                    // what lets later reactive systems see the change.
                    damagedUnit.ReplaceHealth(damagedUnit.health.value - newDamage);
                }
            }
        }
    }
}
