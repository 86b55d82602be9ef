/*
 * Wraps RecordStartBuildingConstructionSystem, passing through the contexts and the services it
 * reads for the building id and the economy snapshot. The command context supplies the
 * purchase-command group it listens to.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackingStartBuildingConstructionFeature : Feature
    {
        public TrackingStartBuildingConstructionFeature(
            CoreContext coreContext, 
            MetaContext metaContext, 
            CommandContext commandContext, 
            ITracking tracking,
            TalmeRa.SurvivalCity.SVShared.IBuildingIndexService buildingIndexService,
            TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
        {
            Add(new RecordStartBuildingConstructionSystem(coreContext, metaContext, commandContext, tracking, buildingIndexService, playerEconomyService));
        }
    }
}
