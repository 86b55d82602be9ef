/*
 * Recomputes an entity's world-space attack range when its transform is added, replaced or
 * removed, so the shape follows the entity as it moves. This covers movement; local attack range
 * changes are handled by a separate system.
 */
using System.Collections.Generic;
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChangeAttackRangeShapeWhenTransformOfEntityIsChangedSystem : ReactiveSystem<CoreEntity>
    {
        public ChangeAttackRangeShapeWhenTransformOfEntityIsChangedSystem(CoreContext coreContext)
            : base(coreContext) 
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // AddedOrRemoved also collects entities that just lost their transform, which is why
            // Execute has a branch for them.
            return context.CreateCollector(CoreMatcher.Transform.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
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
                    // The transform has just been removed, so the shape falls back to the identity
                    // transform instead of keeping the last world position.
                    entity.ReplaceAttackRange(entity.localAttackRange.shape.Transform(Transform2D.Identity));
                }
            }
        }
    }
}
