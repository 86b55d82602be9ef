 /*
  * Runs once per game-time change and marks growing entities as grown when their growth end time
  * has been reached. It checks a group of entities that have GrowingState but are not yet
  * GrowingFinished. Entities that reach their end time get both GrowingFinished and GrownState
  * set.
  */
 using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CheckForGrowingStateFinishedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        IGroup<CoreEntity> group;

        public CheckForGrowingStateFinishedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;

            // Excluding GrowingFinished means each entity is flagged once; after that it leaves
            // the group.
            group = context.GetGroup(
                CoreMatcher.AllOf(CoreMatcher.GrowingState)
                    .NoneOf(CoreMatcher.GrowingFinished)
            );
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
            // The game-time entities only trigger the pass; the grow timers come from the group.
            var entities = group.GetEntities();

            foreach (var entity in entities)
            {
                // Equality counts as finished: an end time of 130 is reached at game time 130.
                if(entity.growingState.endTime <= context.gameTime.value)
                {
                    entity.isGrowingFinished = true;
                    entity.isGrownState = true;
                }
            }
        }
    }
}
