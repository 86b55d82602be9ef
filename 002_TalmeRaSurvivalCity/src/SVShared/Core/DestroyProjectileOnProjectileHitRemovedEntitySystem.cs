/*
 * Whenever a PartOfProjectile component is removed from any entity, scans every projectile. It
 * flags for destruction each one that no remaining entity references through PartOfProjectile.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DestroyProjectileOnProjectileHitRemovedEntitySystem : Entitas.ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        private IGroup<CoreEntity> projectileGroup;

        public DestroyProjectileOnProjectileHitRemovedEntitySystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;

            projectileGroup = coreContext.GetGroup(CoreMatcher.Projectile);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PartOfProjectile.Removed());
        }

        /// <summary>
        /// The collected entities are not used themselves, so every one passes. Execute runs once
        /// per batch and rechecks all projectiles.
        /// </summary>
        protected override bool Filter(CoreEntity entity) => true;

        protected override void Execute(List<CoreEntity> entities)
        {
            var projectileEntities = projectileGroup.GetEntities();

            foreach (var projectileEntity in projectileEntities)
            {
                var projectileHits = context.GetEntitiesWithPartOfProjectile(projectileEntity.id.value);

                // Zero linked hit entities means the projectile has nothing left to resolve.
                if (projectileHits.Count == 0)
                {
                    projectileEntity.isDestroy = true;
                }
            }
        }
    }
}
