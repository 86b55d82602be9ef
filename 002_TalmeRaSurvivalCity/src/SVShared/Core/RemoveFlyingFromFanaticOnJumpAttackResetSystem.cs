/*
 * Clears the Flying flag from any entity that receives JumpAttackReset. The filter does not check
 * Fanatic, so every flying entity given the reset flag lands.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveFlyingFromFanaticOnJumpAttackResetSystem : ReactiveSystem<CoreEntity> 
    {
        public RemoveFlyingFromFanaticOnJumpAttackResetSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.JumpAttackReset);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities that are not flying are filtered out, so the flag is only ever cleared from
            // entities that actually have it.
            return entity.isJumpAttackReset && entity.isFlying;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isFlying = false;
            }
        }
    }
}
