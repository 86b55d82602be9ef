/*
 * Resolves each newly fired projectile into one or more delayed hits. When an entity gains a
 * Projectile, nearby hitbox entities that match its target flags are fetched from the quad tree.
 * These are narrowed to those inside a cone of the projectile's range and effect angle aimed at
 * its target, then sorted by distance. Up to pierce hits are created, nearest first, with the
 * aimed target taken first when the projectile snipes. Each hit is a new entity whose
 * DelayedProjectileHit ends after a travel time derived from distance and projectile speed.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using Entitas;
using Math = System.Math;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CreateDelayedProjectileHitsForProjectilesSystem : ReactiveSystem<CoreEntity>
    {
        /// <summary>
        /// Pairs a candidate with its straight-line distance from the projectile; that distance is
        /// used both for sorting and for the travel delay.
        /// </summary>
        public class EntityDistance
        {
            public CoreEntity entity;
            public Single distance;
        }

        /// <summary>
        /// Reused result list, cleared for each projectile, so a query doesn't allocate a new list.
        /// </summary>
        readonly List<CoreEntity> quadTreeBuffer = new List<CoreEntity>(20);

        private CoreContext context;
        private IQuadTreeService quadTreeService;

        /// <summary>
        /// Created once from FilterPossibleTarget so every quad-tree query reuses the same
        /// delegate.
        /// </summary>
        private readonly Func<CoreEntity, Boolean> filterPossibleTargetAction;

        /// <summary>
        /// Target flags of the projectile being processed. Execute sets them before each query
        /// because the filter delegate reads this field instead of taking a parameter.
        /// </summary>
        private DamageTargetType possibleTargets;
        
        public CreateDelayedProjectileHitsForProjectilesSystem(CoreContext coreContext, IQuadTreeService quadTreeService) : base(coreContext)
        {
            context = coreContext;
            this.quadTreeService = quadTreeService;
            
            filterPossibleTargetAction = FilterPossibleTarget;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Projectile);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasProjectile && entity.hasTransform;
        }

        private Boolean FilterPossibleTarget(CoreEntity possibleTarget)
        {
            // A candidate needs a hitbox, must not be dead, and must match at least one set flag:
            // a unit for Unit or a building for Building.
            return possibleTarget.hasHitbox && !possibleTarget.isDead && (
                       ((possibleTargets & DamageTargetType.Unit) != 0 && possibleTarget.isUnit) ||
                       ((possibleTargets & DamageTargetType.Building) != 0 && possibleTarget.hasBuilding));
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                quadTreeBuffer.Clear();

                possibleTargets = entity.projectile.possibleTargets;
                // The query box is centred on the projectile and uses the range on both axes; the
                // cone test later trims candidates to the exact range.
                quadTreeService.Query(quadTreeBuffer, new Bounds(entity.transform.value.Position, new Vector2(entity.projectile.range, entity.projectile.range)), filterPossibleTargetAction);

                var currentTarget = context.GetEntityWithId(entity.target.entityId);
                // No hits are made when the aimed target is gone, has no hitbox, or is flying and
                // the projectile can't damage flying targets.
                if (currentTarget == null || !currentTarget.hasHitbox || (currentTarget.isFlying && !entity.projectile.projectileInfo.damageInfo.canDamageFlying))
                {
                    continue;
                }

                // If the query missed the aimed unit, it is appended so the cone test still
                // considers it; a building target is not added this way.
                if (!quadTreeBuffer.Contains(currentTarget) && currentTarget.isUnit && currentTarget.hasHitbox)
                {
                    quadTreeBuffer.Add(currentTarget);
                }
                
                int remainingTargets = entity.projectile.projectileInfo.pierce;

                // A pierce of 0 creates no hits. A negative pierce never counts down to zero, so
                // every remaining candidate gets a hit.
                if (remainingTargets == 0) continue;

                // The cone points from the projectile to the centre of the target's hitbox.
                var directionToTarget = currentTarget.hitbox.shape.offset - entity.transform.value.Position;
                
                var innerSearchRange = GetEntityDistancesWithinRangeAndAngle(quadTreeBuffer, entity.transform.value.Position, entity.projectile.range, directionToTarget, entity.projectile.effectAngle);
                
                // With no candidates, a sniping projectile still goes on, because it will hit its
                // target directly.
                if (innerSearchRange.Count == 0 && !entity.projectile.snipeTarget)
                {
                    continue;
                }
                
                // Sorted by descending distance so the nearest sits at the end. Distances 5, 2, 3
                // become 5, 3, 2 and are taken from the back: 2, then 3.
                innerSearchRange.Sort((a, b) => -a.distance.CompareTo(b.distance));

                if (entity.projectile.snipeTarget)
                {
                    // Runs first so the aimed target is hit before nearer candidates use up the
                    // pierce.
                    ApplySnipeTargetHit(innerSearchRange, ref remainingTargets, currentTarget, entity);
                }

                CreateProjectileHitsForClosestTargets(innerSearchRange, ref remainingTargets, entity);
            }
        }

        /// <summary>
        /// Returns the entities whose hitbox lies within range of the source, allowing for hitbox
        /// radius, and overlaps a cone of maxAngle aimed along targetDirection.
        /// </summary>
        public List<EntityDistance> GetEntityDistancesWithinRangeAndAngle(IEnumerable<CoreEntity> entities, Vector2 sourcePosition, Single range, Vector2 targetDirection, Single maxAngle)
        {
            var entityDistances = new List<EntityDistance>();
            foreach (var entity in entities)
            {
                var distance = 0f;
                var shape = Shape2D.Cone(sourcePosition, range, 0f, maxAngle);
                shape.Direction = targetDirection;
                distance = Vector2.DistanceSquared(sourcePosition, entity.hitbox.shape.offset);
                // The cheap squared check comes first. With range 5 and radius 1, a centre 5.5
                // away gives 30.25 against 36 and goes on to the overlap test; one 6.5 away gives
                // 42.25 and is rejected.
                if (distance <= (range + entity.hitbox.shape.Radius) * (range + entity.hitbox.shape.Radius) 
                    && Shape2D.Overlaps(shape, entity.hitbox.shape))
                {
                    // Only accepted entities pay for the square root, so the stored value is the
                    // real distance.
                    entityDistances.Add(new EntityDistance
                    {
                        entity = entity,
                        distance = (Single) Math.Sqrt(distance)
                    });
                }
            }

            return entityDistances;
        }

        private void ApplySnipeTargetHit(List<EntityDistance> targetDistances, ref int pierce, CoreEntity targetEntity, CoreEntity entity)
        {
            // If the target is a cone candidate, it is taken out of the list so the nearest-first
            // pass can't hit it twice, and it costs one pierce.
            var targetInfo = targetDistances.Find(entityDistance => entityDistance.entity == targetEntity);
            if (targetInfo != null)
            {
                targetDistances.Remove(targetInfo);
                CreateProjectileHit(targetInfo, entity.projectile.instigatorEntityId, entity.id.value, entity.transform.value.Position, entity.hasLocalHeight ? entity.localHeight.value : 0f, entity.projectile.projectileInfo, entity.projectile.possibleTargets);
                pierce--;
                return;
            }
            
            // Otherwise the target lies outside the cone or range and is hit anyway, at its direct
            // distance from the projectile, without reducing pierce.
            var targetPosition = entity.transform.value.Position;
            var distance = Vector2.DistanceSquared(targetPosition, targetEntity.hitbox.shape.offset);
            targetInfo = new EntityDistance {entity = targetEntity, distance = (Single) Math.Sqrt(distance)};
            CreateProjectileHit(targetInfo, entity.projectile.instigatorEntityId, entity.id.value, entity.transform.value.Position, entity.hasLocalHeight ? entity.localHeight.value : 0f, entity.projectile.projectileInfo, entity.projectile.possibleTargets);
        }

        private void CreateProjectileHit(EntityDistance targetInfo, CoreEntityId instigatorEntityId, CoreEntityId projectileId, Vector2 position, Single height, ProjectileInfo projectile, DamageTargetType possibleTargets)
        {
            // Travel time in ticks, rounded and at least 1. Distance 6 at speed 12 gives 0.5 times
            // 30 = 15. Distance 0.1 at speed 20 gives 0.15, which rounds to 0 and is raised to 1.
            int delay = Math.Max(1, (int) Math.Round(targetInfo.distance / projectile.projectileSpeed * 30));

            var projectileHitEntity = context.CreateEntity();
            // The hit starts at the current tick and ends delay ticks later; the expiry system
            // turns it into a ProjectileHit once that end tick is reached.
            projectileHitEntity.AddDelayedProjectileHit( projectile, (int) (context.tick.CurrentTick), (int) (context.tick.CurrentTick + delay), targetInfo.entity.id.value, instigatorEntityId, possibleTargets);
            projectileHitEntity.AddPartOfProjectile(projectileId);
            projectileHitEntity.AddTransform(Transform2D.CreateTranslation(position));
            projectileHitEntity.AddLocalHeight(height);
            // Once its ProjectileHit is removed after damage is issued, the hit entity gets marked
            // for destruction.
            projectileHitEntity.isDestroyWhenProjectileHitRemoved = true;
        }

        private void CreateProjectileHitsForClosestTargets(List<EntityDistance> targetDistances, ref Int32 pierce, CoreEntity entity)
        {
            // Takes the nearest remaining candidate each time until the list is empty or pierce
            // reaches zero.
            while (targetDistances.Count > 0 && pierce != 0)
            {
                var targetInfo = targetDistances[targetDistances.Count - 1];
                targetDistances.RemoveAt(targetDistances.Count - 1);

                CreateProjectileHit(targetInfo, entity.projectile.instigatorEntityId, entity.id.value, entity.transform.value.Position, entity.hasLocalHeight ? entity.localHeight.value : 0f, entity.projectile.projectileInfo, entity.projectile.possibleTargets);
                
                pierce--;
            }
        }
    }
}
