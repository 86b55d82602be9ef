/*
 * Creates the day-start notifications whenever a core entity is flagged as day. The fire time is
 * GameTime.MaxSeconds of the day stored in the core context's date. Each created UI entity is
 * tagged with the triggering core entity's id. The day-removed destroy system later flags it
 * through that id when the day flag goes away.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CreateNotificationsOnDaySystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly UIContext uiContext;
        private readonly ILocalNotificationsFactory localNotificationsFactory;
        private readonly ILocalizationService localizationService;
        private readonly IGroup<MetaEntity> group;

        public CreateNotificationsOnDaySystem(
            CoreContext coreContext, 
            MetaContext metaContext, 
            UIContext uiContext, ILocalNotificationsFactory localNotificationsFactory, ILocalizationService localizationService) 
            : base(coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
            this.localNotificationsFactory = localNotificationsFactory;
            this.localizationService = localizationService;
            this.group = metaContext.GetGroup(
                MetaMatcher.AllOf(MetaMatcher.LocalNotificationBalanceValues, MetaMatcher.LocalNotificationTriggerDayStart));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Day);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Every condition must still hold at execution time. The entity is still a day, a date
            // exists to read the day number from, the village is not a stranger village, and the
            // context is not marked as evening. If any fails, nothing is created.
            return 
                entity.isDay
                && coreContext.hasDate 
                && coreContext.isStrangerVillage == false
                && coreContext.isEvening == false;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                foreach (var metaEntity in group)
                {
                    LocalNotificationBalanceValuesComponent values = metaEntity.localNotificationBalanceValues;

                    // The day number comes from the shared date in the core context, not from the
                    // triggering entity. All configs therefore share the same fire time.
                    UIEntity uiEntity = localNotificationsFactory.CreateWithGameTime(
                        uiContext,
                        localizationService,
                        values.id,
                        values.values,
                        new GameTime(coreContext.date.day, GameTime.MaxSeconds));

                    // The core entity must have an id. The destroy system looks up these UI
                    // entities by that value.
                    uiEntity.AddLocalNotificationDayTarget(entity.id.value);
                }
            }
        }
    }
}
