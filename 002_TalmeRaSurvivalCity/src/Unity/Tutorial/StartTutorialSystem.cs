using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    /// <summary>
    /// Starts the tutorial for a player who has not finished it: marks the tutorial running with
    /// fake server answers and sets its step and guide step to the saved ones when there are
    /// saved steps (else 0); an entity flagged Initialize, so that the tutorial's values are
    /// swapped in, carries the same steps as the startup steps that the tutorial's graphs start
    /// from. The step itself is replayed once the player's village has loaded, as its steps act
    /// on the village.
    /// </summary>
    public class StartTutorialSystem : ReactiveSystem<CoreEntity>, IInitializeSystem
    {
        private readonly TutorialContext tutorialContext;
        private readonly ITutorialStartup tutorialStartup;
        private int tutorialStep;

        public StartTutorialSystem(TutorialContext tutorialContext, CoreContext coreContext, ITutorialStartup tutorialStartup) : base(coreContext)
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

            tutorialStep = 0;
            int guideStep = 0;
            if (tutorialStartup.HasSavedSteps)
            {
                tutorialStep = tutorialStartup.TutorialStep;
                guideStep = tutorialStartup.GuideStep;
            }

            tutorialContext.isTutorial = true;
            tutorialContext.isTutorialUseFakeResponses = true;
            tutorialContext.ReplaceGuideStep(guideStep);
            var startup = tutorialContext.CreateEntity();
            startup.AddTutorialStepStartup(tutorialStep);
            startup.AddGuideStepStartup(guideStep);
            startup.isInitialize = true;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Village);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasVillage && tutorialContext.isTutorial && !tutorialContext.hasTutorialStep;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            tutorialContext.ReplaceTutorialStep(tutorialStep);
        }
    }
}
