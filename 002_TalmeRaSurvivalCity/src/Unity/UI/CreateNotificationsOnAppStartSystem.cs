/*
 * Creates the notifications configured for app start once, during initialize. Each is timed in
 * real UTC time relative to the current moment rather than in game time. The created entities get
 * no target id, so none of the shown destroy systems will flag them.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CreateNotificationsOnAppStartSystem : IInitializeSystem
    {
        private readonly UIContext uiContext;
        private readonly ILocalNotificationsFactory localNotificationsFactory;
        private readonly ILocalizationService localizationService;
        private readonly IUtcTimeService utcTimeService;
        private readonly IGroup<MetaEntity> group;

        public CreateNotificationsOnAppStartSystem(
            UIContext uiContext, 
            MetaContext metaContext, 
            ILocalNotificationsFactory localNotificationsFactory, 
            ILocalizationService localizationService,
            IUtcTimeService utcTimeService)
        {
            this.uiContext = uiContext;
            
            // Selects config entities that carry balance values and the app-start trigger marker.
            // The group is read once, so configs added after initialize are not used.
            this.group = metaContext.GetGroup(
                MetaMatcher.AllOf(MetaMatcher.LocalNotificationBalanceValues, MetaMatcher.LocalNotificationTriggerAppStart));
            
            this.localNotificationsFactory = localNotificationsFactory;
            this.localizationService = localizationService;
            this.utcTimeService = utcTimeService;
        }

        public void Initialize()
        {
            foreach (var metaEntity in group)
            {
                LocalNotificationBalanceValuesComponent values = metaEntity.localNotificationBalanceValues;

                // The offset of the config's duration is read as a number of seconds from now.
                var secsToFire = values.values.duration.offset;
                var utcNow = utcTimeService.Now;
                // For example, if Now is 12:00:00 and the offset is 3600, the notification fires
                // at 13:00:00.
                var fireTime = utcNow.AddSeconds(secsToFire);

                // The returned UI entity is not kept or tagged. The factory gets the config id and
                // values to build the localized content.
                localNotificationsFactory.CreateWithRealTime(uiContext, localizationService, values.id, values.values, fireTime);
            }
        }
    }
}
