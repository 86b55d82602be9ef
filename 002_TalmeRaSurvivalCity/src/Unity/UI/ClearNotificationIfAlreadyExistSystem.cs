/*
 * Cancels the device notification already scheduled for a UI entity when that entity's localized
 * title, body or real fire time changes, so an outdated notification isn't left behind. The
 * collector gathers the entities, the filter keeps those with an active notification, and Execute
 * clears each one by its id.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ClearNotificationIfAlreadyExistSystem : ReactiveSystem<UIEntity>
    {
        private readonly ILocalNotificationService localNotificationService;

        public ClearNotificationIfAlreadyExistSystem(UIContext uiContext, ILocalNotificationService localNotificationService) 
            : base(uiContext)
        {
            this.localNotificationService = localNotificationService;
        }

        /// <summary>
        /// Fires when an entity starts or stops having all three components. Entitas reports a
        /// component replacement on a matching entity the same way, so replacing any of the three
        /// also collects it.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(
                UIMatcher.AllOf(UIMatcher.LocalizedLocalNotificationTitle, UIMatcher.LocalizedLocalNotificationBody, UIMatcher.LocalNotificationRealTime)
                    .AddedOrRemoved());
        }

        /// <summary>
        /// Checked when Execute runs. An entity with no active notification has nothing scheduled
        /// to clear.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasActiveLocalNotification;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Only the notification stored in the active component is cleared here. This
                // system does not remove that component.
                localNotificationService.Clear(entity.activeLocalNotification.value.id);
            }
        }
    }
}
