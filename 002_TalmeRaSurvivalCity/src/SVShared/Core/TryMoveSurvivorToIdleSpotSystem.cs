/*
 * Moves idle defending survivors between spots at random while the auto-defend AI runs. On an
 * allowed RunAutoDefendAI trigger, it goes through survivors that are available for the night and
 * have a position-switch delay component, and that are not dead, aiming, move-delayed or moving
 * out of a badly damaged building. For each one whose switch delay has run out and who is not
 * Alarmed, it picks a random suitable spot outside cellar buildings. If that spot's occupant is
 * not busy, the two survivors swap places.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class TryMoveSurvivorToIdleSpotSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly CommandContext commandContext;
        private readonly ISurvivorSpotService survivorSpotService;
        private readonly IRandomNumberService randomNumberService;
        private readonly IGroup<CoreEntity> survivorGroup;

        public TryMoveSurvivorToIdleSpotSystem(
            CoreContext coreContext,
            CommandContext commandContext,
            ISurvivorSpotService survivorSpotService,
            IRandomNumberService randomNumberService
        ) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.commandContext = commandContext;
            this.survivorSpotService = survivorSpotService;
            this.randomNumberService = randomNumberService;
            // The NoneOf list drops survivors who are dead, aiming, waiting on a move delay, or
            // leaving a badly damaged building. Every member has
            // DefendAIIdlePositionSwitchMoveDelay, so the value read below is always present.
            survivorGroup = this.coreContext
                .GetGroup(CoreMatcher
                .AllOf(
                    CoreMatcher.Survivor,
                    CoreMatcher.AvailableForNight,
                    CoreMatcher.DefendAIIdlePositionSwitchMoveDelay
                )
                .NoneOf(
                    CoreMatcher.Dead,
                    CoreMatcher.AimTarget,
                    CoreMatcher.MoveDelay,
                    CoreMatcher.MoveOutOfBadlyDamagedBuilding,
                    CoreMatcher.MoveOutOfBadlyDamagedBuildingDelay
                ))
            ;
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
            var survivorEntities = survivorGroup.GetEntities();
            foreach (var survivorEntity in survivorEntities)
            {
                // A survivor only switches once its own delay has reached zero or less. Alarmed
                // survivors keep their spot.
                if (
                    survivorEntity.defendAIIdlePositionSwitchMoveDelay.value > 0 ||
                    survivorEntity.survivorState.value == SurvivorStates.Alarmed
                )
                {
                    continue;
                }
                // The random pick is based on the survivor's current spot id and comes from the
                // injected random number service.
                var idleSurvivorSpotEntity = survivorSpotService.GetRandomSurvivorSpotSuitableForSurvivor(coreContext, survivorEntity.stationedInSurvivorSpot.spotId, randomNumberService);
                if (idleSurvivorSpotEntity == null)
                {
                    continue;
                }
                var idleBuildingOfSpot = coreContext.GetEntityWithBuilding(idleSurvivorSpotEntity.partOfBuilding.buildingId);
                // Cellar spots are never used as idle destinations.
                if (idleBuildingOfSpot.building.buildingClass == BuildingClass.Cellar)
                {
                    continue;
                }
                // This is the entity whose id equals the survivor's current spot id. It becomes
                // the destination for any survivor who is pushed out of the target spot.
                var currentBuildingOfSpot = coreContext.GetEntityWithId(survivorEntity.stationedInSurvivorSpot.spotId);
                var stationedSurvivorOfSpot = coreContext.GetEntityWithStationedInSurvivorSpot(idleSurvivorSpotEntity.id.value);
                // The target spot's occupant blocks the move if it is aiming, engaged, or still
                // waiting on its own switch delay.
                if (stationedSurvivorOfSpot != null && (stationedSurvivorOfSpot.hasAimTarget || stationedSurvivorOfSpot.isEngage || stationedSurvivorOfSpot.defendAIIdlePositionSwitchMoveDelay.value > 0))
                {
                    continue;
                }
                // A free occupant is moved into the mover's old spot first, so the two trade
                // places. For example, if A is at spot 1 and B is at spot 2, then B goes to spot 1
                // and A goes to spot 2.
                if (stationedSurvivorOfSpot != null)
                {
                    survivorSpotService.TryMoveSurvivor(coreContext, commandContext, stationedSurvivorOfSpot, currentBuildingOfSpot);
                }
                // When the target spot is empty, only this single move happens.
                survivorSpotService.TryMoveSurvivor(coreContext, commandContext, survivorEntity, idleSurvivorSpotEntity);
            }
        }
    }
}
