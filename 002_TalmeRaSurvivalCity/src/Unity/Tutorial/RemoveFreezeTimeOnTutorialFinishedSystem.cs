/*
 * Clears the core freeze-time flag once a tutorial entity gains the TutorialFinish flag. It
 * mirrors the start-night variant, so either event can unfreeze time.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class RemoveFreezeTimeOnTutorialFinishedSystem : ReactiveSystem<TutorialEntity>
    {
        CoreContext coreContext;

        public RemoveFreezeTimeOnTutorialFinishedSystem(TutorialContext tutorialContext, CoreContext coreContext) : base(tutorialContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context)
        {
            return context.CreateCollector(TutorialMatcher.TutorialFinish);
        }

        protected override bool Filter(TutorialEntity entity)
        {
            // The flag is rechecked because a collected entity can lose it before Execute. The
            // freeze check skips the write when time is already running.
            return entity.isTutorialFinish && coreContext.isFreezeTime;
        }

        protected override void Execute(List<TutorialEntity> entities)
        {
            coreContext.isFreezeTime = false;
        }
    }
}
