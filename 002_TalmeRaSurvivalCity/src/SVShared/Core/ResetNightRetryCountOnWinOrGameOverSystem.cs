/*
 * Sets the night retry count back to 0 whenever a win or game-over flag appears, so counting
 * starts over after a night is won or the game ends.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ResetNightRetryCountOnWinOrGameOverSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext coreContext;

        public ResetNightRetryCountOnWinOrGameOverSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AnyOf(CoreMatcher.Win, CoreMatcher.GameOver));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isWin || entity.isGameOver;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Replace writes 0 whether or not a count existed before. Repeated entities in a
                // batch write the same value.
                coreContext.ReplaceNightRetryCount(0);
            }
        }
    }
}
