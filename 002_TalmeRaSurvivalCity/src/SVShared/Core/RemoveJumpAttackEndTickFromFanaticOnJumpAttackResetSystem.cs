/*
 * Removes a fanatic's JumpAttackEndTick component when its jump attack is reset.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveJumpAttackEndTickFromFanaticOnJumpAttackResetSystem : ReactiveSystem<CoreEntity> 
    {
        public RemoveJumpAttackEndTickFromFanaticOnJumpAttackResetSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.JumpAttackReset);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Checking hasJumpAttackEndTick first is needed because RemoveJumpAttackEndTick is
            // only valid on an entity that has the component.
            return entity.isJumpAttackReset && entity.hasJumpAttackEndTick && entity.isFanatic;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveJumpAttackEndTick();
            }
        }
    }
}
