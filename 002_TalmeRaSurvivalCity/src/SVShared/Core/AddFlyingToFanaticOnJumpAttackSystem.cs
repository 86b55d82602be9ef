/*
 * Marks an entity as flying as soon as it gains the JumpAttack flag.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddFlyingToFanaticOnJumpAttackSystem : ReactiveSystem<CoreEntity>
    {
        public AddFlyingToFanaticOnJumpAttackSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) =>
            context.CreateCollector(CoreMatcher.JumpAttack);

        protected override bool Filter(CoreEntity entity) => 
            entity.isJumpAttack && !entity.isFlying;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isFlying = true;
            }
        }
    }
}
