/*
 * Records a killer on units that have just become Dead. It looks up the Damage entities indexed
 * under the dead unit's id and takes the first one whose instigator id still resolves to an
 * entity. That instigator's id is stored as KilledBy.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddKilledByToDeadUnitsSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public AddKilledByToDeadUnitsSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Dead
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Units that already have KilledBy are skipped, so AddKilledBy is never called twice
            // on one entity.
            return entity.isUnit && entity.isDead && !entity.hasKilledBy;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                // Damage entities keyed by this unit's id.
                var damages = context.GetEntitiesWithDamage(entity.id.value);

                foreach (var damage in damages)
                {
                    CoreEntity instigatorEntity = context.GetEntityWithId(damage.damage.instigatorEntityId);
                    // Instigators that no longer exist are passed over. If none resolves, the unit
                    // gets no KilledBy at all.
                    if(instigatorEntity != null)
                    {
                        entity.AddKilledBy(instigatorEntity.id.value);
                        // Which instigator counts as first depends on the order the index returns
                        // the damage entities in.
                        break; //first instigator is enough for now
                    }
                }
            }
        }
    }
}
