/*
 * Rebuilds an entity's world-space collider whenever its local collider is added or replaced, by
 * moving the local shape with the entity's transform. Flying entities are left out.
 */
using System.Collections.Generic;
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChangeColliderShapeOnLocalColliderChangedSystem : ReactiveSystem<CoreEntity>
    {
        public ChangeColliderShapeOnLocalColliderChangedSystem(CoreContext coreContext)
            : base(coreContext) 
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.LocalCollider);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities that lost the local collider before the batch ran are skipped.
            return entity.hasLocalCollider;
        }
            
        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                // Flying entities are skipped here, so their collider is not refreshed from the
                // local collider and keeps whatever value it already had.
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
                    // With no transform, the identity transform is used, so the collider is still
                    // set.
                    entity.ReplaceCollider(entity.localCollider.shape.Transform(Transform2D.Identity));
                }
            }
        }
    }
}
