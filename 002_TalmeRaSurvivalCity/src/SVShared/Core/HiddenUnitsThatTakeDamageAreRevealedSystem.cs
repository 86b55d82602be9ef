/*
 * Reveals hidden entities that are hit. Each damage entity names a target by id, and a hidden
 * target loses its hidden flag when the damage entity appears.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class HiddenUnitsThatTakeDamageAreRevealedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public HiddenUnitsThatTakeDamageAreRevealedSystem(CoreContext coreContext)
            : base(coreContext) 
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Collects the damage entities themselves, not the entities they hurt.
            return context.CreateCollector(CoreMatcher.Damage);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasDamage;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                // The target is looked up through the id index from the damage entity's target id.
                CoreEntity targetEntity = context.GetEntityWithId(entity.damage.targetEntityId);
                // A target id with no matching entity, for example one already destroyed, is
                // skipped.
                if (targetEntity != null)
                {
                    // Only targets that are still hidden are touched.
                    if (targetEntity.isHidden)
                    {
                        targetEntity.isHidden = false;
                    }
                }
            }
        }
    }
}
