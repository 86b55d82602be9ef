/*
 * Reads the roll start distance and the walk speed multiplier from the provider and stores them in
 * the meta context's single roll balance component, where other systems can read them without the
 * provider.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadRollBalanceValuesInitializeSystem : IInitializeSystem
    {
        private MetaContext context;
        private IRollBalanceValuesProvider rollBalanceValuesProvider;

        public LoadRollBalanceValuesInitializeSystem(MetaContext metaContext, IRollBalanceValuesProvider rollBalanceValuesProvider)
        {
            this.context = metaContext;
            this.rollBalanceValuesProvider = rollBalanceValuesProvider;
        }
        
        public void Initialize()
        {
            float distanceForStartRoll = rollBalanceValuesProvider.RollBalanceValues.distanceForStartRoll;
            float walkSpeedMultiplier = rollBalanceValuesProvider.RollBalanceValues.walkSpeedMultiplier;

            // Entitas refuses a second Set of the same unique component, so this step runs only
            // once per context.
            context.SetRollBalanceValues(distanceForStartRoll, walkSpeedMultiplier);
        }
    }
}
