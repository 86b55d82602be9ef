/*
 * Entitas feature holding only the rush building loader, which sets the context's unique rush
 * building component when the feature initializes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class RushBuildingBalanceValuesFeature : Feature
    {
        public RushBuildingBalanceValuesFeature(MetaContext metaContext,
            IRushBuildingBalanceValuesProvider rushBuildingBalanceValuesProvider)
        {
            Add(new LoadRushBuildingBalanceValuesInitializeSystem(metaContext, rushBuildingBalanceValuesProvider));
        }
    }
}
