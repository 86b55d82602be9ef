/*
 * Turns delayed projectile hits into real ones once their end tick arrives. The Tick trigger only
 * makes the system run when the tick changes. The collected entities are ignored, and every entity
 * holding a DelayedProjectileHit is scanned instead.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CreateProjectileHitsForExpiredDelayedProjectileHitsSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly IGroup<CoreEntity> group;

        public CreateProjectileHitsForExpiredDelayedProjectileHitsSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            group = coreContext.GetGroup(CoreMatcher.DelayedProjectileHit);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // A snapshot array is iterated, so removing the component, which drops the entity out
            // of the group, doesn't disturb the loop.
            var entitiesArray = group.GetEntities();
            var tick = coreContext.tick.CurrentTick;

            foreach (var entity in entitiesArray)
            {
                var delayedHit = entity.delayedProjectileHit;
                // A hit created at tick 10 with delay 15 ends at 25 and converts on the first pass
                // where the current tick is 25 or later.
                if (delayedHit.endTick <= tick)
                {
                    // The component is kept in a local, removed, and the ProjectileHit is then
                    // built from that local; the new component is what the damage system collects.
                    entity.RemoveDelayedProjectileHit();
                    entity.AddProjectileHit(delayedHit.projectileInfo.areaOfEffect, delayedHit.targetEntityId, delayedHit.instigatorEntityId, delayedHit.projectileInfo.damageInfo, delayedHit.possibleTargets, delayedHit.projectileInfo.projectileTemplateId);
                }
            }
        }
    }
}
