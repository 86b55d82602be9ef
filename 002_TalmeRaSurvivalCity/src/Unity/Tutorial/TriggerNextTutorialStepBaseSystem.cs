using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    /// <summary>
    /// Base for systems that end one tutorial step on a core event: while the tutorial stands on
    /// that step and a collected core entity passes CoreContextFilter, a change to the following
    /// step number is requested (ChangeTutorialStepSystem applies it).
    /// </summary>
    public abstract class TriggerNextTutorialStepBaseSystem : ReactiveSystem<CoreEntity>
    {
        private TutorialContext tutorialContext;
        private TutorialStep step;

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

        /// <summary>
        /// One request however many entities passed; the step numbers count up one by one, for
        /// example ClickMainBuilding (5) is followed by SwipeSurvivor (6).
        /// </summary>
        protected override void Execute(List<CoreEntity> entities)
        {
            tutorialContext.CreateEntity().AddChangeTutorialStep((int)step + 1);
        }
    }
}
