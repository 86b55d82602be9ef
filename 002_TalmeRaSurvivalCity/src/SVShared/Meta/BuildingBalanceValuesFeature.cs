/*
 * Groups building balance setup: a loader creates building and requirement entities, and the
 * max-count, player-level and component features then build on those entities.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class BuildingBalanceValuesFeature : Feature
    {
        public BuildingBalanceValuesFeature(MetaContext metaContext, CoreContext coreContext, IBuildingsBalanceValuesProvider buildingBalanceValuesProvider, IRequirementsFactory requirementsFactory)
        {
            // Must stay first, because the three features after it look up or react to the
            // entities it creates.
            Add(new LoadBuildingBalanceValuesInitializeSystem(metaContext, buildingBalanceValuesProvider, requirementsFactory));
            Add(new BuildingMaxCountFeature(metaContext));
            Add(new BuildingPlayerLevelFeature(metaContext, coreContext));
            Add(new BuildingComponentFeature(metaContext, buildingBalanceValuesProvider));
        }
    }
}
