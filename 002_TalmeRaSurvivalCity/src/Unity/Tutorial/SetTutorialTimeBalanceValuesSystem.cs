/*
 * Installs tutorial time-skip pricing. When a tutorial Initialize entity appears, it saves the
 * meta context's time balance values as a tutorial lock. It then replaces them with a single skip
 * tier that allows skips up to a full day for one gold.
 * ResetTimeBalanceValuesOnTutorialFinishedSystem restores the saved values on finish.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class SetTutorialTimeBalanceValuesSystem : ReactiveSystem<TutorialEntity>
    {
        private readonly TutorialContext tutorialContext;
        private readonly MetaContext metaContext;

        public SetTutorialTimeBalanceValuesSystem(TutorialContext tutorialContext, MetaContext metaContext) : base(tutorialContext)
        {
            this.tutorialContext = tutorialContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context)
        {
            return context.CreateCollector(TutorialMatcher.Initialize);
        }

        protected override bool Filter(TutorialEntity entity)
        {
            // Meta time values must already exist, since they are both copied and read for the ad
            // skip amount.
            return entity.isInitialize && metaContext.hasTimeBalanceValues;
        }

        protected override void Execute(List<TutorialEntity> entities)
        {
            foreach (TutorialEntity _ in entities)
            {
                TimeBalanceValues originalTimeBalanceValues = metaContext.timeBalanceValues.value;
                // Set throws if the lock component already exists, so the saved original must not
                // be set twice on the same tutorial context.
                tutorialContext.SetTutorialLockTimeBalanceValues(originalTimeBalanceValues);
                
                TimeBalanceValues tutorialTimeBalanceValues = new TimeBalanceValues
                {
                    adTimeSkipAmountInSeconds = originalTimeBalanceValues.adTimeSkipAmountInSeconds,
                    skipCosts = new TimeSkipCostsBalanceValues[]
                    {
                        new TimeSkipCostsBalanceValues
                        {
                            // With maxSkipTime at GameTime.MaxSeconds, this one tier covers any
                            // skip length within a day at the same price of one gold.
                            maxSkipTime = GameTime.MaxSeconds,
                            costs = Costs.Gold(1)
                        }
                    }
                };
                metaContext.ReplaceTimeBalanceValues(tutorialTimeBalanceValues);
            }
        }
    }
}
