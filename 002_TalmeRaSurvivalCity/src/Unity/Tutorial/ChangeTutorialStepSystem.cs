/*
 * Applies requested tutorial step changes. Each ChangeTutorialStep entity's value becomes the
 * context's unique TutorialStep, and the request entity is then marked for destruction.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    using Entitas;
    using TalmeRa.SurvivalCity.SVShared;
    using System.Collections.Generic;

    public class ChangeTutorialStepSystem : ReactiveSystem<TutorialEntity>
    {
        private TutorialContext tutorialContext;
        public ChangeTutorialStepSystem(TutorialContext tutorialContext) : base(tutorialContext)
        {
            this.tutorialContext = tutorialContext;
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context)
        {
            return context.CreateCollector(TutorialMatcher.ChangeTutorialStep);
        }

        protected override bool Filter(TutorialEntity entity)
        {
            return entity.hasChangeTutorialStep;
        }

        protected override void Execute(List<TutorialEntity> entities)
        {
            foreach(var entity in entities)
            {
                // The step is replaced only when the context already has one. Without a step the
                // request is not used to create one, but it is still destroyed.
                if(tutorialContext.hasTutorialStep)
                {
                    // Replacing the step fires the TutorialStep collectors of step systems such as
                    // the step-5 and step-21 ones. If requests for 5 and 21 arrive in one batch,
                    // the step ends at whichever is processed last, and the other step's system
                    // filters it out.
                    tutorialContext.ReplaceTutorialStep(entity.changeTutorialStep.value);
                }
                entity.isDestroy = true;
            }
        }
    }
}
