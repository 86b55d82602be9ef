/*
 * Watches the tutorial context for changes to the tutorial step, the guide step and the finish
 * flag, and copies the current values into the tutorial startup. Execute ignores the collected
 * entities and reads the context's own components, so a batch writes each value once, however many
 * entities changed.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    /// <summary>
    /// Saves each change of the tutorial step and guide step to the tutorial's startup, so that a
    /// new start resumes them, and its finish.
    /// </summary>
    public class SaveTutorialProgressSystem : ReactiveSystem<TutorialEntity>
    {
        private readonly TutorialContext tutorialContext;
        private readonly ITutorialStartup tutorialStartup;

        public SaveTutorialProgressSystem(TutorialContext tutorialContext, ITutorialStartup tutorialStartup) : base(tutorialContext)
        {
            this.tutorialContext = tutorialContext;
            this.tutorialStartup = tutorialStartup;
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context)
        {
            // Collects entities on which any of the three is added or replaced.
            return context.CreateCollector(TutorialMatcher.AnyOf(
                TutorialMatcher.TutorialStep,
                TutorialMatcher.GuideStep,
                TutorialMatcher.TutorialFinish));
        }

        protected override bool Filter(TutorialEntity entity)
        {
            // Checks again at execute time, so an entity that has lost all three since it was
            // collected is skipped.
            return entity.hasTutorialStep || entity.hasGuideStep || entity.isTutorialFinish;
        }

        protected override void Execute(List<TutorialEntity> entities)
        {
            // Each value is written only if present, so a missing step leaves the saved one as it
            // was.
            if (tutorialContext.hasTutorialStep)
            {
                tutorialStartup.TutorialStep = tutorialContext.tutorialStep.value;
            }
            if (tutorialContext.hasGuideStep)
            {
                tutorialStartup.GuideStep = tutorialContext.guideStep.value;
            }
            // Only ever sets the finish to true, never clears it.
            if (tutorialContext.isTutorialFinish)
            {
                tutorialStartup.TutorialFinished = true;
            }
        }
    }
}
