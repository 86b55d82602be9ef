/*
 * Records night events as entities in the statistics context, each flagged to be destroyed when
 * the next day and the next night start. CreateNightResult gathers those records, plus survivor,
 * spot and night data from the core context, into one NightResult entity with the same flags. It
 * has to run before the records are destroyed, or the result is built from an empty night.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Collections.Generic;
using System.Linq;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class StatisticsService : IStatisticsService
    {
        private readonly StatisticsContext statisticsContext;

        public StatisticsService(StatisticsContext statisticsContext)
        {
            this.statisticsContext = statisticsContext;
        }

        public void RecordSurvivorDied(CoreContext coreContext, CoreEntityId playerTemplate, SurvivorId survivorId)
        {
            var entity = statisticsContext.CreateEntity();
            var survivorPlayer = coreContext.GetEntityWithId(playerTemplate);
            // playerTemplate is the id of the entity that holds the survivor template; its
            // template id is stored with the survivor id.
            TemplateId survivorTemplateId = survivorPlayer.survivorTemplate.templateId;

            entity.AddSurvivorDied(survivorId, survivorTemplateId);
            // Both flags are set so the record is removed at whichever phase starts next.
            entity.isDestroyOnStartDay = true;
            entity.isDestroyOnStartNight = true;
        }

        public void RecordBuildingDestroyed(BuildingId buildingId, TemplateId templateId)
        {
            var entity = statisticsContext.CreateEntity();

            entity.AddBuildingDestroyed(buildingId, templateId);
            entity.isDestroyOnStartDay = true;
            entity.isDestroyOnStartNight = true;
        }

        public void RecordMainBuildingDestroyed(BuildingId buildingId, TemplateId templateId)
        {
            var entity = statisticsContext.CreateEntity();

            entity.AddMainBuildingDestroyed(buildingId, templateId);
            entity.isDestroyOnStartDay = true;
            entity.isDestroyOnStartNight = true;
        }

        public void RecordDiscoveredUnit(TemplateId templateId)
        {
            var entity = statisticsContext.CreateEntity();

            entity.AddDiscoveredUnit(templateId);
            entity.isDestroyOnStartDay = true;
            entity.isDestroyOnStartNight = true;
        }

        public void RecordUsedConsumable(ConsumableClass consumableType)
        {
            var entity = statisticsContext.CreateEntity();

            // This adds the UsedConsumableDuringNight component, which CreateNightResult counts
            // per type.
            entity.AddUsedConsumableDuringNight(consumableType);
            entity.isDestroyOnStartDay = true;
            entity.isDestroyOnStartNight = true;
        }

        public void RecordBoughtConsumableDuringNight(ConsumableClass consumableType, Costs costs)
        {
            var entity = statisticsContext.CreateEntity();

            entity.AddBoughtConsumableDuringNight(consumableType, costs);
            entity.isDestroyOnStartDay = true;
            entity.isDestroyOnStartNight = true;
        }

        public void CreateNightResult(CoreContext coreContext, bool won)
        {
            var entity = statisticsContext.CreateEntity();

            // survivors died
            var survivorDiedEntities = statisticsContext.GetGroup(StatisticsMatcher.SurvivorDied).GetEntities();

            // Ids and template ids are filled from the same entity array, so index i in both
            // arrays belongs to the same death; the building arrays below pair up the same way.
            SurvivorId[] survivorsDied = new SurvivorId[survivorDiedEntities.Length];
            for(int i = 0; i < survivorDiedEntities.Length; i++)
            {
                survivorsDied[i] = survivorDiedEntities[i].survivorDied.survivorId;
            }

            TemplateId[] templatesDied = new TemplateId[survivorDiedEntities.Length];
            for(int i = 0; i < survivorDiedEntities.Length; i++)
            {
                templatesDied[i] = survivorDiedEntities[i].survivorDied.templateId;
            }

            // buildings destroyed
            var buildingsDestroyed = statisticsContext.GetGroup(StatisticsMatcher.BuildingDestroyed).GetEntities();

            BuildingId[] buildingsDestroyedIds = new BuildingId[buildingsDestroyed.Length];
            for(int i = 0; i < buildingsDestroyed.Length; i++)
            {
                buildingsDestroyedIds[i] = buildingsDestroyed[i].buildingDestroyed.value;
            }

            TemplateId[] templatesDestroyed = new TemplateId[buildingsDestroyed.Length];
            for(int i = 0; i < buildingsDestroyed.Length; i++)
            {
                templatesDestroyed[i] = buildingsDestroyed[i].buildingDestroyed.templateId;
            }

            // units discovered
            var unitsDiscovered = statisticsContext.GetGroup(StatisticsMatcher.DiscoveredUnit).GetEntities();
            TemplateId[] unitsDiscoveredTemplates = new TemplateId[unitsDiscovered.Length];

            for(int i = 0; i < unitsDiscovered.Length; i++)
            {
                unitsDiscoveredTemplates[i] = unitsDiscovered[i].discoveredUnit.value;
            }

            // experience dictionary
            var survivorExperiences = new Dictionary<SurvivorId, float>();
            var nightExperienceEntities = statisticsContext.GetGroup(StatisticsMatcher.NightExperience).GetEntities();
            float accumExperience = 0;
            foreach(var nightExperienceEntity in nightExperienceEntities)
            {
                var survivorEntity = coreContext.GetEntityWithId(nightExperienceEntity.nightExperience.targetId);
                if(survivorEntity != null && survivorEntity.hasSurvivor)
                {
                    // Dictionary.Add throws ArgumentException if two NightExperience records
                    // target the same survivor.
                    survivorExperiences.Add(survivorEntity.survivor.survivorId, nightExperienceEntity.nightExperience.value);
                }
                // Every record is summed, including those whose target is missing or not a
                // survivor, so the total can exceed the dictionary's values.
                accumExperience += nightExperienceEntity.nightExperience.value;
            }

            // Only living survivors stationed in a spot; the map stores the spot's SurvivorSpotId,
            // read from the spot entity, not its CoreEntityId.
            var survivorSpotEntities = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.StationedInSurvivorSpot).NoneOf(CoreMatcher.Dead)).GetEntities();
            var survivorSpots = new Dictionary<SurvivorId, SurvivorSpotId>(survivorSpotEntities.Length);
            foreach(var survivorEntity in survivorSpotEntities)
            {
                var spotEntity = coreContext.GetEntityWithId(survivorEntity.stationedInSurvivorSpot.spotId);
                survivorSpots[survivorEntity.survivor.survivorId] = spotEntity.survivorSpot.spotId;
            }

            var consumableUsage = new Dictionary<ConsumableClass, int>();
            var usedConsumables = statisticsContext.GetGroup(StatisticsMatcher.UsedConsumableDuringNight).GetEntities();

            foreach(var consumable in usedConsumables)
            {
                var consumableType = consumable.usedConsumableDuringNight.type;

                // Counts records per consumable type: three uses of one type give 3.
                if(consumableUsage.ContainsKey(consumableType))
                    consumableUsage[consumableType]++;
                else
                    consumableUsage.Add(consumableType, 1);
            }

            // Both values come from unique components on the statistics context.
            var killCount = statisticsContext.killedUnitCount.value;
            var maxEnemyCount = statisticsContext.maxEnemiesInNight.value;
            // Floating-point division, so 7 kills out of 10 enemies
            // give 0.7.
            var averageHitCount = maxEnemyCount != 0 ? (float)killCount / maxEnemyCount : 0f;
            // One element per SpawnedUnitTemplate entity, in the group's order.
            var distinctUnitTemplates = statisticsContext.GetEntities(StatisticsMatcher.SpawnedUnitTemplate)
                .Select(e => e.spawnedUnitTemplate.value)
                .ToArray();

            entity.AddNightResult(
                won,
                survivorsDied, templatesDied,
                buildingsDestroyedIds, templatesDestroyed,
                unitsDiscoveredTemplates,
                distinctUnitTemplates,
                survivorExperiences,
                survivorSpots,
                consumableUsage,
                accumExperience,
                killCount,
                averageHitCount,
                coreContext.night.id
                );
            entity.isDestroyOnStartDay = true;
            entity.isDestroyOnStartNight = true;
        }
    }
}
