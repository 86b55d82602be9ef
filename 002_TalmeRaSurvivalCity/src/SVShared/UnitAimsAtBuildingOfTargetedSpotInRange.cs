/*
 * Each tick, gives an AimTarget to units that have a Target but no aim and are not dead. The
 * unit's Target names, through AimTargetableByUnits, the entity to aim at. The aim is set only
 * when that entity exists, is alive, has a hitbox and overlaps the unit's attack range shape.
 * UnitStopsAimingAtBuildingOutOfRange removes these aims again once they no longer hold.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class UnitAimsAtBuildingOfTargetedSpotInRange : ReactiveSystem<CoreEntity>
    {
        private readonly IGroup<CoreEntity> unitsWithoutAimTargetGroup;
        private readonly CoreContext context;

        public UnitAimsAtBuildingOfTargetedSpotInRange(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
            unitsWithoutAimTargetGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Unit, CoreMatcher.Transform, CoreMatcher.AttackRange, CoreMatcher.Target)
                .NoneOf(CoreMatcher.AimTarget, CoreMatcher.Dead));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;   
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // GetEntities returns an array snapshot. AddAimTarget removes a unit from this group
            // during the loop, so the snapshot keeps the loop stable.
            var entitiesWithSpecificAbilityUnityEvent = unitsWithoutAimTargetGroup.GetEntities();
            foreach (var entity in entitiesWithSpecificAbilityUnityEvent)
            {
                var targetEntity = context.GetEntityWithId(entity.target.entityId);
                // Targets without AimTargetableByUnits are never aimed at, however close the unit
                // is.
                if (targetEntity == null || !targetEntity.hasAimTargetableByUnits)
                {
                    continue;
                }

                var aimableEntity = context.GetEntityWithId(targetEntity.aimTargetableByUnits.aimTarget);

                if (aimableEntity == null || aimableEntity.isDead || !aimableEntity.hasHitbox)
                {
                    continue;
                }

                // Range is tested against the hitbox of the aimed entity, not of the Target
                // itself.
                if (Shape2D.Overlaps(entity.attackRange.shape, aimableEntity.hitbox.shape))
                {
                    entity.AddAimTarget(aimableEntity.id.value);
                }
            }
        }
    }
}
