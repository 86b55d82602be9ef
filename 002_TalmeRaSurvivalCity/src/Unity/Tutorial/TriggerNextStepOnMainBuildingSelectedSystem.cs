/*
 * Supplies the trigger and filter for the ClickMainBuilding tutorial step, reacting to core
 * entities that gain the Selected flag.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class TriggerNextStepOnMainBuildingSelectedSystem : TriggerNextTutorialStepBaseSystem
    {
        public TriggerNextStepOnMainBuildingSelectedSystem(CoreContext coreContext, TutorialContext tutorialContext) : base(coreContext, tutorialContext, TutorialStep.ClickMainBuilding)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Selected);
        }

        protected override bool CoreContextFilter(CoreEntity entity)
        {
            // Any selected entity with a Building component passes, whichever building it is. The
            // Selected flag is rechecked because it can be cleared before the filter runs.
            return entity.isSelected && entity.hasBuilding;
        }
    }
}
