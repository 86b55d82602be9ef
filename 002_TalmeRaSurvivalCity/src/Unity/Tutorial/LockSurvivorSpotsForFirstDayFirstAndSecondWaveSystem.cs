/*
 * When the tutorial step becomes SecondWave, survivor spots 1 and 2 of the main building are made
 * unavailable for survivors to move into. The main building is looked up through the Building
 * index and its spots through the PartOfBuilding index, both in the core context.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class LockSurvivorSpotsForFirstDayFirstAndSecondWaveSystem : ReactiveSystem<TutorialEntity>
    {
        readonly CoreContext coreContext;
        
        public LockSurvivorSpotsForFirstDayFirstAndSecondWaveSystem(
            CoreContext coreContext,
            TutorialContext tutorialContext
        ) : base(tutorialContext)
        {
            this.coreContext = coreContext;
        }
        
        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context)
        {
            return context.CreateCollector(TutorialMatcher.TutorialStep);
        }

        protected override bool Filter(TutorialEntity entity)
        {
            return entity.hasTutorialStep && entity.tutorialStep.value == TutorialSteps.SecondWave;
        }

        protected override void Execute(List<TutorialEntity> entities)
        {            
            var buildings = coreContext.GetEntitiesWithBuilding(BuildingClass.MainBuilding);
            // SingleEntity requires exactly one match, so with no main building, or with several,
            // nothing is locked.
            if (buildings.Count == 1)
            {
                var mainBuilding = buildings.SingleEntity();
                var spots = coreContext.GetEntitiesWithPartOfBuilding(mainBuilding.building.buildingId);
                // Each entity linked to the building is read through its SurvivorSpot component.
                // Spot index 0 and any index above 2 stay open.
                foreach (var spot in spots)
                {
                    if (spot.survivorSpot.spotId.spotIndex == 1 ||
                        spot.survivorSpot.spotId.spotIndex == 2)
                    {
                        // Only clears the flag; nothing here re-enables these spots later.
                        spot.isSurvivorCanMoveInSpot = false;
                    }
                }
            }
        }
    }
}
