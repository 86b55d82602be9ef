/*
 * Assembles the building upgrade flow in execution order. First the upgrade info is created from a
 * request, then the timed and instant confirm paths run, then the cleanup systems for the info and
 * the window.
 */
namespace TalmeRa.SurvivalCity.Unity.Action {
    public class UpgradeBuildingFeature : Feature {
        public UpgradeBuildingFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, MetaContext metaContext, CommandContext commandContext, 
        SVShared.ICurrenciesAndResourcesService currenciesAndResourcesService) {
            Add(new AddUpgradeBuildingInfosOnUpgradeBuildingActionSystem(actionContext, uiContext, coreContext, metaContext, currenciesAndResourcesService));
            Add(new NonInstantUpgradeBuildingFeature(actionContext, uiContext, coreContext, commandContext, currenciesAndResourcesService));
            Add(new InstantUpgradeBuildingFeature(actionContext, uiContext, commandContext, coreContext, currenciesAndResourcesService));
            Add(new FlagUpgradeBuildingInfoWithDestroySystem(actionContext, uiContext));
            // The window cleanup is added after both confirm paths, and its filter reads the same
            // confirm action they react to.
            Add(new FlagUpgradeBuildingUIWithDestroySystem(actionContext, uiContext));
        }
    }
}
