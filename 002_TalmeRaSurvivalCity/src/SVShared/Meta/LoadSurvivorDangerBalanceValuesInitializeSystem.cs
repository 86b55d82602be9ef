/*
 * Reads the health ratio limit from the survivor danger provider and stores it in the meta
 * context's unique danger component during initialization. No other field of the provider's values
 * is kept.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadSurvivorDangerBalanceValuesInitializeSystem : IInitializeSystem
    {
        private MetaContext context;
        private ISurvivorDangerBalanceValuesProvider survivorDangerBalanceValuesProvider;

        public LoadSurvivorDangerBalanceValuesInitializeSystem(MetaContext metaContext, ISurvivorDangerBalanceValuesProvider survivorDangerBalanceValuesProvider)
        {
            this.context = metaContext;
            this.survivorDangerBalanceValuesProvider = survivorDangerBalanceValuesProvider;
        }
        public void Initialize()
        {
            var healthRatioLimit = survivorDangerBalanceValuesProvider.SurvivorDangerBalanceValues.healthRatioLimit;

            // Entitas rejects a second Set of this unique component, so this step runs once per
            // context.
            context.SetSurvivorDangerBalanceValues(healthRatioLimit);

        }
    }
}
