/*
 * Keeps each stationed survivor's InDanger flag in line with the health ratio of the building that
 * owns its spot. A survivor is in danger when that ratio is at or below the healthRatioLimit from
 * the meta context. One system re-evaluates every survivor in a building when the building's
 * health data changes; the other re-evaluates a survivor when its stationing changes.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SurvivorDangerFeature : Feature
    {
        public SurvivorDangerFeature(CoreContext coreContext, MetaContext metaContext)
        {
            Add(new BuildingsWithHealthUpdateSurvivorDangerStatesSystem(coreContext, metaContext));
            Add(new SurvivorsThatChangeSpotsUpdateTheirDangerStateSystem(coreContext, metaContext));
        }
    }

    public class BuildingsWithHealthUpdateSurvivorDangerStatesSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        private MetaContext metaContext;

        public BuildingsWithHealthUpdateSurvivorDangerStatesSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.context = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Replacing Health or MaxHealth on a building re-triggers this collector, so each
            // health change re-evaluates the building's survivors.
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Building, CoreMatcher.Health, CoreMatcher.MaxHealth));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasBuilding && entity.hasHealth && entity.hasMaxHealth;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            SurvivorDangerBalanceValuesComponent values = metaContext.survivorDangerBalanceValues;
            foreach (CoreEntity buildingEntity in entities)
            {
                // A max health of zero gives a ratio of 0, so the survivors count as in danger
                // whenever the limit is at least 0.
                float healthRatio = buildingEntity.maxHealth.value > 0 ? buildingEntity.health.value / buildingEntity.maxHealth.value : 0;

                HashSet<CoreEntity> survivorSpotEntities = context.GetEntitiesWithPartOfBuilding(buildingEntity.building.buildingId);
                foreach(CoreEntity survivorSpotEntity in survivorSpotEntities)
                {
                    // Building parts that are not survivor spots are skipped.
                    if (survivorSpotEntity.hasSurvivorSpot)
                    {
                        CoreEntity survivorEntity = context.GetEntityWithStationedInSurvivorSpot(survivorSpotEntity.id.value);
                        if(survivorEntity != null)
                        {
                            // The flag is set both ways, so a building that regains health clears
                            // it. A ratio exactly equal to the limit counts as danger.
                            survivorEntity.isInDanger = healthRatio <= values.healthRatioLimit;
                        }
                    }
                }
            }
        }
    }

    public class SurvivorsThatChangeSpotsUpdateTheirDangerStateSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        private MetaContext metaContext;

        public SurvivorsThatChangeSpotsUpdateTheirDangerStateSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.context = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // AddedOrRemoved fires both when a survivor becomes stationed and when it stops being
            // stationed or loses its survivor component.
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.StationedInSurvivorSpot).AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            SurvivorDangerBalanceValuesComponent values = metaContext.survivorDangerBalanceValues;
            foreach (CoreEntity entity in entities)
            {
                // A survivor that is not stationed is never in danger, and neither is one whose
                // spot or building cannot be resolved.
                if(!entity.hasStationedInSurvivorSpot)
                {
                    entity.isInDanger = false;
                    continue;
                }

                CoreEntity spotEntity = context.GetEntityWithId(entity.stationedInSurvivorSpot.spotId);
                if(spotEntity == null || !spotEntity.hasPartOfBuilding)
                {
                    entity.isInDanger = false;
                    continue;
                }

                CoreEntity buildingEntity = context.GetEntityWithBuilding(spotEntity.partOfBuilding.buildingId);
                if(buildingEntity == null || !buildingEntity.hasHealth || !buildingEntity.hasMaxHealth)
                {
                    entity.isInDanger = false;
                    continue;
                }

                // Uses the same ratio rule as the building system, so both paths give the same
                // flag for the same building state.
                float healthRatio = buildingEntity.maxHealth.value > 0 ? buildingEntity.health.value / buildingEntity.maxHealth.value : 0;
                entity.isInDanger = healthRatio <= values.healthRatioLimit;
            }
        }
    }
}
