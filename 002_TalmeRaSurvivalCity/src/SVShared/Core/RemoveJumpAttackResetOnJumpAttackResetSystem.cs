/*
 * Consumes the JumpAttackReset flag after the reset has been handled.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveJumpAttackResetOnJumpAttackResetSystem : ReactiveSystem<CoreEntity> 
    {
        public RemoveJumpAttackResetOnJumpAttackResetSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.JumpAttackReset);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The other reset systems check isJumpAttackReset in their Filter when they execute.
            // This system must therefore run after them, or they would find the flag already
            // cleared and skip the entity.
            return entity.isJumpAttackReset;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isJumpAttackReset = false;
            }
        }
    }
}
