/*
 * Schedules a device notification once an entity carries a localized title, a localized body and a
 * real time. The id comes from the context-wide notification index. The scheduled notification is
 * stored on the entity, and the index is then advanced so each scheduling gets a new id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ScheduleNotificationOnChangeSystem : ReactiveSystem<UIEntity>
    {
        readonly UIContext uiContext;
        readonly ILocalNotificationService localNotificationService;

        public ScheduleNotificationOnChangeSystem(UIContext uiContext, ILocalNotificationService localNotificationService) : base(uiContext)
        {
            this.uiContext = uiContext;
            this.localNotificationService = localNotificationService;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // Matches only when all three components are present; a change to any of them triggers
            // a run.
            return context.CreateCollector(UIMatcher.AllOf(
                UIMatcher.LocalizedLocalNotificationTitle, 
                UIMatcher.LocalizedLocalNotificationBody, 
                UIMatcher.LocalNotificationRealTime
            ));
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasLocalizedLocalNotificationTitle && entity.hasLocalizedLocalNotificationBody &&
                   entity.hasLocalNotificationRealTime && uiContext.hasLocalNotificationIndex;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                var notification = new LocalNotification
                {
                    id = uiContext.localNotificationIndex.value,
                    body = e.localizedLocalNotificationBody.value,
                    time = e.localNotificationRealTime.value.ToLocalTime(),
                    title = e.localizedLocalNotificationTitle.value
                };
                localNotificationService.Schedule(notification);
                // Keeping the scheduled notification on the entity records which id it was given.
                e.ReplaceActiveLocalNotification(notification);
                // Example: index 5 with two entities in a batch gives ids 5 and 6, leaving the
                // index at 7.
                uiContext.ReplaceLocalNotificationIndex(uiContext.localNotificationIndex.value + 1);
            }
        }
    }
}
