/*
 * Wraps the single system that turns destroy-ruin info into the destroy-ruin UI flag and its
 * dependency.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DestroyRuinUIFeature : Feature {
        public DestroyRuinUIFeature(UIContext uiContext) {
            Add(new CreateDestroyRuinUIOnDestroyRuinInfoSystem(uiContext));
        }
    }
}
