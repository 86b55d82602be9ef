/*
 * Registers the system that sets the core pause flag on a pause action and the one that clears it
 * on an unpause action.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class PauseFeature : Feature {
        public PauseFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, ICurrenciesAndResourcesService currenciesAndResourcesService) {
            Add(new SetPauseOnPauseActionSystem(actionContext, coreContext));
            Add(new RemovePauseOnUnpauseActionSystem(actionContext, coreContext));
        }
    }
}
