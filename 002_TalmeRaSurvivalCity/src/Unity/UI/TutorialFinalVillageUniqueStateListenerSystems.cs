/*
 * Pairs the tutorial final village change notifier with the system that primes new listeners.
 * Entitas Systems runs them in the order they are added.
 */
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class TutorialFinalVillageUniqueStateListenerSystems : Systems {

        public TutorialFinalVillageUniqueStateListenerSystems(TutorialContext tutorialContext, UIContext uiContext2) {
            Add(new NotifyTutorialFinalVillageUniqueStateListenerOnChangeSystem(tutorialContext, uiContext2));
            Add(new CallTutorialFinalVillageUniqueStateListenerInitializeSystem(uiContext2, tutorialContext));
        }
    }
}
