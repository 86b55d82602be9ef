/*
 * When a notification's LocalNotificationGameTime is added or replaced, turns it into a real UTC
 * time using the current core Date. It uses the same formula and one-minute margin as the
 * date-change path.
 */
using System;
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ReplaceNotificationRealTimeOnNotificationGameTimeChangedSystem : ReactiveSystem<UIEntity>
    {
        readonly CoreContext coreContext;
        readonly IUtcTimeService utcTimeService;

        public ReplaceNotificationRealTimeOnNotificationGameTimeChangedSystem(UIContext uiContext, CoreContext coreContext, IUtcTimeService utcTimeService) : base(uiContext)
        {
            this.coreContext = coreContext;
            this.utcTimeService = utcTimeService;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.LocalNotificationGameTime);
        }

        protected override bool Filter(UIEntity entity)
        {
            // Without a core Date there is no day start to offset from, so such changes are
            // ignored until a date arrives.
            return entity.hasLocalNotificationGameTime && coreContext.hasDate;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                int date = coreContext.date.day;
                long startUtcSeconds = coreContext.date.startUtcSeconds;
                long nowInSeconds = utcTimeService.NowInSeconds;

                GameTime notificationGameTime = e.localNotificationGameTime.value;
                // Only notifications for the current day are converted; others wait for the
                // date-change system.
                if (date == notificationGameTime.day)
                {
                    long seconds = notificationGameTime.seconds + startUtcSeconds;
                    // The optional offset shifts the result; when absent it adds 0.
                    seconds += e.hasLocalNotificationGameTimeToRealTimeOffset ? e.localNotificationGameTimeToRealTimeOffset.value : 0;

                    // Example: start 5000 plus game seconds 600 gives 5600. With now at 5600, 5540
                    // is below 5600, so the real time is not replaced.
                    if (seconds - 60 >= nowInSeconds)
                    {
                        DateTime realTime = utcTimeService.FromSeconds(seconds);
                        e.ReplaceLocalNotificationRealTime(realTime);
                    }
                }
            }
        }
    }
}
