/*
 * Creates or replaces the village meta entity from a VillageConfig.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IMetaVillageService
    {
        MetaEntity CreateOrReplaceVillageMeta(MetaContext metaContext, VillageConfig villageConfig);
    }
}
