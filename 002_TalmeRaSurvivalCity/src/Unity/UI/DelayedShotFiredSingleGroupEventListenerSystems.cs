/*
 * Bundles the delayed-shot-fired listener systems; note this constructor takes the UI context
 * first, unlike the other bundles.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DelayedShotFiredSingleGroupEventListenerSystems : Entitas.Systems
    {
        public DelayedShotFiredSingleGroupEventListenerSystems(global::UIContext uiContext, CoreContext coreContext) {
            this.Add(new NotifyDelayedShotFiredSingleGroupEventListenerSystem(uiContext, coreContext));
			this.Add(new DelayedShotFiredSingleGroupEventListenerSystem(coreContext, uiContext));
        }
    }
}
