using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    /// <summary>
    /// Once the tutorial has finished and its changes are undone, tears the tutorial systems down
    /// and deactivates them, as for a player who finished it before, so that its locks do not
    /// take hold again.
    /// </summary>
    public class DeactivateTutorialOnTutorialFinishedSystem : ReactiveSystem<TutorialEntity>
    {
        private readonly Systems tutorialFeatures;

        public DeactivateTutorialOnTutorialFinishedSystem(TutorialContext tutorialContext, Systems tutorialFeatures) : base(tutorialContext)
        {
            this.tutorialFeatures = tutorialFeatures;
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context)
        {
            return context.CreateCollector(TutorialMatcher.TutorialFinish);
        }

        protected override bool Filter(TutorialEntity entity)
        {
            return entity.isTutorialFinish;
        }

        protected override void Execute(List<TutorialEntity> entities)
        {
            tutorialFeatures.TearDown();
            tutorialFeatures.DeactivateReactiveSystems();
        }
    }
}
