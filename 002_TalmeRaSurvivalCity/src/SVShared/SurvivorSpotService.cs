/*
 * Queries and commands for survivor spots: finding empty spots, choosing random or reachable
 * candidates, listing attacked spots and queuing survivor swaps. Occupancy is read through
 * GetEntityWithStationedInSurvivorSpot keyed by spot id. Pending moves are marked by
 * SurvivorAISpotActionCommand entities in the command context. TryMoveSurvivor creates those
 * markers, and TryMoveSurvivor and GetFreeSurvivorThatCanReachUnitInSurvivorSpot both skip spots
 * that already carry one. Unit threat is measured through aim targets and straight-line distance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class SurvivorSpotService : ISurvivorSpotService
    {
        public CoreEntity GetFirstEmptySurvivorSpot(CoreContext coreContext)
        {
            // A spot counts as empty when no survivor is stationed there, or when the stationed
            // survivor is flagged to be removed.
            List<CoreEntity> survivorSpots = coreContext.GetGroup(CoreMatcher.SurvivorSpot).GetEntities().Where(spot => coreContext.GetEntityWithStationedInSurvivorSpot(spot.id.value) == null ||
                coreContext.GetEntityWithStationedInSurvivorSpot(spot.id.value).isFlaggedToBeRemoved).ToList();

            if (survivorSpots.Count == 0)
                return null;

            CoreEntity firstEmptySpot = survivorSpots[0];

            // The spot with the lowest spotId wins, whatever the group's enumeration order. On
            // equal ids the earlier entry is kept.
            for (int i = 1; i < survivorSpots.Count; i++)
            {
                if (survivorSpots[i].survivorSpot.spotId.CompareTo(firstEmptySpot.survivorSpot.spotId) < 0)
                    firstEmptySpot = survivorSpots[i];
            }

            return firstEmptySpot;
        }

        public CoreEntity GetRandomSurvivorSpotSuitableForSurvivor(CoreContext coreContext, CoreEntityId currentSurvivorSpotId, IRandomNumberService randomNumberService)
        {
            // The spot the survivor currently occupies is excluded. Occupancy of the other spots
            // is not checked.
            List<CoreEntity> possibleSpots = coreContext.GetEntities(CoreMatcher.AllOf(CoreMatcher.SurvivorSpot, CoreMatcher.SurvivorCanMoveInSpot, CoreMatcher.SaveSurvivorSpot)).Where(spot => spot.isSurvivorCanMoveInSpot &&
                spot.isSaveSurvivorSpot && spot.id.value != currentSurvivorSpotId).ToList();
            // If no other spot qualifies, there is nothing to pick and null is returned.
            if (possibleSpots.Count == 0)
                return null;
            // The index must stay below Count for ElementAt, so this relies on GetRandomInteger
            // returning values below its upper bound.
            CoreEntity someRandomSpot = possibleSpots.ElementAt(randomNumberService.GetRandomInteger(0, possibleSpots.Count));
            return someRandomSpot;
        }

        /// <summary>
        /// Returns the first spot in enumeration order that has no stationed survivor and whose
        /// parent building's health is at least 0.2. Unlike GetFirstEmptySurvivorSpot, a survivor
        /// flagged for removal still counts as occupying the spot.
        /// </summary>
        public CoreEntity GetFreeSurvivorSpotInSaveBuilding(CoreContext coreContext)
        {
            var spots = coreContext.GetEntities(CoreMatcher.AllOf(CoreMatcher.SurvivorSpot, CoreMatcher.SurvivorCanMoveInSpot, CoreMatcher.SaveSurvivorSpot));
           
            foreach (var spot in spots)
            {
                CoreEntity survivorInSpot = coreContext.GetEntityWithStationedInSurvivorSpot(spot.id.value);
                if (survivorInSpot != null)
                    continue;

                var spotBuilding = coreContext.GetEntityWithId(spot.dependency.parentEntityId);
                // A building at 0.15 health is skipped, and one at 0.2 is accepted.
                if(spotBuilding.health.value < 0.2f)
                    continue;

                return spot;
            }

            return null;
        }

        public List<CoreEntity> GetAllAttackedSurviorSpots(CoreContext coreContext)
        {
            // Only spots whose state is exactly Attacked are returned. The matcher already
            // requires a state component to be present.
            return coreContext.GetEntities(CoreMatcher.AllOf(CoreMatcher.SurvivorSpot, CoreMatcher.SurvivorCanMoveInSpot, CoreMatcher.SaveSurvivorSpot, CoreMatcher.SurvivorSpotState))
                .Where(spot => spot.survivorSpotState.value == SurvivorSpotStates.Attacked).ToList();
        }

        public List<CoreEntity> GetAllSurvivorSpotsOfBuilding(CoreContext coreContext, BuildingId buildingId)
        {
            // Every entity belonging to the building is scanned, and only those with a
            // SurvivorSpot component are kept.
            return coreContext.GetEntitiesWithPartOfBuilding(buildingId).Where(spot => spot.hasSurvivorSpot).ToList();
        }

        public void TryMoveSurvivor(CoreContext coreContext, CommandContext commandContext, CoreEntity survivorEntity, CoreEntity newSpotEntity)
        {
            // A spot that already has a pending action command is treated as busy, and the move is
            // dropped without any change.
            if (commandContext.GetEntityWithSurvivorAISpotActionCommand(newSpotEntity.id.value) != null)
                return;

            CoreEntity oldSpotEntity = coreContext.GetEntityWithId(survivorEntity.stationedInSurvivorSpot.spotId);

            if (commandContext.GetEntityWithSurvivorAISpotActionCommand(oldSpotEntity.id.value) != null)
                return;

            // Both spots are locked with action commands before the swap is queued, so later calls
            // see both spots as busy until those commands are consumed.
            commandContext.CreateEntity().AddSurvivorAISpotActionCommand(newSpotEntity.id.value);
            commandContext.CreateEntity().AddSurvivorAISpotActionCommand(oldSpotEntity.id.value);
            commandContext.CreateEntity().AddSwapSurvivorsCommand(oldSpotEntity.survivorSpot.spotId, newSpotEntity.survivorSpot.spotId);
        }

        /// <summary>
        /// Among the units aiming at this spot's aim target, returns the closest one that is still
        /// a living unit, or null when none qualifies. The strict comparison keeps the first unit
        /// found when two are at equal distance.
        /// </summary>
        public CoreEntity GetClosestAttackingUnitToSurvivorSpot(CoreContext coreContext, CoreEntityId spotId)
        {
            CoreEntity spotEntity = coreContext.GetEntityWithId(spotId);

            HashSet<CoreEntity> aimedAtMeUnits = coreContext.GetEntitiesWithAimTarget(spotEntity.aimTargetableByUnits.aimTarget);

            CoreEntity closestUnit = null;
            float closestUnitDistance = float.MaxValue;
            foreach (var unit in aimedAtMeUnits)
            {
                if(!unit.isUnit || unit.isDead)
                    continue;

                float distance = Vector2.Distance(spotEntity.transform.value.Position, unit.transform.value.Position);
                if (distance < closestUnitDistance)
                {
                    closestUnit = unit;
                    closestUnitDistance = distance;
                }
            }

            return closestUnit;
        }

        public CoreEntity GetFreeSurvivorThatCanReachUnitInSurvivorSpot(CoreContext coreContext, CommandContext commandContext, CoreEntityId unitId, CoreEntityId spotId, IAttackRangeService attackRangeService)
        {
            // Candidates are survivors available for the night that are not dead, have no aim
            // target and have no move delay.
            IGroup<CoreEntity> allSurvivors = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.AvailableForNight)
                .NoneOf(CoreMatcher.Dead, CoreMatcher.AimTarget, CoreMatcher.MoveDelay));

            CoreEntity[] survivorEntities = allSurvivors.GetEntities();

            foreach (CoreEntity possibleSurvivor in survivorEntities)
            {
                // A survivor whose own spot has a pending action is already part of a move and is
                // skipped.
                if (commandContext.GetEntityWithSurvivorAISpotActionCommand(possibleSurvivor.stationedInSurvivorSpot.spotId) != null)
                    continue;

                if (!attackRangeService.CanSurvivorReachUnitInSurvivorSpot(coreContext, unitId, possibleSurvivor.id.value, spotId))
                    continue;

                CoreEntity survivorInSpot = coreContext.GetEntityWithStationedInSurvivorSpot(spotId);

                // The survivor already stationed in the target spot is skipped, so only a survivor
                // that would have to move there is returned.
                if (survivorInSpot != null && survivorInSpot.id == possibleSurvivor.id)
                    continue;

                return possibleSurvivor;
            }

            return null;
        }
    }
}
