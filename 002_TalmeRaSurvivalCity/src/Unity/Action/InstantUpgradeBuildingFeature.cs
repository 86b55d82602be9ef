/*
 * Groups the single system that turns a confirm on a zero-duration upgrade into either a purchase
 * prompt or an instant-upgrade command.
 */
namespace TalmeRa.SurvivalCity.Unity.Action {
    public class InstantUpgradeBuildingFeature : Feature
    {
        public InstantUpgradeBuildingFeature(ActionContext actionContext, UIContext uIContext, CommandContext commandContext, CoreContext coreContext, SVShared.ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new CreateInstantUpgradeBuildingCommandOnConfirmUpgradeBuildingSystem(actionContext, uIContext, commandContext, coreContext, currenciesAndResourcesService));
        }
    }
}
