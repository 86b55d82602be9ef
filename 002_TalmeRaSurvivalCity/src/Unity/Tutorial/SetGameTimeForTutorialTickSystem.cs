/*
 * Holds the in-game clock near the start of the day during the tutorial. On each core tick it
 * resets the game time to second 1 of the current day while the time is below 2100 seconds.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class SetGameTimeForTutorialTickSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext coreContext;

        public SetGameTimeForTutorialTickSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // All the daytime conditions must hold. Evening, freeze time, or a missing date or
            // game time leaves the clock alone, and Execute also reads date and gameTime.
            return entity.hasTick && coreContext.isDay && coreContext.hasDate && coreContext.hasGameTime && !coreContext.isEvening && !coreContext.isFreezeTime;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Below the threshold, time snaps back to 1. For example, 40 becomes 1, while 2100 or
            // more is left to run, so only a jump past 2100 escapes this hold.
            if (coreContext.gameTime.value.seconds < 2100)
            {
                coreContext.ReplaceGameTime(new GameTime(coreContext.date.day, 1));
            }
        }
    }
}
