/*
 * Finds and assigns survivor spots. It can return the first empty spot, a random suitable spot, a
 * free spot in a save building, or every spot of a building. It also moves survivors between spots
 * and relates spots to attacking units.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ISurvivorSpotService
    {
        CoreEntity GetFirstEmptySurvivorSpot(CoreContext coreContext);
        /// <summary>
        /// Takes the survivor's current spot id and a random number service, so the chosen spot can
        /// vary between calls.
        /// </summary>
        CoreEntity GetRandomSurvivorSpotSuitableForSurvivor(CoreContext coreContext, CoreEntityId currentSurvivorSpotId, IRandomNumberService randomNumberService);
        CoreEntity GetFreeSurvivorSpotInSaveBuilding(CoreContext coreContext);
        /// <summary>
        /// Needs the attack range service to tell which free survivor can reach the unit.
        /// </summary>
        CoreEntity GetFreeSurvivorThatCanReachUnitInSurvivorSpot(CoreContext coreContext, CommandContext commandContext,
            CoreEntityId unitId, CoreEntityId spotId, IAttackRangeService attackRangeService);
        List<CoreEntity> GetAllSurvivorSpotsOfBuilding(CoreContext coreContext, BuildingId buildingId);
        /// <summary>
        /// Returns nothing, so whether the move happened is not reported through this call.
        /// </summary>
        void TryMoveSurvivor(CoreContext coreContext, CommandContext commandContext, CoreEntity survivorEntity, CoreEntity newSpotEntity);
        CoreEntity GetClosestAttackingUnitToSurvivorSpot(CoreContext coreContext, CoreEntityId spotId);
    }
}
