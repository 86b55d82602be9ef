/*
 * Puts the rush-building balance values back in the meta context when the tutorial finishes. It
 * uses the copy that SetRushBuildingBalanceValuesSystem saved in the tutorial context before it
 * swapped in the tutorial prices.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class ResetRushBuildingBalanceValuesOnTutorialFinishedSystem : ReactiveSystem<TutorialEntity>
    {
        private readonly TutorialContext tutorialContext;
        private readonly MetaContext metaContext;

        public ResetRushBuildingBalanceValuesOnTutorialFinishedSystem(TutorialContext tutorialContext, MetaContext metaContext) : base(
            tutorialContext)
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
            // Without a saved copy there is nothing to restore, so the meta values are left as
            // they are.
            return entity.isTutorialFinish && tutorialContext.hasTutorialLockRushBuildingBalanceValues;
        }

        protected override void Execute(List<TutorialEntity> entities)
        {
            // The whole saved value object replaces the meta component, undoing the one-gem,
            // one-unit tutorial tier in a single step.
            metaContext.ReplaceRushBuildingBalanceValues(tutorialContext.tutorialLockRushBuildingBalanceValues.value);
        }
    }
}
