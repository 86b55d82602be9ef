/*
 * On every game-time change, recomputes whether each building being gathered has reached its
 * gather end time. Paused gathers are excluded from the check. The result is written to the
 * GatherResourceFinished flag.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CheckGatherResourceForTimeFinishedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext coreContext;

        IGroup<CoreEntity> beingGatheredGroup;

        public CheckGatherResourceForTimeFinishedSystem(CoreContext coreContext, CommandContext commandContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            // Paused entities drop out, so their finished flag keeps whatever value it had when
            // they were paused.
            beingGatheredGroup = this.coreContext.GetGroup(
                CoreMatcher
                    .AllOf(CoreMatcher.BeingGathered)
                    .NoneOf(CoreMatcher.GatherResourcePaused));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.GameTime);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasGameTime;
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            // The triggering game-time entities are ignored; the group supplies the work.
            var entities = beingGatheredGroup.GetEntities();

            foreach (var entity in entities)
            {
                // Assigned each tick in both directions: with end time 50, game time 49 gives
                // false and 50 gives true, so a later end time can also clear the flag.
                entity.isGatherResourceFinished =
                    entity.beingGathered.endTime <=
                    coreContext.gameTime.value;
            }
        }
    }
}
