/*
 * Copies the miss flag from a projectile hit onto each new damage entity that belongs to it, so
 * damage from a missed hit is marked as missed too.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class AddMissToDamageOnMissProjectileHitSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public AddMissToDamageOnMissProjectileHitSystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Damage);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Damage already marked as a miss, for example by its own accuracy roll, is skipped,
            // so a hit that did not miss never clears that mark.
            return entity.hasDamage && entity.hasPartOfProjectileHit && !entity.isMiss;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var projectileHitEntity = context.GetEntityWithId(entity.partOfProjectileHit.projectileHitId);

                if(projectileHitEntity != null)
                {
                    // Assigning false to an entity without the flag changes nothing; true adds the
                    // Miss flag.
                    entity.isMiss = projectileHitEntity.isMiss;
                }
            }
        }
    }
}
