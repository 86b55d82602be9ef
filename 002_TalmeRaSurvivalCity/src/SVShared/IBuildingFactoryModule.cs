/*
 * Pairs a bool Condition on a building config with a Build step that takes the entity and balance
 * values and returns an entity.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IBuildingFactoryModule
    {
        bool Condition(BuildingConfig buildingConfig);

        CoreEntity Build(CoreEntity buildingEntity, CoreContext coreContext, BuildingId buildingId, BuildingConfig buildingConfig, BuildingBalanceValues buildingBalanceValues);
    }
}
