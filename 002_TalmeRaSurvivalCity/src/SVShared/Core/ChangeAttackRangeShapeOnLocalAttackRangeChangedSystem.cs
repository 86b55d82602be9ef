/*
 * Keeps an entity's world-space attack range in step with its local attack range. Whenever the
 * local attack range is added or replaced, its shape is moved by the entity's transform and the
 * result is stored as the attack range.
 */
using System.Collections.Generic;
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChangeAttackRangeShapeOnLocalAttackRangeChangedSystem : ReactiveSystem<CoreEntity>
    {
        public ChangeAttackRangeShapeOnLocalAttackRangeChangedSystem(CoreContext coreContext)
            : base(coreContext) 
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.LocalAttackRange);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The component can be gone again by the time the collected batch runs, so entities
            // that lost it are skipped.
            return entity.hasLocalAttackRange;
        }
            
        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                if (entity.hasTransform)
                {
                    entity.ReplaceAttackRange(entity.localAttackRange.shape.Transform(entity.transform.value));
                }
                else
                {
                    // With no transform, the identity transform is used, so the attack range is
                    // still set instead of being left out of date.
                    entity.ReplaceAttackRange(entity.localAttackRange.shape.Transform(Transform2D.Identity));
                }
            }
        }
    }
}
