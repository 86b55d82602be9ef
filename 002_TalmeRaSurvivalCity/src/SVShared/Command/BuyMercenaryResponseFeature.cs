/*
 * Groups the two systems that react to a NewMercenaryResponseCommand: the first subtracts the
 * mercenary's cost, the second queues an AddSurvivorCommand, and they run in the order added.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class BuyMercenaryResponseFeature : Feature {
        public BuyMercenaryResponseFeature(
                CommandContext commandContext,
                MetaContext metaContext,
                ICurrenciesAndResourcesService currenciesAndResourcesService) {

            Add(new DebitCostsForMercenaryOnBuyMercenaryResponseCommandSystem(commandContext, metaContext, currenciesAndResourcesService));
            Add(new CreateAddSurvivorCommandOnBuyMercenaryResponseCommandSystem(commandContext));
        }
    }
}
