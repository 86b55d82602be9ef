/*
 * Puts the time-skip balance values back in the meta context when the tutorial finishes. It uses
 * the copy that SetTutorialTimeBalanceValuesSystem saved before it installed the one-gold tutorial
 * skip cost.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class ResetTimeBalanceValuesOnTutorialFinishedSystem : ReactiveSystem<TutorialEntity>
    {
        private readonly TutorialContext tutorialContext;
        private readonly MetaContext metaContext;

        public ResetTimeBalanceValuesOnTutorialFinishedSystem(TutorialContext tutorialContext, MetaContext metaContext) : base(tutorialContext)
        {
            this.tutorialContext = tutorialContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context)
        {
            return context.CreateCollector(TutorialMatcher.TutorialFinish);
        }

        protected override bool Filter(TutorialEntity entity)
        {
            // The check on the saved copy means a tutorial that never stored the originals leaves
            // the meta values untouched.
            return entity.isTutorialFinish && tutorialContext.hasTutorialLockTimeBalanceValues;
        }

        protected override void Execute(List<TutorialEntity> entities)
        {
            // A single replace is enough however many finish entities were collected, because it
            // only copies one stored value.
            metaContext.ReplaceTimeBalanceValues(tutorialContext.tutorialLockTimeBalanceValues.value);
        }
    }
}
