/*
 * Runs the two steps of a timed upgrade in order. A confirm first opens survivor assignment. A
 * later survivor confirmation then checks the count and the costs and issues the upgrade command.
 */
namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class NonInstantUpgradeBuildingFeature : Feature
    {
        public NonInstantUpgradeBuildingFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext, SVShared.ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new AddAssignSurvivorInfosOnConfirmUpgradeBuildingActionSystem(actionContext, uiContext));
            Add(new TryUpgradeBuildingOnConfirmSystem(actionContext, uiContext, coreContext, commandContext, currenciesAndResourcesService));
        }
    }
}
