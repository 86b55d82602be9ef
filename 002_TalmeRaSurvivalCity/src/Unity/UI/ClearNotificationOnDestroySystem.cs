/*
 * Cancels the scheduled device notification of every UI entity that carries an active notification
 * and is flagged for destruction. The destroy systems in the same feature set that flag. Because
 * this system runs after them, flags they set in one pass are cleared in that same pass.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ClearNotificationOnDestroySystem : ReactiveSystem<UIEntity>
    {
        private readonly ILocalNotificationService localNotificationService;

        public ClearNotificationOnDestroySystem(UIContext uiContext, ILocalNotificationService localNotificationService) 
            : base(uiContext)
        {
            this.localNotificationService = localNotificationService;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // The collector adds an entity when it first has both components, whichever of the two
            // arrived last.
            return context.CreateCollector(
                UIMatcher.AllOf(UIMatcher.ActiveLocalNotification, UIMatcher.Destroy));
        }

        protected override bool Filter(UIEntity entity)
        {
            // Checked again at execution time, so an entity that lost either component after it
            // was collected is skipped.
            return entity.hasActiveLocalNotification && entity.isDestroy;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Entities flagged for destruction that never received an active notification
                // never reach this point, so no service call is made for them.
                var notificationId = entity.activeLocalNotification.value.id;
                localNotificationService.Clear(notificationId);
            }
        }
    }
}
