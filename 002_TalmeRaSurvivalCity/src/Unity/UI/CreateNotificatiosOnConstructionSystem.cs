/*
 * Creates a notification UI entity for each construction-start config whenever a core entity gains
 * a construction. The fire time is the construction's build end time in game time. Each entity is
 * tagged with the building's core id, which the construction-removed destroy system uses to find
 * and flag them when the construction is gone.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CreateNotificatiosOnConstructionSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly UIContext uiContext;
        private readonly ILocalNotificationsFactory localNotificationsFactory;
        private readonly ILocalizationService localizationService;
        private readonly IGroup<MetaEntity> group;

        public CreateNotificatiosOnConstructionSystem(
            CoreContext coreContext, 
            MetaContext metaContext, 
            UIContext uiContext, ILocalNotificationsFactory localNotificationsFactory, ILocalizationService localizationService) 
            : base(coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
            this.localNotificationsFactory = localNotificationsFactory;
            this.localizationService = localizationService;
            // Selects configs that carry balance values and the construction-start marker.
            // Membership updates live as meta entities change.
            this.group = metaContext.GetGroup(
                MetaMatcher.AllOf(MetaMatcher.LocalNotificationBalanceValues, MetaMatcher.LocalNotificationTriggerConstructionStart));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Construction);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The construction must still be present when Execute runs, and the core context must
            // not be flagged as a stranger village. Otherwise no notifications are created.
            return entity.hasConstruction
                && coreContext.isStrangerVillage == false;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The number of notifications is constructions times configs. For example, three
                // buildings started in one pass with one config give three UI entities.
                foreach (var metaEntity in group)
                {
                    LocalNotificationBalanceValuesComponent values = metaEntity.localNotificationBalanceValues;

                    UIEntity uiEntity = localNotificationsFactory.CreateWithGameTime(
                        uiContext,
                        localizationService,
                        values.id,
                        values.values,
                        entity.construction.buildEndTime);

                    // Assumes the core entity has an id. The destroy system matches on exactly
                    // this value.
                    uiEntity.AddLocalNotificationConstructionTarget(entity.id.value);
                }
            }
        }
    }
}
