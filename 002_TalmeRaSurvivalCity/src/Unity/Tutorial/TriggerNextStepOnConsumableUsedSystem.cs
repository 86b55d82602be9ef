/*
 * Supplies the trigger and filter that move the tutorial past the UseConsumable step. It reacts
 * when a core entity gains or changes its bait priority type.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class TriggerNextStepOnConsumableUsedSystem : TriggerNextTutorialStepBaseSystem
    {
        public TriggerNextStepOnConsumableUsedSystem(CoreContext coreContext, TutorialContext tutorialContext) : base(
            coreContext, tutorialContext, TutorialStep.UseConsumable)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.BaitPriorityType);
        }

        protected override bool CoreContextFilter(CoreEntity entity)
        {
            // A bait priority type of None counts as not used, so only a real priority assignment
            // passes.
            return entity.baitPriorityType.type != PriorityType.None;
        }
    }
}
