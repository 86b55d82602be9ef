/*
 * Clears a fanatic's JumpAttack flag when it receives JumpAttackReset. JumpAttack is one of the
 * components that keep a fanatic out of the group scanned by
 * StartJumpAttackForFirstTargetInRangeTickSystem.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveJumpAttackFromFanaticOnJumpAttackResetSystem : ReactiveSystem<CoreEntity> 
    {
        public RemoveJumpAttackFromFanaticOnJumpAttackResetSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.JumpAttackReset);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // isJumpAttack is checked so the flag is only cleared on fanatics that are currently
            // jumping.
            return entity.isJumpAttackReset && entity.isJumpAttack && entity.isFanatic;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isJumpAttack = false;
            }
        }
    }
}
