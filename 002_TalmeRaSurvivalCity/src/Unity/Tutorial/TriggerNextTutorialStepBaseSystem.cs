using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    /// <summary>
    /// Base of the systems that move the tutorial on from one step: while the tutorial is at that
    /// step and a collected core entity passes CoreContextFilter, it asks for the following step
    /// (the step number plus one) through a ChangeTutorialStep request, once per batch.
    /// </summary>
    public abstract class TriggerNextTutorialStepBaseSystem : ReactiveSystem<CoreEntity>
    {
        protected readonly TutorialContext tutorialContext;
        private readonly TutorialStep step;

        protected TriggerNextTutorialStepBaseSystem(CoreContext coreContext, TutorialContext tutorialContext, TutorialStep step) : base(coreContext)
        {
            this.tutorialContext = tutorialContext;
            this.step = step;
        }

        protected abstract bool CoreContextFilter(CoreEntity entity);

        protected override bool Filter(CoreEntity entity)
        {
            return tutorialContext.hasTutorialStep && tutorialContext.tutorialStep.value == (int)step && CoreContextFilter(entity);
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Filter already checked the step, but an earlier system of the same frame may have
            // moved on since.
            if (tutorialContext.hasTutorialStep && tutorialContext.tutorialStep.value == (int)step)
            {
                tutorialContext.CreateEntity().AddChangeTutorialStep((int)step + 1);
            }
        }
    }
}
