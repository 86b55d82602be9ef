/*
 * Combines the tutorial-finish change notifier with the system that sends the flag to new
 * listeners, run in the order added.
 */
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class TutorialFinishUniqueStateListenerSystems : Systems {

        public TutorialFinishUniqueStateListenerSystems(TutorialContext tutorialContext, UIContext uiContext2) {
            Add(new NotifyTutorialFinishUniqueStateListenerOnChangeSystem(tutorialContext, uiContext2));
            Add(new CallTutorialFinishUniqueStateListenerInitializeSystem(uiContext2, tutorialContext));
        }
    }
}
