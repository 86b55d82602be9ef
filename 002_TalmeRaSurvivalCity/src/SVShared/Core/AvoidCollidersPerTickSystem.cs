/*
 * Builds a separating push for each moving collider entity by summing one force per nearby
 * collider into the entity's Force component. Execute reads the configuration from metaContext and
 * widens each entity's Bounds by a falloff circle. It then queries the quad tree service for
 * entities with Collider and Transform and adds one GetColliderForce result per neighbour to any
 * Force already set. ApplyForcePerTickSystem later folds that Force into velocity.
 */
using Entitas;
using System.Numerics;
using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Entities with a Collider shape will push away other Moving Bounds.
    /// </summary>
    public class AvoidCollidersPerTickSystem : ReactiveSystem<CoreEntity>
    {
        private MetaContext metaContext;

        private readonly IQuadTreeService quadTreeService;
        private readonly IGroup<CoreEntity> movingBoundsGroup;
        /// <summary>
        /// A set, so a neighbour reported more than once by the query still adds only one force.
        /// </summary>
        private HashSet<CoreEntity> quadTreeBuffer;
        private Func<CoreEntity, bool> filterAvoidColliderTargetAction;

        public AvoidCollidersPerTickSystem(CoreContext coreContext, MetaContext metaContext, IQuadTreeService quadTreeService) : base(coreContext)
        {
            this.metaContext = metaContext;
            this.quadTreeService = quadTreeService;
            quadTreeBuffer = new HashSet<CoreEntity>();

            this.filterAvoidColliderTargetAction = FilterAvoidColliderTarget;
            // Only entities with Velocity get pushed, while any entity with Collider and Transform
            // can push them.
            movingBoundsGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Bounds, CoreMatcher.Velocity, CoreMatcher.Transform, CoreMatcher.Collider));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        private bool FilterAvoidColliderTarget(CoreEntity e)
        {
            return e.hasCollider && e.hasTransform;
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            AvoidColliderConfiguration avoidColliderConfiguration = metaContext.avoidColliderConfiguration.value;

            // Built once per Execute and re-centred on each entity in the loop; its radius is the
            // falloff distance.
            var reusableFalloffCircle = Shape2D.Circle(Vector2.Zero, avoidColliderConfiguration.fallOffDistance);
            var entities = movingBoundsGroup.GetEntities();
            foreach (var entity in entities)
            {
                var searchBounds = entity.bounds.value;

                // Creates a bigger search bounds with the falloff circle added in.
                reusableFalloffCircle.offset = searchBounds.center;
                searchBounds.Encapsulate(reusableFalloffCircle);

                quadTreeBuffer.Clear();
                quadTreeService.Query(quadTreeBuffer, searchBounds, filterAvoidColliderTargetAction);

                // Starts from any Force already present, so the pushes add to it instead of
                // replacing it.
                var force = entity.hasForce ? entity.force.value : Vector2.Zero;

                foreach (var e in quadTreeBuffer)
                {
                    // The entity shows up in its own search because it also has Collider and
                    // Transform.
                    if (e == entity)
                    {
                        continue;
                    }

                    force += GetColliderForce(e, entity, avoidColliderConfiguration);
                }

                entity.ReplaceForce(force);
            }
        }

        /// <summary>
        /// Missing Velocity or Force on the neighbour counts as zero. The pushed entity's velocity
        /// is read directly because its group requires Velocity.
        /// </summary>
        Vector2 GetColliderForce(CoreEntity source, CoreEntity target, AvoidColliderConfiguration avoidColliderConfiguration)
        {
            return GetColliderForce(source.collider.shape, target.collider.shape, source.hasVelocity ? source.velocity.value : Vector2.Zero, target.velocity.value, source.hasForce ? source.force.value : Vector2.Zero, target.hasForce ? target.force.value : Vector2.Zero, source.transform.value.Rotation, target.transform.value.Rotation, avoidColliderConfiguration);
        }

        Vector2 GetColliderForce(Shape2D sourceShape, Shape2D targetShape, Vector2 sourceVelocity, Vector2 targetVelocity, Vector2 sourceForce, Vector2 targetForce, float sourceRotation, float targetRotation, AvoidColliderConfiguration avoidColliderConfiguration)
        {
            var direction = Shape2D.GetNormalizedDirection(sourceShape, targetShape);
            // When the shapes give no direction, falls back in turn to the offset difference, the
            // velocity difference, the force difference and finally Vector2.One. Whichever of
            // these is first not zero is normalized.
            if (direction == Vector2.Zero)
            {
                direction = targetShape.offset - sourceShape.offset;
                if (direction == Vector2.Zero)
                {
                    direction = sourceVelocity - targetVelocity;
                    if (direction == Vector2.Zero)
                    {
                        direction = sourceForce - targetForce;
                        if (direction == Vector2.Zero)
                        {
                            direction = Vector2.One;
                        }
                    }
                }
                direction = direction.Normalize();
            }

            var intersectionSquareDistance = Shape2D.GetSquareDistance(sourceShape, targetShape);
            // A negative squared distance is clamped to zero, which gives the full push.
            intersectionSquareDistance = Math.Max(0, intersectionSquareDistance);

            // With pushBackForce 2, fallOffDistance 4 and squared distance 1, the size is 2 × (1 −
            // 0.25) = 1.5; a squared distance of 4 or more gives zero.
            return direction * avoidColliderConfiguration.pushBackForce * (1 - MathF.Clamp01(intersectionSquareDistance / avoidColliderConfiguration.fallOffDistance));
        }
    }
}
