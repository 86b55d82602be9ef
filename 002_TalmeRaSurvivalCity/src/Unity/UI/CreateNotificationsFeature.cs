/*
 * Groups the systems that create notification UI entities. The first runs once at start-up and
 * schedules notifications in real time. Each of the others reacts to a core game event:
 * construction, upgrade, mission or day start. Those notifications are scheduled in game time,
 * using matching meta config entities for their content.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CreateNotificationsFeature : Feature
    {
        public CreateNotificationsFeature(CoreContext coreContext, UIContext uiContext, MetaContext metaContext, 
            ILocalNotificationsFactory localNotificationsFactory, ILocalizationService localizationService,
            IUtcTimeService utcTimeService)
        {
            
            // This is the only system here with an initialize step. The others create entities
            // during execute, as their core components appear.
            Add(new CreateNotificationsOnAppStartSystem(uiContext, metaContext, localNotificationsFactory, localizationService, utcTimeService));
            Add(new CreateNotificatiosOnConstructionSystem(coreContext, metaContext, uiContext, localNotificationsFactory, localizationService));
            Add(new CreateNotificationOnUpgradeBuildingSystem(coreContext, metaContext, uiContext, localNotificationsFactory, localizationService));
            Add(new CreateNotificationsOnMissionSystem(coreContext, metaContext, uiContext, localNotificationsFactory, localizationService));
            Add(new CreateNotificationsOnDaySystem(coreContext, metaContext, uiContext, localNotificationsFactory, localizationService));
        }
    }
}
