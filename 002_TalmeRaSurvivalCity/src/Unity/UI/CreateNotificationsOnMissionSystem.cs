/*
 * Creates a notification UI entity for each mission-start config whenever a core entity gains an
 * active mission. The fire time is the mission's end game time. The mission entity's core id is
 * stored on each result so that the mission-removed destroy system can find and flag these
 * notifications when the mission ends or the entity disappears.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CreateNotificationsOnMissionSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly UIContext uiContext;
        private readonly ILocalNotificationsFactory localNotificationsFactory;
        private readonly ILocalizationService localizationService;
        private readonly IGroup<MetaEntity> group;

        public CreateNotificationsOnMissionSystem(
            CoreContext coreContext, 
            MetaContext metaContext, 
            UIContext uiContext, ILocalNotificationsFactory localNotificationsFactory, ILocalizationService localizationService) 
            : base(coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
            this.localNotificationsFactory = localNotificationsFactory;
            this.localizationService = localizationService;
            // Config entities need both balance values and the mission-start trigger marker. Only
            // these feed the loop in Execute.
            this.group = metaContext.GetGroup(
                MetaMatcher.AllOf(MetaMatcher.LocalNotificationBalanceValues, MetaMatcher.LocalNotificationTriggerMissionStart));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.ActiveMission);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Re-checked at execution time. A mission removed before Execute, or any mission while
            // the village is a stranger village, creates no notification.
            return entity.hasActiveMission
                && coreContext.isStrangerVillage == false;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Produces one notification per config and mission. For example, one mission and
                // two configs give two UI entities that both point to the same mission. With no
                // matching configs, nothing is created.
                foreach (var metaEntity in group)
                {
                    LocalNotificationBalanceValuesComponent values = metaEntity.localNotificationBalanceValues;

                    UIEntity uiEntity = localNotificationsFactory.CreateWithGameTime(
                        uiContext,
                        localizationService,
                        values.id,
                        values.values,
                        entity.activeMission.endTime);

                    // Requires the core entity to have an id. That id is the only link back to the
                    // mission.
                    uiEntity.AddLocalNotificationMissionTarget(entity.id.value);
                }
            }
        }
    }
}
