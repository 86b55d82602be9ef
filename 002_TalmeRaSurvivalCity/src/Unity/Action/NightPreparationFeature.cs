/*
 * Registers the systems that open night preparation, setting assign-survivor info from the active
 * survivor count and raising the info flag, before those that flag both for destruction on confirm
 * or cancel.
 */
namespace TalmeRa.SurvivalCity.Unity.Action {
    public class NightPreparationFeature : Feature {
        public NightPreparationFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext) {
            Add(new AddAssignSurvivorInfosOnNightPreparationActionSystem(actionContext, uiContext, coreContext));
            Add(new AddNightPreparationInfoOnNightPreparationActionSystem(actionContext, uiContext));

            Add(new FlagNightPreparationInfoWithDestroySystem(actionContext, uiContext));
            Add(new FlagAssignSurvivorInfoOfNightPreparationWithDestroySystem(actionContext, uiContext));
        }
    }
}
