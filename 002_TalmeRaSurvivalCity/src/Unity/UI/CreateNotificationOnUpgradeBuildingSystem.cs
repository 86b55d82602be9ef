/*
 * Creates one UI notification entity for each configured upgrade-start trigger whenever a core
 * entity gains an upgrade. The fire time is the upgrade's end game time. Each created entity is
 * tagged with the building's core id. The matching destroy system later finds the entity by that
 * id and flags it once the upgrade is removed.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CreateNotificationOnUpgradeBuildingSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly UIContext uiContext;
        private readonly ILocalNotificationsFactory localNotificationsFactory;
        private readonly ILocalizationService localizationService;
        /// <summary>
        /// Meta entities that define a notification's balance values and are marked for the
        /// upgrade-start trigger. This group is read live, so config entities added later are used
        /// too.
        /// </summary>
        private readonly IGroup<MetaEntity> group;

        public CreateNotificationOnUpgradeBuildingSystem(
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
                MetaMatcher.AllOf(MetaMatcher.LocalNotificationBalanceValues, MetaMatcher.LocalNotificationTriggerUpgradeBuildingStart));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Upgrade);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Skipped while the core context is flagged as a stranger village. In that case no
            // upgrade notification is created.
            return entity.hasUpgrade
                && coreContext.isStrangerVillage == false;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Every config entity produces its own notification. For example, two upgrades
                // collected in one pass with three configs create six UI entities. An empty group
                // creates none.
                foreach (var metaEntity in group)
                {
                    LocalNotificationBalanceValuesComponent values = metaEntity.localNotificationBalanceValues;

                    UIEntity uiEntity = localNotificationsFactory.CreateWithGameTime(
                        uiContext,
                        localizationService,
                        values.id,
                        values.values,
                        entity.upgrade.endUpgrade);

                    // The core entity must carry an id here. That id is the key the
                    // upgrade-removed system uses to look up these notifications.
                    uiEntity.AddLocalNotificationUpgradeBuildingTarget(entity.id.value);
                }
            }
        }
    }
}
