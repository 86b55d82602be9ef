/*
 * Creates a building core entity from an id and a config, either normally or in a perished state.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IBuildingFactory
    {
        CoreEntity Create(CoreContext context, MetaContext metaContext, BuildingId buildingId, BuildingConfig buildingConfig);

        CoreEntity CreatePerished(CoreContext context, MetaContext metaContext, BuildingId buildingId, BuildingConfig buildingConfig);
    }
}
