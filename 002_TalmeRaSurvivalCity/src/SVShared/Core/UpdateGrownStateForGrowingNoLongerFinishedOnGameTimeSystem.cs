/*
 * On each game-time change, undoes the grown state of plants whose growth end time now lies in the
 * future again. GrowingFinished and GrownState are both cleared for them. This reverses what the
 * finished check sets when the end time is reached.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UpdateGrownStateForGrowingNoLongerFinishedOnGameTimeSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        IGroup<CoreEntity> grownStateGroup;

        public UpdateGrownStateForGrowingNoLongerFinishedOnGameTimeSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;

            // Only plants that are grown and still have a growth timer can be checked against its
            // end time.
            grownStateGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.GrownState, CoreMatcher.GrowingState));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.GameTime);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // With no grown plants the pass is skipped entirely.
            return (entity.hasGameTime) 
                && (grownStateGroup.count > 0);
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var groupedEntities = grownStateGroup.GetEntities();

            foreach (var entity in groupedEntities)
            {
                // Strictly later: an end time of 130 at game time 120 clears the flags; at 130
                // they stay.
                if(entity.growingState.endTime > context.gameTime.value)
                {
                    entity.isGrowingFinished = false;
                    entity.isGrownState = false;
                }
            }
        }
    }
}
