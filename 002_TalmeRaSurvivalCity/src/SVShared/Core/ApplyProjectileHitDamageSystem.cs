/*
 * Turns each projectile hit into damage requests. The collector picks up entities that gain a
 * ProjectileHit. For each one, candidate hitbox entities are gathered from the unit and building
 * groups according to the hit's target flags. Then either every candidate that overlaps a circle
 * around the main target, or only the main target, receives damage. No health is changed here:
 * each victim gets a new entity carrying a Damage component and a PartOfProjectileHit link back to
 * the hit.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using Entitas;
using Math = System.Math;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ApplyProjectileHitDamageSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;
        /// <summary>
        /// Live groups of hitbox entities that are units and hitbox entities that are buildings;
        /// AddPossibleTargets copies their current contents as area candidates.
        /// </summary>
        IGroup<CoreEntity> hitboxGroupUnits;
        IGroup<CoreEntity> hitboxGroupSurvivorSpots;

        public ApplyProjectileHitDamageSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
            hitboxGroupUnits = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Unit, CoreMatcher.Hitbox));
            hitboxGroupSurvivorSpots = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Building, CoreMatcher.Hitbox));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ProjectileHit);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasProjectileHit;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var projectileHit in entities)
            {
                var allTargets = new List<CoreEntity>();
                AddPossibleTargets(projectileHit, allTargets);

                var target = context.GetEntityWithId(projectileHit.projectileHit.targetEntityId);

                // A target id that no longer resolves produces no damage at all, not even area
                // damage, because the area circle is centred on that target.
                if (target == null)
                    continue;

                // Any positive radius selects area damage; a radius of zero or below falls back to
                // the single target.
                if (projectileHit.projectileHit.areaOfEffect > 0.0f) //AoE Damage
                    ApplyAreaDamage(projectileHit, allTargets, target);
                else //Single target damage
                    ApplySingleTargetDamage(projectileHit, target);
            }
        }

        private void AddPossibleTargets(CoreEntity entity, List<CoreEntity> possibleAreaTargets)
        {
            // Each flag is tested on its own, so a hit marked for both units and buildings
            // collects both groups.
            if ((entity.projectileHit.possibleTargets & DamageTargetType.Unit) == DamageTargetType.Unit)
                possibleAreaTargets.AddRange(hitboxGroupUnits.GetEntities());
            if ((entity.projectileHit.possibleTargets & DamageTargetType.Building) == DamageTargetType.Building)
                possibleAreaTargets.AddRange(hitboxGroupSurvivorSpots.GetEntities());
        }

        private void ApplyAreaDamage(CoreEntity hit, IEnumerable<CoreEntity> possibleAreaTargets, CoreEntity target)
        {
            // The circle is built at the origin and moved by the main target's transform. With
            // areaOfEffect 2, every candidate whose hitbox overlaps a radius-2 circle around the
            // target is hit, the target included if it is among the candidates.
            var hitCollision = Shape2D.Circle(Vector2.Zero, hit.projectileHit.areaOfEffect);
            foreach (var currentTarget in possibleAreaTargets)
            {
                if (Shape2D.Overlaps(currentTarget.hitbox.shape, hitCollision.Transform(target.transform.value)))
                {
                    ApplySingleTargetDamage(hit, currentTarget);
                }
            }
        }

        private void ApplySingleTargetDamage(CoreEntity hit, CoreEntity target)
        {
            // Zero damage, or a flying target this damage can't reach, creates no damage entity;
            // in area mode this check runs separately for each victim.
            if (hit.projectileHit.damage.damage == 0f || (target.isFlying && !hit.projectileHit.damage.canDamageFlying))
            {
                return;
            }
            
            var damageEntity = context.CreateEntity();
            damageEntity.AddDamage(hit.projectileHit.damage, target.id.value, hit.projectileHit.instigatorEntityId);
            damageEntity.AddPartOfProjectileHit(hit.id.value);
        }
    }
}
