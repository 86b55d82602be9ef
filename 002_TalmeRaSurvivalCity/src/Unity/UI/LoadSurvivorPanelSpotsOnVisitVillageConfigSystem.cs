/*
 * When a UI entity gains VisitVillageConfig, looks up the visited village's config in the meta
 * context by village id. It then creates one panel spot for each survivor entry, placed at that
 * survivor's stationed spot id, the same way the load-response path does.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LoadSurvivorPanelSpotsOnVisitVillageConfigSystem : ReactiveSystem<UIEntity>
    {
        private readonly UIContext uiContext;
        private readonly MetaContext metaContext;
        private readonly ISurvivorPanelSpotFactory survivorPanelSpotFactory;

        public LoadSurvivorPanelSpotsOnVisitVillageConfigSystem(UIContext uiContext, MetaContext metaContext, ISurvivorPanelSpotFactory survivorPanelSpotFactory) : base(uiContext)
        {
            this.uiContext = uiContext;
            this.metaContext = metaContext;
            this.survivorPanelSpotFactory = survivorPanelSpotFactory;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // Fires each time the component is added or replaced, so visiting another village
            // loads again.
            return context.CreateCollector(UIMatcher.VisitVillageConfig);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasVisitVillageConfig;
        }

        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Expects a meta entity with this village id and a VillageConfig component to
                // exist before the visit entity is added.
                var metaEntity = this.metaContext.GetEntityWithVillageId(entity.visitVillageConfig.villageId);
                var villageConfig = metaEntity.villageConfig.value;
                // Key is the survivor id and value holds stationedPanelSpotId. Nothing here
                // removes spots from an earlier load.
                foreach (var survivor in villageConfig.survivor.survivors)
                {
                    survivorPanelSpotFactory.Create(uiContext, survivor.Key, survivor.Value.stationedPanelSpotId);
                }
            }
        }
    }
}
