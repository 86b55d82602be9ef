/*
 * Removes an entity's world-space collider when its local collider is removed, so no stale shape
 * remains.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveColliderShapeOnLocalColliderRemovedSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveColliderShapeOnLocalColliderRemovedSystem(CoreContext coreContext)
            : base(coreContext) 
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.LocalCollider.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Skips entities that got a local collider back before the batch ran, and entities
            // with no collider left to remove.
            return !entity.hasLocalCollider && entity.hasCollider;
        }
            
        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                entity.RemoveCollider();
            }
        }
    }
}
