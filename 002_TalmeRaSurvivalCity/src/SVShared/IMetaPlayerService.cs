/*
 * Creates the player's meta entity or replaces it, using player and location configs.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IMetaPlayerService
    {        
        MetaEntity CreateOrReplacePlayerMeta(MetaContext metaContext, PlayerConfig playerConfig, LocationConfig locationConfig);
    }
}
