/*
 * Spawns a projectile through the factory for each entity that gained ShotFired. It passes the
 * shooter's position, its height or 0, the shot's target and instigator ids, and the shooter
 * entity itself.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ShotsFiredCreatesProjectileEntitySystem : ReactiveSystem<CoreEntity>
    {
        private readonly IProjectileFactory projectileFactory;
        readonly CoreContext coreContext;

        public ShotsFiredCreatesProjectileEntitySystem(CoreContext coreContext, IProjectileFactory projectileFactory) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.projectileFactory = projectileFactory;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ShotFired);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // No projectile is made unless the context has the Night component, so a shot fired at
            // any other time produces nothing here.
            return entity.hasShotFired && coreContext.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                projectileFactory.Create(coreContext, entity.transform.value.Position, entity.hasHeight ? entity.height.value : 0.0f,entity.shotFired.targetEntityId, entity.shotFired.instigatorEntityId, entity);
            }
        }
    }
}
