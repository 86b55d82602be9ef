/*
 * Wraps the single system that turns finished-upgrade actions into upgrade commands.
 */
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FinishBuildingUpgradeFeature : Feature
    {
        public FinishBuildingUpgradeFeature(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext)
        {
            Add(new CreateCommandOnFinishBuildingUpgradeActionSystem(actionContext, commandContext, coreContext));
        }
    }
}
