/*
 * Groups the survivor level-up action system into one Feature, handing it the action, command and
 * core contexts and the currency service.
 */
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class LevelUpSurvivorFeature : Feature
    {
        public LevelUpSurvivorFeature(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new LevelUpSurvivorActionSystem(actionContext, commandContext, coreContext, currenciesAndResourcesService));
        }
    }
}
