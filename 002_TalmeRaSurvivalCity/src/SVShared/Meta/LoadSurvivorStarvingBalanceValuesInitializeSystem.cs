/*
 * Copies the chance to starve per missing food from the starving provider into the meta context's
 * unique component during initialization, and keeps no other field from the provider.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadSurvivorStarvingBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        private ISurvivorStarvingBalanceValuesProvider survivorStarvingBalanceValuesProvider;

        public LoadSurvivorStarvingBalanceValuesInitializeSystem(MetaContext metaContext, ISurvivorStarvingBalanceValuesProvider survivorStarvingBalanceValuesProvider)
        {
            this.context = metaContext;
            this.survivorStarvingBalanceValuesProvider = survivorStarvingBalanceValuesProvider;
        }
        public void Initialize()
        {
            var chanceToStarvePerMissingFood = survivorStarvingBalanceValuesProvider.SurvivorStarvingBalanceValues.chanceToStarvePerMissingFood;
            // Entitas rejects setting this unique component twice, so Initialize runs once per
            // context.
            context.SetSurvivorStarvingBalanceValues(chanceToStarvePerMissingFood);
        }
    }
}
