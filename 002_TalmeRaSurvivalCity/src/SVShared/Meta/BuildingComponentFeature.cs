/*
 * Wraps the one initialize system that copies per-building component data, such as Repairable,
 * onto existing building entities.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class BuildingComponentFeature : Feature
    {
        public BuildingComponentFeature(MetaContext metaContext, IBuildingsBalanceValuesProvider buildingsBalanceValuesProvider)
        {
            Add(new LoadBuildingComponentBalanceValuesInitializeSystem(metaContext, buildingsBalanceValuesProvider));
        }
    }
}
