/*
 * Bundles the guide-step change notifier with the system that gives new listeners the current
 * value, and runs them in the order added.
 */
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class GuideStepUniqueStateListenerSystems : Systems {

        public GuideStepUniqueStateListenerSystems(TutorialContext tutorialContext, UIContext uiContext2) {
            Add(new NotifyGuideStepUniqueStateListenerOnChangeSystem(tutorialContext, uiContext2));
            Add(new CallGuideStepUniqueStateListenerInitializeSystem(uiContext2, tutorialContext));
        }
    }
}
