/*
 * Makes a fanatic chase whatever it is about to jump at. Whenever a JumpAttackTarget component is
 * added or replaced, the same entity id is copied into the fanatic's AggroTarget, which overwrites
 * any earlier aggro choice.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddAggroTargetToFanaticForJumpAttackTargetSystem : ReactiveSystem<CoreEntity>
    {
        public AddAggroTargetToFanaticForJumpAttackTargetSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
            => context.CreateCollector(CoreMatcher.JumpAttackTarget);

        protected override bool Filter(CoreEntity entity) => entity.hasJumpAttackTarget;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var fanatic in entities)
            {
                // Replace is used rather than Add because the fanatic may already hold an aggro
                // target from normal targeting.
                fanatic.ReplaceAggroTarget(fanatic.jumpAttackTarget.value);
            }
        }
    }
}
