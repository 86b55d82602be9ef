/*
 * Adds mercenary values to existing survivor balance entities, found by each mercenary's key, and
 * flags those survivors as mercenaries.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadMercenaryBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        IMercenariesBalanceValuesProvider mercenariesBalanceValuesProvider;

        public LoadMercenaryBalanceValuesInitializeSystem (MetaContext metaContext, IMercenariesBalanceValuesProvider mercenariesBalanceValuesProvider)
        {
            context = metaContext;
            this.mercenariesBalanceValuesProvider = mercenariesBalanceValuesProvider;
        }

        public void Initialize ()
        {
			foreach (var mercenaryPair in this.mercenariesBalanceValuesProvider.MercenariesBalanceValues.mercenaries)
			{
				// The survivor lookup only finds entities that were already loaded, so survivor
				// balance values must be loaded before this system runs.
				var mercenaryEntity = context.GetEntityWithSurvivorBalanceValues(mercenaryPair.Key);

				// Mercenary entries with no matching survivor entity are skipped with no error, so
				// they add nothing to the context.
				if (mercenaryEntity != null)
				{
					mercenaryEntity.AddMercenaryBalanceValues(mercenaryPair.Key, mercenaryPair.Value);
					mercenaryEntity.isSurvivorMercenary = true;
				}
			}
		}
    }
}
