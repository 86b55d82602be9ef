/*
 * Consumes JumpAttackAvailable as soon as a fanatic's jump attack starts.
 * StartJumpAttackForFirstTargetInRangeTickSystem requires this flag, so no further jump attack can
 * begin until the flag is set again.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveJumpAttackAvailableFromFanaticOnJumpAttackSystem : ReactiveSystem<CoreEntity> 
    {
        public RemoveJumpAttackAvailableFromFanaticOnJumpAttackSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.JumpAttack);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Requiring the flag avoids clearing it on a JumpAttack that started without it.
            return entity.isJumpAttack && entity.isFanatic && entity.isJumpAttackAvailable;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isJumpAttackAvailable = false;
            }
        }
    }
}
