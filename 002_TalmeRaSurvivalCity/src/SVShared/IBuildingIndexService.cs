/*
 * Two ways to obtain a unique building id from the core context.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IBuildingIndexService
    {
        BuildingId RequestUniqueBuildingId(CoreContext core);

        BuildingId GetNextUniqueBuildingId(CoreContext core);
    }
}
