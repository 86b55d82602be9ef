/*
 * Swaps in cheap rush-building prices for the tutorial. When a tutorial Initialize entity appears,
 * it saves the meta context's current rush values into the tutorial context as a lock. It then
 * replaces them with one tier costing one gem with a finish time of 1.
 * ResetRushBuildingBalanceValuesOnTutorialFinishedSystem restores the saved copy on finish.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class SetRushBuildingBalanceValuesSystem : ReactiveSystem<TutorialEntity>
    {
        private readonly TutorialContext tutorialContext;
        private readonly MetaContext metaContext;

        public SetRushBuildingBalanceValuesSystem(TutorialContext tutorialContext, MetaContext metaContext) : base(tutorialContext)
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
            // Without existing meta values there is nothing to save or override, so the swap is
            // skipped.
            return entity.isInitialize && metaContext.hasRushBuildingBalanceValues;
        }

        protected override void Execute(List<TutorialEntity> entities)
        {
            foreach (TutorialEntity _ in entities)
            {
                // The original is stored before being overwritten so that it can be restored
                // later.
                RushBuildingBalanceValues originalRushBuildingBalanceValues = metaContext.rushBuildingBalanceValues.values;
                // In Entitas, Set on a unique context component throws if the component is already
                // present, so this must run only once per tutorial context.
                tutorialContext.SetTutorialLockRushBuildingBalanceValues(originalRushBuildingBalanceValues);
                
                // A single-entry cost array means every rush uses this one tier, whatever the
                // original array held.
                RushBuildingBalanceValues tutorialRushBuildingBalanceValues = new RushBuildingBalanceValues
                {
                    rushBuildingCosts = new RushBuildingCostsBalanceValues[]
                    {
                        new RushBuildingCostsBalanceValues
                        {
                            costs = Costs.Gem(1),
                            timeToFinish = 1
                        }
                    }
                };
                metaContext.ReplaceRushBuildingBalanceValues(tutorialRushBuildingBalanceValues);
            }
        }
    }
}
