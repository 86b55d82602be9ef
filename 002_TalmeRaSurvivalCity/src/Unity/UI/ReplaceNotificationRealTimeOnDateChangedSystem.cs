/*
 * When the core Date is added or replaced, recomputes the real-world UTC time for every local
 * notification scheduled on that day. Game seconds are offset from the day's start time.
 * Notifications in a stranger village are skipped, as are those less than a minute ahead.
 */
using System;
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ReplaceNotificationRealTimeOnDateChangedSystem : ReactiveSystem<CoreEntity>
    {
        readonly IGroup<UIEntity> group;
        readonly CoreContext coreContext;
        readonly IUtcTimeService utcTimeService;

        public ReplaceNotificationRealTimeOnDateChangedSystem(CoreContext coreContext, UIContext uiContext, IUtcTimeService utcTimeService) : base(coreContext)
        {
            this.group = uiContext.GetGroup(UIMatcher.LocalNotificationGameTime);
            this.coreContext = coreContext;
            this.utcTimeService = utcTimeService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Date);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The stranger-village check is on the core context, so every date change is ignored
            // while that flag is set.
            return entity.hasDate && !coreContext.isStrangerVillage;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                int date = e.date.day;
                long startUtcSeconds = e.date.startUtcSeconds;
                long nowInSeconds = utcTimeService.NowInSeconds;
                // Scans every UI entity with LocalNotificationGameTime; notifications for other
                // days keep their current real time.
                foreach (var uiEntity in group)
                {
                    GameTime notificationGameTime = uiEntity.localNotificationGameTime.value;
                    if (date == notificationGameTime.day)
                    {
                        // The real time is the day's start plus the notification's game seconds
                        // plus an optional per-notification offset, or 0 when no offset is
                        // present.
                        long seconds = notificationGameTime.seconds + startUtcSeconds;
                        seconds += uiEntity.hasLocalNotificationGameTimeToRealTimeOffset ? uiEntity.localNotificationGameTimeToRealTimeOffset.value : 0;
                        // Example: start 1000, game seconds 300 and offset 50 give 1350. With now
                        // at 1200, 1290 is at least 1200, so the time is replaced. With now at
                        // 1300, it is skipped and the old value stays.
                        if (seconds - 60 >= nowInSeconds)
                        {
                            DateTime value = utcTimeService.FromSeconds(seconds);
                            uiEntity.ReplaceLocalNotificationRealTime(value);
                        }
                    }
                }
            }
        }
    }
}
