/*
 * Stores the provider's rush building balance values as the meta context's unique rush building
 * component during initialization, passing them through without reading any field. Later systems
 * read them from the context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadRushBuildingBalanceValuesInitializeSystem : IInitializeSystem
    {
        private MetaContext context;
        private IRushBuildingBalanceValuesProvider rushBuildingBalanceValues;

        public LoadRushBuildingBalanceValuesInitializeSystem(MetaContext metaContext, IRushBuildingBalanceValuesProvider rushBuildingBalanceValues)
        {
            this.context = metaContext;
            this.rushBuildingBalanceValues = rushBuildingBalanceValues;
        }

        public void Initialize()
        {
            context.SetRushBuildingBalanceValues(rushBuildingBalanceValues.RushBuildingBalanceValues);
        }
    }
}
