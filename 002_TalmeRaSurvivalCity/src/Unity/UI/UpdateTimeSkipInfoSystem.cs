/*
 * Keeps the time-skip info current while a skip-time action exists. Each time the info is added or
 * replaced, the system recomputes the seconds between now and the action's target time. It then
 * re-prices that amount through the game-time service and writes both values back onto the same
 * entity. Because this replacement is collected again, the countdown refreshes on later runs until
 * the action is removed.
 */
using System;
using System.Collections.Generic;
using Entitas;
using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UpdateTimeSkipInfoSystem : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;
        CoreContext coreContext;
        MetaContext metaContext;
        SVShared.IGameTimeService gameTimeService;
        SVShared.IUtcTimeService utcTimeService;
        
        public UpdateTimeSkipInfoSystem(UIContext uiContext, CoreContext coreContext, MetaContext metaContext,
            SVShared.IUtcTimeService utcTimeService, SVShared.IGameTimeService gameTimeService) : base(uiContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.utcTimeService = utcTimeService;
            this.gameTimeService = gameTimeService;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.TimeSkipInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasTimeSkipInfo;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // With no action there is no target time, so the info is left unchanged;
            // RemoveTimeSkipInfoWhenSkipTimeActionIsRemoved clears it.
            if (!uiContext.hasSkipTimeAction) return;

            var gameTime = uiContext.skipTimeAction.targetGameTime;

            foreach (var e in entities)
            {
                var nowInSeconds = utcTimeService.NowInSeconds;

                // The elapsed time is computed the same way as when the info was first added: the
                // seconds since the day's UTC start, capped at GameTime.MaxSeconds.
                var currentGameTime = new GameTime(coreContext.date.day,
                    (int)Math.Min(nowInSeconds - coreContext.date.startUtcSeconds, GameTime.MaxSeconds));
                // As time passes this value shrinks toward zero. Once it falls below 1,
                // RemoveSkipTimeActionForSkipTimeInfosOfZeroSeconds removes the action.
                var skipAmountInSeconds = gameTime.TotalSeconds - currentGameTime.TotalSeconds;
                var costsForSkipAmount = gameTimeService.GetCostsForTimeSkipAmount(skipAmountInSeconds, metaContext);

                e.ReplaceTimeSkipInfo(skipAmountInSeconds, costsForSkipAmount);
            }
        }
    }
}
