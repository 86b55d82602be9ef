/*
 * Recomputes the world-space collider of non-flying entities when their transform is added,
 * replaced or removed. The collider therefore follows movement, while local collider changes are
 * left to a separate system.
 */
using System.Collections.Generic;
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChangeColliderShapeWhenTransformOfEntityIsChangedSystem : ReactiveSystem<CoreEntity>
    {
        public ChangeColliderShapeWhenTransformOfEntityIsChangedSystem(CoreContext coreContext)
            : base(coreContext) 
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Removal is collected too, so that entities that just lost their transform get a
            // collider built from the identity transform.
            return context.CreateCollector(CoreMatcher.Transform.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only entities with a local collider have a shape to move.
            return entity.hasLocalCollider;
        }
            
        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                // Flying entities keep their current collider; none of their transform changes
                // reach it through this system.
                if (entity.isFlying)
                {
                    continue;
                }

                if (entity.hasTransform)
                {
                    entity.ReplaceCollider(entity.localCollider.shape.Transform(entity.transform.value));
                }
                else
                {
                    entity.ReplaceCollider(entity.localCollider.shape.Transform(Transform2D.Identity));
                }
            }
        }
    }
}
