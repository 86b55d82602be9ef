/*
 * Reports a night start once the unique UI tracking entity carries both the survivor ids set by
 * TrackStartNightCommandSystem and the night id added by TrackLoadNightCommandSystem. For each
 * such entity it maps the survivors to templates and reads the ammo amount and ammo consumption.
 * It sends these with the night id and an economy snapshot.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RecordStartNightSystem : ReactiveSystem<UIEntity>
    {
        private readonly CoreContext coreContext;
        private readonly ITracking tracking;
        private readonly ISurvivorService survivorService;
        private readonly IPlayerEconomyService playerEconomyService;

        public RecordStartNightSystem(
            UIContext uiContext,
            CoreContext coreContext,
            ITracking tracking,
            ISurvivorService survivorService,
            IPlayerEconomyService playerEconomyService) : base(uiContext)
        {
            this.coreContext = coreContext;
            this.tracking = tracking;
            this.survivorService = survivorService;
            this.playerEconomyService = playerEconomyService;
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.AllOf(UIMatcher.TrackingStartNight, UIMatcher.TrackingLoadNight));
        }

        protected override bool Filter(UIEntity entity)
        {
            // A collector keeps entities that later leave its group, so this check skips any that
            // lost either component before Execute.
            return entity.hasTrackingStartNight && entity.hasTrackingLoadNight;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Templates keep the order and count of the survivor ids, one slot per id, with no
                // filtering of Empty results.
                var survivorTemplates = new TemplateId[entity.trackingStartNight.usedSurvivorForNight.Length];
                for (int i = 0; i < entity.trackingStartNight.usedSurvivorForNight.Length; i++)
                {
                    var survivorId = entity.trackingStartNight.usedSurvivorForNight[i];
                    survivorTemplates[i] = survivorService.GetTemplateForId(coreContext, survivorId);
                }

                // Ammo and consumption default to 0 when the village-resources entity or the
                // consumption value is missing.
                int ammo = 0;
                if (coreContext.isVillageResources)
                {
                    var resourcesEntity = coreContext.villageResourcesEntity;
                    ammo = resourcesEntity.ammo.amount;
                }

                int consumption = 0;
                if (coreContext.hasAmmoConsumption)
                {
                    consumption = coreContext.ammoConsumption.value;
                }

                tracking.RecordStartNight(entity.trackingLoadNight.nightId, survivorTemplates, ammo, consumption, playerEconomyService.CreateSnapshot(coreContext));
            }
        }
    }
}
