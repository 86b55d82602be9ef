/*
 * Creates the village resources entity from current amounts and total storage.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IVillageResourcesFactory
    {
        CoreEntity CreateVillageResources(CoreContext coreContext, ResourceConfig currentResources, ResourceConfig totalStorage);
    }
}
