using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Tearing down a ruin: the ruin's income is granted first, while the ruin can still be read,
    /// then the ruin is flagged for destruction.
    /// </summary>
    public class DestroyRuinFeature : Feature
    {
        public DestroyRuinFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext,
            ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new GrantIncomeForRuinOnDestroyRuinCommandSystem(commandContext, coreContext, metaContext, currenciesAndResourcesService));
            Add(new FlagRuinWithDestroyOnDestroyRuinCommandSystem(commandContext, coreContext));
        }
    }
}
