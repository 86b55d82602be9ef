/*
 * Lets the auto-defend AI send a free survivor to a spot that is under attack. On an allowed
 * RunAutoDefendAI trigger, it goes through the spots in the Attacked state, sorted by their
 * building id, keeping only save spots or spots in cellar buildings. For each of these it asks the
 * survivor spot service for the closest attacking unit. If the spot is empty, or its survivor has
 * no aim target, it asks for a free survivor who can reach that unit and tries to move that
 * survivor to the spot.
 */
using Entitas;
using System.Collections.Generic;
using System.Linq;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class TryMoveSurvivorToAttackedSpotSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly CommandContext commandContext;
        private readonly ISurvivorSpotService survivorSpotService;
        private readonly IAttackRangeService attackRangeService;

        public TryMoveSurvivorToAttackedSpotSystem(
            CoreContext coreContext,
            CommandContext commandContext,
            ISurvivorSpotService survivorSpotService,
            IAttackRangeService attackRangeService
        ) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.commandContext = commandContext;
            this.survivorSpotService = survivorSpotService;
            this.attackRangeService = attackRangeService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.RunAutoDefendAI);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return
                coreContext.isAutoDefend &&
                entity.isRunAutoDefendAI &&
                !(coreContext.autoDefendAITick.value > 0)
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var attackedSpotEntities = coreContext
                .GetEntitiesWithSurvivorSpotState(SurvivorSpotStates.Attacked)
                .OrderBy(spot => spot.survivorSpot.spotId.buildingId.value)
                ;
            foreach (var spotEntity in attackedSpotEntities)
            {
                var building = coreContext.GetEntityWithBuilding(spotEntity.partOfBuilding.buildingId);
                // Only save spots and cellar spots go on.
                if (!spotEntity.isSaveSurvivorSpot && building.building.buildingClass != BuildingClass.Cellar)
                {
                    continue;
                }
                var attackingUnit = survivorSpotService.GetClosestAttackingUnitToSurvivorSpot(coreContext, spotEntity.id.value);
                if (attackingUnit == null)
                {
                    continue;
                }
                var stationedSurvivorOfSpot = coreContext.GetEntityWithStationedInSurvivorSpot(spotEntity.id.value);
                // Unlike the alarmed case, an occupied spot still gets reinforced when its
                // stationed survivor has no aim target. The spot is skipped only when that
                // survivor is already aiming.
                if (stationedSurvivorOfSpot != null && stationedSurvivorOfSpot.hasAimTarget)
                {
                    continue;
                }
                // The service finds a free survivor who can reach the attacking unit from this
                // spot. A null result means no such survivor exists, and the spot is skipped.
                var freeSurvivor = survivorSpotService.GetFreeSurvivorThatCanReachUnitInSurvivorSpot(coreContext, commandContext, attackingUnit.id.value, spotEntity.id.value, attackRangeService);
                if (freeSurvivor == null)
                {
                    continue;
                }
                survivorSpotService.TryMoveSurvivor(coreContext, commandContext, freeSurvivor, spotEntity);
            }
        }
    }
}
