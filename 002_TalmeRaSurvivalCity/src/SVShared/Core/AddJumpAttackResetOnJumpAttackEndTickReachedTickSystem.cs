/*
 * Ends fanatic jump attacks on time. Each time the Tick component changes, every living fanatic
 * that has a JumpAttackEndTick and is not already resetting is checked. Once the current tick
 * reaches its end tick, the fanatic is flagged with JumpAttackReset, which the reset systems then
 * react to.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddJumpAttackResetOnJumpAttackEndTickReachedTickSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        /// <summary>
        /// Excluding JumpAttackReset keeps a fanatic from being flagged again while its reset is
        /// still pending. Excluding Dead stops dead fanatics from resetting.
        /// </summary>
        private readonly IGroup<CoreEntity> fanaticGroup;
        public AddJumpAttackResetOnJumpAttackEndTickReachedTickSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            fanaticGroup = this.coreContext.GetGroup(CoreMatcher
                                   .AllOf(CoreMatcher.Fanatic,
                                          CoreMatcher.JumpAttackEndTick)
                                   .NoneOf(CoreMatcher.Dead,
                                           CoreMatcher.JumpAttackReset));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
            => context.CreateCollector(CoreMatcher.Tick);

        protected override bool Filter(CoreEntity entity) => true;

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            // GetEntities returns an array. Flagging a fanatic inside the loop drops it from the
            // group, but that does not disturb the iteration.
            var fanaticEntities = fanaticGroup.GetEntities();
            foreach (var fanatic in fanaticEntities)
            {
                // The test is >= rather than == so that a fanatic whose exact end tick was passed
                // still resets. With an end tick of 130, ticks 130, 131 and later all qualify.
                if(coreContext.tick.CurrentTick >= fanatic.jumpAttackEndTick.value)
                {
                    fanatic.isJumpAttackReset = true;
                }
            }
        }
    }
}
