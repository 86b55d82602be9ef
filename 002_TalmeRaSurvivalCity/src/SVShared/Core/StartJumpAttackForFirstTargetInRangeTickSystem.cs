/*
 * Each tick, starts a jump attack for every eligible fanatic whose current target is in range.
 * Fanatics are eligible when they have Target and Transform and are not Dead, already jumping or
 * holding a jump target. The aggro target takes priority over the regular Target. A start sets
 * JumpAttack and JumpAttackTarget, which trigger the fanatic damage, walk speed and availability
 * systems. Range is measured from centre to centre, not against hitboxes.
 */
using System.Collections.Generic;
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class StartJumpAttackForFirstTargetInRangeTickSystem : ReactiveSystem<CoreEntity> 
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;

        private readonly IGroup<CoreEntity> fanaticGroup;

        public StartJumpAttackForFirstTargetInRangeTickSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;

            fanaticGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Fanatic, CoreMatcher.Target, CoreMatcher.Transform)
                .NoneOf(CoreMatcher.Dead, CoreMatcher.JumpAttack, CoreMatcher.JumpAttackTarget));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Any Tick entity triggers a full scan, and Filter accepts every one. The tick
            // entities themselves are ignored in Execute.
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // GetEntities returns an array snapshot. Adding JumpAttack removes a fanatic from this
            // group during the loop, so the snapshot keeps the loop stable.
            var fanaticEntities = fanaticGroup.GetEntities();
            foreach (var fanaticEntity in fanaticEntities)
            {
                var entityWithTarget = fanaticEntity.hasAggroTarget ? coreContext.GetEntityWithId(fanaticEntity.aggroTarget.entityId) : coreContext.GetEntityWithId(fanaticEntity.target.entityId);
                if (fanaticEntity.isJumpAttackAvailable && entityWithTarget.hasTransform && IsValidTarget(entityWithTarget) && IsInRange(fanaticEntity, entityWithTarget))
                {
                    fanaticEntity.isJumpAttack = true;
                    // Both components are set in the same pass. When
                    // FanaticChangesWalkSpeedOnJumpAttackSystem later filters the JumpAttack
                    // entity, hasJumpAttackTarget is therefore already true.
                    fanaticEntity.AddJumpAttackTarget(entityWithTarget.id.value);
                }
            }
        }

        private bool IsInRange(CoreEntity fanaticEntity, CoreEntity targetEntity)
        {
            var distanceSquared = Vector2.DistanceSquared(fanaticEntity.transform.value.Position, targetEntity.transform.value.Position);
            // Squared distances are compared to avoid a square root, and the boundary is
            // inclusive. For example, with distanceForJumpAttack 3 the limit is 9, so positions 3
            // apart (9) are in range while positions 4 apart (16) are not.
            return distanceSquared <= metaContext.fanaticBalanceValues.distanceForJumpAttack * metaContext.fanaticBalanceValues.distanceForJumpAttack;
        }

        private bool IsValidTarget(CoreEntity targetEntity)
        {
            // AimTargetableByUnits is required, so only entities that units can aim at are jumped
            // on.
            return !targetEntity.isDead && !targetEntity.isDestroy && targetEntity.hasAimTargetableByUnits;
        }
    }
}
