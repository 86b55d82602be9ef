/*
 * Bundles the TutorialStepStartup listener systems: one carries tutorial-context changes to UI
 * listeners, the other sends the current value to listeners added later.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TutorialStepStartupUniqueStateListenerSystems : Entitas.Systems
    {
        public TutorialStepStartupUniqueStateListenerSystems(TutorialContext tutorialContext, UIContext uiContext)
        {
            Add(new NotifyTutorialStepStartupUniqueStateListenerOnChangeSystem(tutorialContext, uiContext));
            Add(new CallTutorialStepStartupUniqueStateListenerInitializeSystem(
                uiContext, tutorialContext
            ));
        }
    }
}
