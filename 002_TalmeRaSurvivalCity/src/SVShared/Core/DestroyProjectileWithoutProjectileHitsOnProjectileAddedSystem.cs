/*
 * Flags a projectile for destruction as soon as its Projectile component is added, if no entity's
 * PartOfProjectile references its id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DestroyProjectileWithoutProjectileHitsOnProjectileAddedSystem : Entitas.ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        public DestroyProjectileWithoutProjectileHitsOnProjectileAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Projectile);
        }

        protected override bool Filter(CoreEntity entity) => entity.hasProjectile;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var projectileEntity in entities)
            {
                // Looks up hit entities through the PartOfProjectile index keyed by the
                // projectile's id. An empty result means no hit was attached to this projectile.
                var projectileHits = context.GetEntitiesWithPartOfProjectile(projectileEntity.id.value);

                if (projectileHits.Count == 0)
                {
                    projectileEntity.isDestroy = true;
                }
            }
        }
    }
}
