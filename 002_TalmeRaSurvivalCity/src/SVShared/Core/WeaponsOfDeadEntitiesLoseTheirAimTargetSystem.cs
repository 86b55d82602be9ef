/*
 * Clears the aim target of the weapon held by any entity that becomes dead, leaving the weapon
 * itself and its owner link in place.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class WeaponsOfDeadEntitiesLoseTheirAimTargetSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public WeaponsOfDeadEntitiesLoseTheirAimTargetSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Dead);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Skips entities that lost Dead again before Execute.
            return entity.isDead;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // One lookup per dead entity finds the weapon it has equipped, if any; a dead
                // entity without a weapon, or a weapon without a target, is left alone.
                var weapon = context.GetEntityWithEquippedBy(entity.id.value);
                if (weapon != null && weapon.hasAimTarget)
                {
                    weapon.RemoveAimTarget();
                }
            }
        }
    }
}
