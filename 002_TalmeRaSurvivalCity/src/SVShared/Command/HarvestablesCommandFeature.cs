/*
 * Wraps the confirm-harvest system as a feature and passes on the contexts and the currencies and
 * resources service it needs to pay harvest income.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class HarvestablesCommandFeature : Feature
    {
        public HarvestablesCommandFeature(
                CommandContext commandContext,
                CoreContext coreContext,
                MetaContext metaContext,
                ICurrenciesAndResourcesService changeCurrencyAndResourceService)
        {
            Add(new HarvestOnConfirmHarvestCommandSystem(commandContext, coreContext, metaContext,
                changeCurrencyAndResourceService));
        }
    }
}
