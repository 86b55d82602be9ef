/*
 * Keeps each entity's Bounds, the box used for quad tree searches, in step with its Transform,
 * Collider and Hitbox. BoundsFeature runs the two removal systems before UpdateBoundsSystem.
 * Bounds are dropped when a Collider or Transform is removed, and rebuilt when Transform with a
 * Collider or Hitbox is added or replaced. Each Filter re-checks the components, because they can
 * change between collection and execution.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class BoundsFeature : Feature {

        public BoundsFeature(CoreContext coreContext) {
            Add(new RemoveBoundsOnRemoveColliderSystem(coreContext));
            Add(new RemoveBoundsOnRemovePositionSystem(coreContext));
            Add(new UpdateBoundsSystem(coreContext));
        }
    }

    /// <summary>
    /// Removes the bounds if we no longer have collider info.
    /// </summary>
    public class RemoveBoundsOnRemoveColliderSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveBoundsOnRemoveColliderSystem(CoreContext coreContext) : base(coreContext) { }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Collider.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only Collider absence is checked, so an entity that still has a Hitbox loses its
            // Bounds here as well.
            return !entity.hasCollider && entity.hasBounds;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveBounds();
            }
        }
    }

    /// <summary>
    /// Remoes the bounds if we no longer have a transform (which is the center of many bounds)
    /// </summary>
    public class RemoveBoundsOnRemovePositionSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveBoundsOnRemovePositionSystem(CoreContext coreContext) : base(coreContext) { }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Transform.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Requiring hasBounds avoids calling RemoveBounds on an entity that has none.
            return !entity.hasTransform && entity.hasBounds;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveBounds();
            }
        }
    }

    /// <summary>
    /// Bounds are what are used for Quad Tree searches.  When we add a collider to something, make it a bounds, always soon-ish after, in a reactive way.
    /// </summary>
    public class UpdateBoundsSystem : ReactiveSystem<CoreEntity>
    {
        public UpdateBoundsSystem(CoreContext coreContext) : base(coreContext) { }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Collects entities as they enter or are replaced in the group of Transform plus
            // Collider or Hitbox.
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Transform).AnyOf(CoreMatcher.Collider, CoreMatcher.Hitbox));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasTransform && (entity.hasCollider || entity.hasHitbox);
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Starts as a point at the transform position and grows to cover the collider and
                // hitbox shapes, so an entity with both gets one box that encloses both.
                var bounds = new Bounds(entity.transform.value.Position);

                if (entity.hasCollider)
                {
                    bounds.Encapsulate(entity.collider.shape);
                }
                if(entity.hasHitbox)
                {
                    bounds.Encapsulate(entity.hitbox.shape);
                }

                entity.ReplaceBounds(bounds);
            }
        }
    }
}
