/*
 * When a fanatic's jump attack starts, sets its walk speed so that it covers the straight-line
 * distance to its jump target in exactly the configured hit-delay tick count. The distance is
 * measured once, at the moment JumpAttack is added. If the target moves afterwards, this system
 * does not compute the speed again. The modifier is tied to the fanatic's own id so the jump
 * attack reset flags it Destroy.
 */
using System.Collections.Generic;
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FanaticChangesWalkSpeedOnJumpAttackSystem : ReactiveSystem<CoreEntity> 
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IWalkSpeedStatService walkSpeedStatService;

        public FanaticChangesWalkSpeedOnJumpAttackSystem(CoreContext coreContext, MetaContext metaContext, IWalkSpeedStatService walkSpeedStatService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.walkSpeedStatService = walkSpeedStatService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.JumpAttack);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // JumpAttackTarget is required because the speed depends on the target's position.
            // StartJumpAttackForFirstTargetInRangeTickSystem sets it together with JumpAttack.
            return entity.isJumpAttack && entity.isFanatic && entity.hasJumpAttackTarget;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var targetEntity = coreContext.GetEntityWithId(entity.jumpAttackTarget.value);
                // If the target has no Transform, no modifier is created and the fanatic keeps its
                // normal walk speed.
                if (targetEntity.hasTransform)
                {
                    var distance = Vector2.Distance(entity.transform.value.Position, targetEntity.transform.value.Position);
                    // Distance over tick count. For example, a distance of 6 and a
                    // delay of 3 ticks give 6 / 3 = 2.
                    var speedRequired = distance / metaContext.fanaticBalanceValues.delayForJumpAttackHitTicks;
                    // The modifier is placed on the fanatic itself. The damage system, by
                    // contrast, modifies the entity the fanatic equips.
                    var walkSpeedStatModifier = walkSpeedStatService.CreateWalkSpeedStatModifier(coreContext, entity, StatModifierType.Set, speedRequired);
                    // The fanatic's id is the key that
                    // JumpAttackStatModifierAreFlaggedWithDestroyOnJumpAttackResetSystem looks up
                    // to flag this modifier Destroy.
                    walkSpeedStatModifier.AddJumpAttackDependency(entity.id.value);
                }
            }
        }
    }
}
