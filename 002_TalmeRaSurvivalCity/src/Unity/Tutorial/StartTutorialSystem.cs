using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    /// <summary>
    /// Starts the tutorial for a player who has not finished it: marks the tutorial running with
    /// fake server answers and sets its step and guide step to the saved ones when there are
    /// saved steps (else 0); an entity flagged Initialize, so that the tutorial's values are
    /// swapped in, carries the same steps as the startup steps that the tutorial's graphs start
    /// from.
    /// </summary>
    public class StartTutorialSystem : IInitializeSystem
    {
        private readonly TutorialContext tutorialContext;
        private readonly ITutorialStartup tutorialStartup;

        public StartTutorialSystem(TutorialContext tutorialContext, ITutorialStartup tutorialStartup)
        {
            this.tutorialContext = tutorialContext;
            this.tutorialStartup = tutorialStartup;
        }

        public void Initialize()
        {
            if (tutorialStartup.TutorialFinished)
            {
                return;
            }

            int tutorialStep = 0;
            int guideStep = 0;
            if (tutorialStartup.HasSavedSteps)
            {
                tutorialStep = tutorialStartup.TutorialStep;
                guideStep = tutorialStartup.GuideStep;
            }

            tutorialContext.isTutorial = true;
            tutorialContext.isTutorialUseFakeResponses = true;
            tutorialContext.ReplaceTutorialStep(tutorialStep);
            tutorialContext.ReplaceGuideStep(guideStep);
            var startup = tutorialContext.CreateEntity();
            startup.AddTutorialStepStartup(tutorialStep);
            startup.AddGuideStepStartup(guideStep);
            startup.isInitialize = true;
        }
    }
}
