/*
 * Registers two systems built from the tutorial and UI contexts, the notify system ahead of the
 * call system, so they run in that order.
 */
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class TutorialStepUniqueStateListenerSystems : Systems {

        public TutorialStepUniqueStateListenerSystems(TutorialContext tutorialContext, UIContext uiContext2) {
            Add(new NotifyTutorialStepUniqueStateListenerOnChangeSystem(tutorialContext, uiContext2));
            Add(new CallTutorialStepUniqueStateListenerInitializeSystem(uiContext2, tutorialContext));
        }
    }
}
