/*
 * Gets or creates the meta entity for a player config's id, makes it the one entity flagged as
 * loaded player, and overwrites its config and location components from the given configs. Calling
 * it again with the same id reuses the entity instead of adding a second one.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    using TalmeRa.SurvivalCity.SVShared.Meta;
    public class MetaPlayerService : IMetaPlayerService
    {
        public MetaPlayerService()
        {
        }

        public MetaEntity CreateOrReplacePlayerMeta(MetaContext metaContext, PlayerConfig playerConfig, LocationConfig locationConfig)
        {
            PlayerId playerId = new PlayerId() { value = playerConfig.id };
            MetaEntity playerEntity = metaContext.GetEntityWithPlayer(playerId);
            if(playerEntity == null)
            {
                playerEntity = metaContext.CreateEntity();
                playerEntity.AddPlayer(playerId);
            }

            // The previous holder is cleared before the new one is set, so two entities never
            // carry the flag at once. If the same entity was already loaded, it is cleared and
            // then set again.
            if(metaContext.isLoadedPlayer)
            {
                MetaEntity oldLoadedPlayer = metaContext.loadedPlayerEntity;
                oldLoadedPlayer.isLoadedPlayer = false;
            }

            playerEntity.isLoadedPlayer = true;

            playerEntity.ReplacePlayerConfig(playerConfig);
            // Replace sets or overwrites the location, so an existing entity takes the new
            // location values.
            playerEntity.ReplacePlayerLocation(locationConfig.country, locationConfig.city, locationConfig.longitude, locationConfig.latitude);
            return playerEntity;
        }
    }
}
