/*
 * When a building finishes, first shows its XP rewards in the world, then runs the upgrade and
 * construction sub-features that turn finish actions into commands.
 */
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class BuildingFeature : Feature
    {
        public BuildingFeature(ActionContext actionContext, UIContext uiContext, CommandContext commandContext,
            CoreContext coreContext, ICollectableResourceFactory collectableResourceFactory)
        {
            Add(new CreateCollectableResourceInfoOnFinishBuildingActionSystem(actionContext, uiContext, collectableResourceFactory));
            Add(new FinishBuildingUpgradeFeature(actionContext, commandContext, coreContext));
            Add(new FinishConstructionFeature(actionContext, commandContext, coreContext));
        }
    }
}
