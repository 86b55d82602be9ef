/*
 * Computes on every tick the direction in which each living unit with a pathfinding target walks,
 * and retargets the unit when obstacles block it. Execute resolves each unit's pathfinding target.
 * GetWalkDirectionToTarget then either steers by the flow field stored on the target, rebuilding
 * the fields first when they are flagged dirty, or heads straight for the target. The result is
 * normalized unless it is zero and stored as WalkDirection, which the later rotation and force
 * systems read.
 */
using Entitas;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetWalkDirectonOfLivingUnitWithTargetPerTickSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        private IFlowFieldGenerator flowFieldGenerator;
        private IIntegrationFieldGenerator integrationFieldGenerator;
        private IGroup<CoreEntity> group;

        public SetWalkDirectonOfLivingUnitWithTargetPerTickSystem(CoreContext coreContext, IFlowFieldGenerator flowFieldGenerator, IIntegrationFieldGenerator integrationFieldGenerator) : base(coreContext)
        {
            this.context = coreContext;
            this.group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Unit, CoreMatcher.PathfindingTarget, CoreMatcher.WalkSpeed, CoreMatcher.Transform).NoneOf(CoreMatcher.Dead));
            this.flowFieldGenerator = flowFieldGenerator;
            this.integrationFieldGenerator = integrationFieldGenerator;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        /// <summary>
        /// Returns an unnormalized direction and may replace the source's Target component along
        /// the way. Flow fields live on the target entity, so all units heading to the same target
        /// share them and trigger a rebuild at most once per dirty state.
        /// </summary>
        private static System.Numerics.Vector2 GetWalkDirectionToTarget(CoreEntity walkSource, CoreEntity walkTarget, CoreContext context, IFlowFieldGenerator flowFieldGenerator, IIntegrationFieldGenerator integrationFieldGenerator)
        {
            // Flying units, and targets with neither a flow field nor a dirty flag, skip steering
            // and fall through to the straight-line direction at the end.
            if (!walkSource.isFlying && (walkTarget.hasFlowField || walkTarget.isFlowFieldDirty))
            {
                if (walkTarget.isFlowFieldDirty)
                {
                    // The flow field is built from the integration field, so a dirty integration
                    // field is rebuilt first from the context's cost field and the target's hitbox
                    // shape.
                    if (walkTarget.isIntegrationFieldDirty)
                    {
                        walkTarget.ReplaceIntegrationField(integrationFieldGenerator.CreateFrom(context.costField.value, walkTarget.hitbox.shape));
                        walkTarget.isIntegrationFieldDirty = false;
                    }
                    // Both dirty flags are cleared here, so later units in the same tick reuse the
                    // rebuilt fields instead of generating them again.
                    walkTarget.ReplaceFlowField(flowFieldGenerator.CreateFrom(walkTarget.integrationField.value));
                    walkTarget.isFlowFieldDirty = false;
                }
                var walkNode = walkTarget.flowField.value.TryGetNode(walkSource.transform.value.Position);
                // When no node is found, the unit is steered toward the clamped position that the
                // field reports for it, instead of along a node direction.
                if (walkNode == null)
                {
                    var clampedTargetPosition = walkTarget.flowField.value.GetClampedPosition(walkSource.transform.value.Position);
                    // Example: if the field clamps a unit at (-2, 5) to (0, 5), this returns (2,
                    // 0), which Execute normalizes to (1, 0).
                    return (clampedTargetPosition - walkSource.transform.value.Position);
                } else if (!walkNode.lineOfSight)
                {
                    // Without line of sight, the obstacle list decides the case. With obstacles,
                    // the unit either slips to a neighbour with fewer obstacles or targets the
                    // last-listed obstacle. With none, it follows the node's direction.
                    if (walkNode.obstacles != null && walkNode.obstacles.Count > 0)
                    {
                        // Only a node that holds obstacles itself tries the neighbour route. If no
                        // neighbour has fewer obstacles, control continues to the
                        // obstacle-targeting case below.
                        if (walkNode.hasObstaclesItself)
                        {
                            // Walk through the obstacle
                            var nextNode = walkTarget.flowField.value.TryGetClosestNeighbourNode(walkSource.transform.value.Position);
                            // A neighbour whose obstacles list is null counts as having no
                            // obstacles.
                            if (nextNode != null && (nextNode.obstacles == null || nextNode.obstacles.Count < walkNode.obstacles.Count))
                            {
                                if (nextNode.obstacles != null && nextNode.obstacles.Count > 0)
                                {
                                    // The last entry in the neighbour's obstacle list is the one
                                    // chosen as the new target.
                                    CoreEntity potentialTarget = context.GetEntityWithId(nextNode.obstacles.Last());
                                    if (potentialTarget.id.value != walkTarget.id.value) // Prevent path through requirement destroyment for living targets from an other path
                                    {
                                        // The current target id is checked first, so an unchanged
                                        // target is not replaced again on every tick.
                                        if (!walkSource.hasTarget || (walkSource.target.entityId != potentialTarget.id.value))
                                        {
                                            // Dead or destroyed obstacles are not chosen as
                                            // targets, but the unit still takes the neighbour's
                                            // direction.
                                            if (!potentialTarget.isDead && !potentialTarget.isDestroy) walkSource.ReplaceTarget(potentialTarget.id.value);
                                        }
                                    }
                                }
                                else if (!walkSource.hasTarget || (walkSource.target.entityId != walkTarget.id.value))
                                {
                                    // With an obstacle-free neighbour, the unit's target is set
                                    // back to the walk target itself.
                                    walkSource.ReplaceTarget(walkTarget.id.value);
                                }
                                // Example: the current node lists 3 obstacles and the neighbour
                                // lists 1. The unit moves along the neighbour's direction and
                                // targets that one obstacle, unless it is the walk target or is
                                // dead or destroyed.
                                return nextNode.Direction;
                            };
                        }
                        // Destroy the obstacle
                        CoreEntity obstaclePotentialTarget = context.GetEntityWithId(walkNode.obstacles.Last());
                        if (obstaclePotentialTarget.id.value != walkTarget.id.value) // Prevent path through requirement destroyment for living targets from an other path
                        {
                            if (!walkSource.hasTarget || (walkSource.target.entityId != obstaclePotentialTarget.id.value))
                            {
                                if (!obstaclePotentialTarget.isDead && !obstaclePotentialTarget.isDestroy) walkSource.ReplaceTarget(obstaclePotentialTarget.id.value);
                            }
                        }

                        // In this case the unit keeps following its current node's direction while
                        // its target is the obstacle.
                        return walkNode.Direction;
                    }
                    // Walk back to prevent getting stuck in obstacles
                    if (!walkSource.hasTarget || (walkSource.target.entityId != walkTarget.id.value))
                    {
                        // No obstacle is involved here, so the walk target is restored as the
                        // unit's target.
                        walkSource.ReplaceTarget(walkTarget.id.value);
                    }
                    return walkNode.Direction;
                }
            }
            if (!walkSource.hasTarget || (walkSource.target.entityId != walkTarget.id.value))
            {
                walkSource.ReplaceTarget(walkTarget.id.value);
            }

            // Straight-line fallback: a target at (10, 4) minus a source at (6, 1) gives (4, 3),
            // which Execute normalizes to (0.8, 0.6).
            return (walkTarget.transform.value.Position - walkSource.transform.value.Position);
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            CoreEntity[] walkingEntities = this.group.GetEntities();
            foreach (var walkingEntity in walkingEntities)
            {
                // A unit whose pathfinding target id does not resolve keeps its previous walk
                // direction, since nothing is written for it.
                var target = context.GetEntityWithId(walkingEntity.pathfindingTarget.target);
                if (target != null)
                {
                    var walkDirection = GetWalkDirectionToTarget(walkingEntity, target, context, flowFieldGenerator, integrationFieldGenerator);
                    // A zero vector is stored as it is rather than normalized, so a unit standing
                    // on its target gets a zero direction and no force.
                    if (walkDirection != System.Numerics.Vector2.Zero)
                    {
                        walkDirection = walkDirection.Normalize();
                    }
                    walkingEntity.ReplaceWalkDirection(walkDirection);
                }
            }
        }
    }
}
