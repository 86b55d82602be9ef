/*
 * Gets or creates the meta entity for a village config's id, replaces its config, and links the
 * village to its owner's player entity by that entity's id. When no player entity exists for the
 * owner yet, one with only the player component is created so the link has a target. That entity's
 * config, location and loaded flag are left unset here.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
	using TalmeRa.SurvivalCity.SVShared.Meta;
	public class MetaVillageService : IMetaVillageService
    {
        public MetaVillageService()
        {
        }

        public MetaEntity CreateOrReplaceVillageMeta(MetaContext metaContext, VillageConfig villageConfig)
        {
            VillageId villageId = new VillageId() { value = villageConfig.id };
            MetaEntity villageEntity = metaContext.GetEntityWithVillageId(villageId);

            if(villageEntity == null)
            {
                villageEntity = metaContext.CreateEntity();
                villageEntity.AddVillageId(villageId);
            }

            villageEntity.ReplaceVillageConfig(villageConfig);

            MetaEntity playerEntity = metaContext.GetEntityWithPlayer(villageConfig.GetOwnerPlayerId());
            if (playerEntity == null)
            {
                playerEntity = metaContext.CreateEntity();
                playerEntity.AddPlayer(villageConfig.GetOwnerPlayerId());
            }

            // The link stores the player entity's id component value, not the PlayerId.
            villageEntity.ReplaceVillageOwnedByPlayer(playerEntity.id.value);

            return villageEntity;
        }
    }
}
