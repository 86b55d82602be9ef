/*
 * Stamps each fanatic that starts a jump attack with the tick at which the jump should land: the
 * current tick plus the balance value delayForJumpAttackHitTicks. Later systems compare ticks
 * against this value to end the jump and to schedule its hit.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddJumpAttackEndTickOnJumpAttackSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        public AddJumpAttackEndTickOnJumpAttackSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
            => context.CreateCollector(CoreMatcher.JumpAttack);

        protected override bool Filter(CoreEntity entity) => entity.isJumpAttack && entity.isFanatic;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var fanatic in entities)
            {
                // For example, with the current tick at 100 and a delay of 30, the end tick is
                // 130. Add is used, so the fanatic must not already hold an end tick.
                fanatic.AddJumpAttackEndTick(coreContext.tick.CurrentTick + metaContext.fanaticBalanceValues.delayForJumpAttackHitTicks);
            }
        }
    }
}
