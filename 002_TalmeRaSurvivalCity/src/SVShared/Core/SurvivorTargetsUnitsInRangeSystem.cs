/*
 * On each night tick, every stationed, living survivor without an aim target or move delay queries
 * the quad tree for units within the bounds of its attack range. It then aims at the nearest one
 * whose hitbox actually overlaps that range. The query filter reads the canDamageFlying field,
 * which is set for each survivor before its query, so flying units are excluded unless that
 * survivor's weapon can damage them.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SurvivorTargetsUnitsInRangeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;

        private readonly IGroup<CoreEntity> survivorWithoutTargetGroup;
        private readonly IQuadTreeService quadTreeService;

        /// <summary>
        /// Reused for every survivor and tick, and cleared before each query.
        /// </summary>
        private List<CoreEntity> quadTreeBuffer;
        /// <summary>
        /// A point shape that is moved to each survivor's position before distances are measured.
        /// </summary>
        private Shape2D survivorPositionShape = Shape2D.Point(Vector2.Zero);
        private bool canDamageFlying;

        /// <summary>
        /// Cached once so that each query reuses the same delegate instead of creating one from the
        /// method group.
        /// </summary>
        private Func<CoreEntity, bool> filterSurvivorTargetAction;

        public SurvivorTargetsUnitsInRangeSystem(CoreContext coreContext, IQuadTreeService quadTreeService) : base(coreContext)
        {
            survivorWithoutTargetGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.AttackRange, CoreMatcher.StationedInSurvivorSpot)
                .NoneOf(CoreMatcher.AimTarget, CoreMatcher.Dead, CoreMatcher.MoveDelay));
            this.quadTreeService = quadTreeService;
            this.quadTreeBuffer = new List<CoreEntity>(10);
            this.coreContext = coreContext;
            this.filterSurvivorTargetAction = FilterSurvivorTarget;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Ticks outside the night do nothing.
            return entity.hasTick && this.coreContext.hasNight;
        }

        private bool FilterSurvivorTarget(CoreEntity entity)
        {
            return entity.isUnit && entity.hasHitbox && entity.hasTransform && !entity.isDead && entity.isAimTargetableBySurvivors && (canDamageFlying || !entity.isFlying);
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            CoreEntity[] entities = survivorWithoutTargetGroup.GetEntities();
            foreach (CoreEntity entity in entities)
            {
                CoreEntity weaponEntity = coreContext.GetEntityWithEquippedBy(entity.id.value);
                if (weaponEntity == null)
                {
                    continue;
                }

                // The filter delegate reads this field during Query, so it must be set first.
                canDamageFlying = weaponEntity.weapon.projectileInfo.damageInfo.canDamageFlying;
                
                quadTreeBuffer.Clear();
                // The bounds of the attack range are a coarse prefilter; the exact overlap test
                // follows below.
                quadTreeService.Query(quadTreeBuffer, new Bounds(entity.attackRange.shape), filterSurvivorTargetAction);
                if (quadTreeBuffer.Count == 0)
                {
                    continue;
                }
                
                CoreEntity target = null;
                float shortestDist = float.MaxValue;
                survivorPositionShape.offset = entity.transform.value.Position;
                foreach (CoreEntity unit in quadTreeBuffer)
                {
                    // Squared distance from the survivor's position to the hitbox orders
                    // candidates the same way as true distance.
                    float dist = Shape2D.GetSquareDistance(unit.hitbox.shape, survivorPositionShape);

                    if (dist < shortestDist)
                    {
                        // A closer unit only wins if it overlaps the range. For example, with unit
                        // A at 4 not overlapping and unit B at 9 overlapping, B becomes the
                        // target.
                        if (entity.attackRange.shape.Overlaps(unit.hitbox.shape))
                        {
                            target = unit;
                            shortestDist = dist;
                        }
                    }
                }

                if (target != null)
                {
                    entity.AddAimTarget(target.id.value);
                }
            }
        }
    }
}
