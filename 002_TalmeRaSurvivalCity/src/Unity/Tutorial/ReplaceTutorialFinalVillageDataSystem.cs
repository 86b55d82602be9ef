/*
 * Captures a snapshot of the village when the tutorial reaches the FinalVillage step. It reads
 * unlocked movable buildings, stationed survivors and held consumables from the core context into
 * plain data arrays. It then moves the current day back by one and stores the three arrays as the
 * tutorial context's final-village component. Each array is sized from its group's entity
 * snapshot, so an empty group gives an empty array rather than null.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class ReplaceTutorialFinalVillageDataSystem : ReactiveSystem<TutorialEntity>
    {
        private CoreContext coreContext;
        private TutorialContext tutorialContext;

        public ReplaceTutorialFinalVillageDataSystem(CoreContext coreContext, TutorialContext tutorialContext) : base(tutorialContext)
        {
            this.coreContext = coreContext;
            this.tutorialContext = tutorialContext;
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context)
        {
            return context.CreateCollector(TutorialMatcher.TutorialStep);
        }

        protected override bool Filter(TutorialEntity entity)
        {
            // The step is stored as an int, so it is compared against the enum cast. Any other
            // step value collected here is dropped.
            return entity.hasTutorialStep && entity.tutorialStep.value == (int)TutorialStep.FinalVillage;
        }

        protected override void Execute(List<TutorialEntity> entities)
        {
            // Only buildings that are Building and DayGridMovable and not GridLocked are saved,
            // each with its grid cell and rotation. Locked or fixed buildings are left out.
            var buildingEntities = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Building, CoreMatcher.DayGridMovable).NoneOf(CoreMatcher.GridLocked)).GetEntities();
            var buildingData = new BuildingData[buildingEntities.Length];

            for (var i = 0; i < buildingEntities.Length; i++)
            {
                CoreEntity building = buildingEntities[i];
                var bData = new BuildingData()
                {
                    id = building.building.buildingId,
                    x = building.gridPosition.value.x,
                    y = building.gridPosition.value.y,
                    isRotated = building.isRotated
                };

                buildingData[i] = bData;
            }

            var survivorEntities = coreContext.GetGroup(CoreMatcher.Survivor).GetEntities();
            var survivorData = new SurvivorData[survivorEntities.Length];

            for (var i = 0; i < survivorEntities.Length; i++)
            {
                CoreEntity survivor = survivorEntities[i];
                // Every Survivor is read as stationed: its spot id must resolve through
                // GetEntityWithId to an entity carrying a survivorSpot, with no null check.
                CoreEntityId spotId = survivor.stationedInSurvivorSpot.spotId;

                CoreEntity spotEntity = coreContext.GetEntityWithId(spotId);
                // The building and slot index come from the spot entity's own id, not from the
                // survivor, so both fields describe where the survivor is placed.
                var spotIndex = spotEntity.survivorSpot.spotId.spotIndex;
                BuildingId buildingId = spotEntity.survivorSpot.spotId.buildingId;

                var sData = new SurvivorData()
                {
                    id = survivor.survivor.survivorId,
                    buildingId = buildingId,
                    spotIndex = spotIndex,
                    experience = survivor.experience.value
                };

                survivorData[i] = sData;
            }

            // Both Consumable and ConsumableAmount are required, so a consumable without an amount
            // is not saved.
            var consumableEntities = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Consumable, CoreMatcher.ConsumableAmount)).GetEntities();
            var consumableData = new ConsumableData[consumableEntities.Length];

            for (var i = 0; i < consumableEntities.Length; i++)
            {
                CoreEntity consumableEntity = consumableEntities[i];

                ConsumableClass consumableType = consumableEntity.consumable.consumableType;
                int amount = consumableEntity.consumableAmount.value;

                var cData = new ConsumableData()
                {
                    consumableClass = consumableType,
                    amount = amount
                };

                consumableData[i] = cData;
            }

            // The day goes back by one while the start time is kept. For example, day 3 with start
            // 1000 becomes day 2 with start 1000.
            int newDay = coreContext.date.day - 1;
            long currentStartUtcSeconds = coreContext.date.startUtcSeconds;
            coreContext.ReplaceDate(newDay, currentStartUtcSeconds);

            // This runs after the date change. The arrays were already built, so the date change
            // does not affect them.
            tutorialContext.ReplaceTutorialFinalVillage(buildingData, survivorData, consumableData);
        }
    }
}
