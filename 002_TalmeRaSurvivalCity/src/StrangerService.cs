/*
 * Decides whether a player or a village belongs to someone other than the local player, whose id
 * comes from the player component on the core context. Both checks answer true whenever the data
 * they need is missing: no local player, no village entity, no owner component, or no owner entity
 * in the meta context.
 */
namespace TalmeRa.SurvivalCity
{
    using TalmeRa.SurvivalCity.SVShared;
    public class StrangerService : IStrangerService
    {
        public StrangerService()
        {

        }

        bool IStrangerService.IsStrangerPlayer(PlayerId playerId, CoreContext coreContext)
        {
            if(coreContext.hasPlayer == false)
            {
                return true;
            }
            PlayerId thisPlayersId = coreContext.player.playerId;
            return thisPlayersId != playerId;
        }

        bool IStrangerService.IsStrangerVillage(VillageId villageId, CoreContext coreContext, MetaContext metaContext)
        {
            if(coreContext.hasPlayer == false)
            {
                return true;
            }
            PlayerId thisPlayersId = coreContext.player.playerId;

            var villageEntity = metaContext.GetEntityWithVillageId(villageId);
            if(villageEntity == null)
            {
                return true;
            } 

            if(villageEntity.hasVillageOwnedByPlayer == false)
            {
                return true;
            }

            // The village stores its owner as a meta entity id, so the owner's PlayerId has to be
            // read from that entity's player component before the comparison.
            var playerEntity = metaContext.GetEntityWithId(villageEntity.villageOwnedByPlayer.playerEntityId);
            if(playerEntity == null)
            {
                return true;
            }

            return playerEntity.player.id != thisPlayersId;
        }
    }
}
