/*
 * Wraps RecordStartUpgradeBuildingSystem, which reports each confirmed upgrade with the target
 * template's cost read from meta balance values.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackingStartUpgradeBuildingFeature : Feature
    {
        public TrackingStartUpgradeBuildingFeature(CoreContext coreContext, MetaContext metaContext, CommandContext commandContext, 
            ITracking tracking, TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
        {
            Add(new RecordStartUpgradeBuildingSystem(coreContext, metaContext, commandContext, tracking, playerEconomyService));
        }
    }
}
