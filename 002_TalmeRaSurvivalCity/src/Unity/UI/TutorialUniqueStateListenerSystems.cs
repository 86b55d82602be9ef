/*
 * Groups the tutorial-flag change notifier with the system that primes new listeners. Entitas
 * Systems runs them in the order they are added.
 */
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class TutorialUniqueStateListenerSystems : Systems {

        public TutorialUniqueStateListenerSystems(TutorialContext tutorialContext, UIContext uiContext2) {
            Add(new NotifyTutorialUniqueStateListenerOnChangeSystem(tutorialContext, uiContext2));
            Add(new CallTutorialUniqueStateListenerInitializeSystem(uiContext2, tutorialContext));
        }
    }
}
