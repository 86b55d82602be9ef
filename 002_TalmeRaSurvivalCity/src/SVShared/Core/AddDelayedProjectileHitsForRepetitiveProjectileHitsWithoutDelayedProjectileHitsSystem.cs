/*
 * Turns each entity that gains a repetitive projectile hit while lacking a delayed projectile hit
 * into one that also carries a delayed projectile hit starting at the current tick. The repetitive
 * hit's projectile info, target, instigator and possible targets are copied over, and its delay
 * sets the end tick.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddDelayedProjectileHitsForRepetitiveProjectileHitsWithoutDelayedProjectileHitsSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;

        public AddDelayedProjectileHitsForRepetitiveProjectileHitsWithoutDelayedProjectileHitsSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.RepetitiveProjectileHit).NoneOf(CoreMatcher.DelayedProjectileHit));
        }

        protected override bool Filter(CoreEntity entity) => entity.hasRepetitiveProjectileHit && !entity.hasDelayedProjectileHit;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var projectile in entities)
            {
                var repetitiveProjectileHitComponent = projectile.repetitiveProjectileHit;
                // Start is the current tick and end is start plus delay. For example, at tick 100
                // with delay 30 the hit spans ticks 100 to 130. The tick is cast to int before the
                // add.
                projectile.AddDelayedProjectileHit(repetitiveProjectileHitComponent.projectileInfo, (int)coreContext.tick.CurrentTick, (int)coreContext.tick.CurrentTick + repetitiveProjectileHitComponent.delay, repetitiveProjectileHitComponent.targetEntityId, repetitiveProjectileHitComponent.instigatorEntityId, repetitiveProjectileHitComponent.possibleTargets);
            }
        }
    }
}
