/*
 * Reacts whenever a UI entity gains or has its skip-time action replaced, and prices the skip. It
 * measures the game time elapsed now and subtracts it from the action's target to get the seconds
 * to skip. It then asks the game-time service what that skip costs and stores both values as the
 * context's time-skip info. That info is what the other timebar systems update and remove later.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class AddTimeSkipInfoForSkipTimeActionSystem : ReactiveSystem<UIEntity>
    {
        UIContext context;
        CoreContext coreContext;
        MetaContext metaContext;
        SVShared.IGameTimeService gameTimeService;
        SVShared.IUtcTimeService utcTimeService;

        public AddTimeSkipInfoForSkipTimeActionSystem(UIContext uiContext, CoreContext coreContext, MetaContext metaContext,
        SVShared.IUtcTimeService utcTimeService, SVShared.IGameTimeService gameTimeService) : base(uiContext)
        {
            context = uiContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.utcTimeService = utcTimeService;
            this.gameTimeService = gameTimeService;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.SkipTimeAction);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasSkipTimeAction;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                var nowInSeconds = utcTimeService.NowInSeconds;

                // The current game time is the core date's day plus the seconds since that day's
                // UTC start, capped at GameTime.MaxSeconds before the cast to int. For example, a
                // start of 1000 and a now of 1300 give 300 seconds.
                var currentGameTime = new GameTime(coreContext.date.day,
                    (int)Math.Min(nowInSeconds - coreContext.date.startUtcSeconds, GameTime.MaxSeconds));

                var targetGameTime = e.skipTimeAction.targetGameTime;
                // The result is zero or negative if the target time has already passed.
                // RemoveSkipTimeActionForSkipTimeInfosOfZeroSeconds reacts to values below 1.
                var skipAmountInSeconds = targetGameTime.TotalSeconds - currentGameTime.TotalSeconds;
                var costsForSkipAmount = gameTimeService.GetCostsForTimeSkipAmount(skipAmountInSeconds, metaContext);

                // The info is replaced on the context rather than on e, so when several entities
                // are collected the last one's values remain.
                context.ReplaceTimeSkipInfo(skipAmountInSeconds, costsForSkipAmount);
            }
        }
    }
}
