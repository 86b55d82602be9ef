/*
 * Builds a VillageConfig for a village from the core context and the UTC time service.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IVillageConfigFactory
    {
        VillageConfig CreateVillageConfig(CoreContext coreContext, VillageId villageId, IUtcTimeService utcTimeService);
    }
}
