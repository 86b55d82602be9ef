/*
 * Assembles the night flow. The start-of-night systems run first, then the systems that resolve
 * how a night ends, with the contexts and the currency service passed down.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class NightFeature : Feature
    {
        public NightFeature(CoreContext coreContext, CommandContext commandContext, StatisticsContext statisticsContext, MetaContext metaContext,
                            ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new NightStartFeature(coreContext));
            Add(new NightFinishFeature(coreContext, commandContext, statisticsContext, metaContext, currenciesAndResourcesService));
        }
    }
}
