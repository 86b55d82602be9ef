/*
 * Decides whether the loaded player should join a map now. It finds the player's village whose
 * config names that player as owner and answers false once that village is attached to a map.
 * Otherwise it answers true when the core day has reached the configured join day.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    using System.Linq;
    public class MapService
    {
        public MapService()
        {
            
        }

		public bool NeedsToJoinMap(CoreContext core, MetaContext meta)
		{
			var playerId = core.player.playerId;
			var metaPlayerEntity = meta.GetEntityWithPlayer(playerId);
			var villageEntities = meta.GetEntitiesWithVillageOwnedByPlayer(metaPlayerEntity.id.value);
			var firstVillageConfig = villageEntities.FirstOrDefault(v => 
				v.hasVillageConfig && v.villageConfig.value.GetOwnerPlayerId() == playerId);

			bool alreadyJoinedMap = firstVillageConfig.hasVillageOfMap;
			if (alreadyJoinedMap)
			{
				return false;
			}

			var mapBalanceValues = meta.mapBalanceValues;
			var currentDay = core.date.day;
			// Example: with joinMapOnDayNumber 3 this answers false on day 2 and true from day 3
			// on.
			return currentDay >= mapBalanceValues.joinMapOnDayNumber;
		}
	}
}
