/*
 * Caps an entity's Ammo at its MaxAmmo whenever it holds both, checking again each time either
 * value is added or replaced.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ClampAmmoAtMaxSystem : ReactiveSystem<CoreEntity>
    {
        public ClampAmmoAtMaxSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.AllOf(
                    CoreMatcher.Ammo,
                    CoreMatcher.MaxAmmo
                )
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasAmmo && entity.hasMaxAmmo;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // This only ever lowers the amount: ammo 12 with a max of 10 becomes 10, while 8
                // stays 8. The Replace collects the entity again, but the next check finds 10
                // equal to the max and stops.
                if (entity.ammo.amount > entity.maxAmmo.amount)
                {
                    entity.ReplaceAmmo(entity.maxAmmo.amount);
                }
            }
        }
    }
}
