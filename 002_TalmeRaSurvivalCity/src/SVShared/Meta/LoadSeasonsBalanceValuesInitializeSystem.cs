/*
 * Loads season balance data into the meta context during the initialize phase, creating one entity
 * per season template id so season settings can be queried from the context.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadSeasonsBalanceValuesInitializeSystem : IInitializeSystem
    {
        readonly MetaContext metaContext;
        readonly ISeasonsBalanceValuesProvider seasonsBalanceValuesProvider;

        public LoadSeasonsBalanceValuesInitializeSystem(MetaContext metaContext, ISeasonsBalanceValuesProvider seasonsBalanceValuesProvider)
        {
            this.metaContext = metaContext;
            this.seasonsBalanceValuesProvider = seasonsBalanceValuesProvider;
        }
        public void Initialize()
        {
            var seasonsData = seasonsBalanceValuesProvider.SeasonsBalanceValues.seasons;
            foreach (KeyValuePair<TemplateId, SeasonBalanceData> seasonData in seasonsData)
            {
                var seasonEntity = metaContext.CreateEntity();
                // Only the nested balanceValues of each season entry is stored, so no other field
                // of SeasonBalanceData reaches the entity.
                seasonEntity.AddSeasonBalanceValues(seasonData.Key, seasonData.Value.balanceValues);
            }
        }
    }
}
