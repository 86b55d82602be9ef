/*
 * Restores the input context's can-focus-units flag when the tutorial finishes. It copies the
 * value held in the tutorial context's lock flag, so focusing ends up enabled only if that lock
 * flag is set.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class ResetCanFocusUnitsOnTutorialFinishedSystem : ReactiveSystem<TutorialEntity>
    {
        private readonly TutorialContext tutorialContext;
        private readonly InputContext inputContext;

        public ResetCanFocusUnitsOnTutorialFinishedSystem(TutorialContext tutorialContext, InputContext inputContext) : base(tutorialContext)
        {
            this.tutorialContext = tutorialContext;
            this.inputContext = inputContext;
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
            // Both are flag components, so an absent lock flag reads as false and turns focusing
            // off. The number of finishing entities in the batch has no effect.
            inputContext.isCanFocusUnits = tutorialContext.isTutorialLockCanFocusUnits;
        }
    }
}
