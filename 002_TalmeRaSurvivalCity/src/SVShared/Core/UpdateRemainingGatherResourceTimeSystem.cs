/*
 * On each game-time change, writes the remaining gather time for every building that is actively
 * being gathered. Finished and paused gathers are excluded. The value is the gather end time minus
 * the current game time, clamped to be no less than zero.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UpdateRemainingGatherResourceTimeSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        IGroup<CoreEntity> gatherGroup;

        public UpdateRemainingGatherResourceTimeSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;

            // Finished or paused gathers keep their last remaining time.
            gatherGroup = coreContext.GetGroup(CoreMatcher
                .AllOf(CoreMatcher.BeingGathered)
                .NoneOf(CoreMatcher.GatherResourceFinished, CoreMatcher.GatherResourcePaused));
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

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in gatherGroup.GetEntities())
            {
                // End time 50 at game time 42 leaves 8.
                var newRemainingTime = entity.beingGathered.endTime - context.gameTime.value;
                // The clamp keeps the result from going below zero: at game time 55 the raw value
                // -5 becomes zero.
                newRemainingTime = GameTime.Clamp(newRemainingTime, GameTime.Zero, GameTime.MaxValue);
                // Replace rather than set, so observers of the remaining time are notified.
                entity.ReplaceRemainingGatherResourceTime(newRemainingTime);
            }
        }
    }
}
