/*
 * Grants reward loot using the core, command and meta contexts and the wallet service.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IRewardFactory
    {
        void Grant(CoreContext coreContext, CommandContext commandContext, MetaContext metaContext, RewardLoot loot, ICurrenciesAndResourcesService currenciesAndResourcesService);
    }
}
