/*
 * Pairs the guide-step-startup change notifier with the system that primes new listeners. Entitas
 * Systems runs the children's Initialize and Execute in the order they are added.
 */
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class GuideStepStartupUniqueStateListenerSystems : Systems {

        public GuideStepStartupUniqueStateListenerSystems(TutorialContext tutorialContext, UIContext uiContext2) {
            Add(new NotifyGuideStepStartupUniqueStateListenerOnChangeSystem(tutorialContext, uiContext2));
            Add(new CallGuideStepStartupUniqueStateListenerInitializeSystem(uiContext2, tutorialContext));
        }
    }
}
