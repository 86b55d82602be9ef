/*
 * Each tick, removes AimTarget from units whose aim is no longer valid. An aim is invalid when the
 * unit is dead or has no attack range, or when the aimed entity is missing, has no hitbox, or no
 * longer overlaps the unit's attack range shape. Together with
 * UnitAimsAtBuildingOfTargetedSpotInRange it keeps AimTarget set only while the aimed entity is in
 * range.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class UnitStopsAimingAtBuildingOutOfRange : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly IGroup<CoreEntity> unitsWithTargetGroup;

        public UnitStopsAimingAtBuildingOutOfRange(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
            unitsWithTargetGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Unit, CoreMatcher.AimTarget));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            // The array snapshot matters because RemoveAimTarget drops the unit from this group
            // while the loop is running.
            var entitiesWithSpecificAbilityUnityEvent = unitsWithTargetGroup.GetEntities();

            foreach (var abilityUseEntity in entitiesWithSpecificAbilityUnityEvent)
            {                
                // These checks come first because the overlap test below reads attackRange, which
                // a unit without AttackRange lacks.
                if (abilityUseEntity.isDead || !abilityUseEntity.hasAttackRange)
                {
                    abilityUseEntity.RemoveAimTarget();
                    continue;
                }

                var aimTargetedByUnitEntity = context.GetEntityWithId(abilityUseEntity.aimTarget.entityId);
                // A missing entity or hitbox means no overlap can be tested, so the aim is dropped
                // instead.
                if (aimTargetedByUnitEntity == null || !aimTargetedByUnitEntity.hasHitbox)
                {
                    abilityUseEntity.RemoveAimTarget();
                    continue;
                }

                if (!Shape2D.Overlaps(abilityUseEntity.attackRange.shape, aimTargetedByUnitEntity.hitbox.shape))
                {
                    // Once dropped, the unit can be given a new aim by
                    // UnitAimsAtBuildingOfTargetedSpotInRange when it runs.
                    abilityUseEntity.RemoveAimTarget();
                    continue;
                }
            }
        }
    }
}
