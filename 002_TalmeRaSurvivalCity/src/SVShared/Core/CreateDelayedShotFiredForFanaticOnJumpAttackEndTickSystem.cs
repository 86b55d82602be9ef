/*
 * Schedules the landing hit of a fanatic's jump attack. When a JumpAttackEndTick appears on a
 * jumping fanatic that has a Target, the system follows that Target to an aim-target entity, then
 * to the unit that aim target refers to. If that unit is alive and has a hitbox, the fanatic's
 * equipped weapon gets a DelayedShotFired spanning from now to the end tick, plus a cooldown equal
 * to the jump delay.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CreateDelayedShotFiredForFanaticOnJumpAttackEndTickSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        public CreateDelayedShotFiredForFanaticOnJumpAttackEndTickSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
            => context.CreateCollector(CoreMatcher.JumpAttackEndTick);

        protected override bool Filter(CoreEntity entity) => 
            entity.isJumpAttack && entity.hasJumpAttackEndTick && entity.isFanatic && entity.hasTarget;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var fanatic in entities)
            {
                var aimTargetEntity = coreContext.GetEntityWithId(fanatic.target.entityId);

                // The Target id names an aim-target entity, not the unit itself. Without
                // AimTargetableByUnits there is no unit to resolve, so this fanatic gets no shot.
                if (aimTargetEntity == null || !aimTargetEntity.hasAimTargetableByUnits)
                {
                    continue;
                }

                var unitEntity = coreContext.GetEntityWithId(aimTargetEntity.aimTargetableByUnits.aimTarget);
                // A unit that is dead or has no hitbox is skipped, so the jump lands without
                // scheduling a shot.
                if(unitEntity == null || unitEntity.isDead || !unitEntity.hasHitbox)
                {
                    continue;
                }

                var weaponEntity = coreContext.GetEntityWithEquippedBy(fanatic.id.value);

                if(weaponEntity != null)
                {
                    // Passes the current tick, the landing tick, the unit's id and the fanatic's
                    // id, with both ticks narrowed to int. Replace overwrites any delayed shot
                    // already pending on the weapon.
                    weaponEntity.ReplaceDelayedShotFired((int)coreContext.tick.CurrentTick, (int)fanatic.jumpAttackEndTick.value, unitEntity.id.value, fanatic.id.value);
                    // The cooldown uses the same delay that produced the end tick, so it covers
                    // the span of the jump.
                    weaponEntity.ReplaceCurrentCooldown(metaContext.fanaticBalanceValues.delayForJumpAttackHitTicks);
                }

            }
        }
    }
}
