/*
 * Runs both handlers for a finished construction. One handles new builds and one handles repairs,
 * and because they split on the repair flag, only one of them acts for a given building.
 */
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FinishConstructionFeature : Feature
    {
        public FinishConstructionFeature(ActionContext actionContext, CommandContext commandContext,
            CoreContext coreContext)
        {
            Add(new CreateFinishConstructionCommandOnFinishConstructionActionSystem(actionContext, commandContext,
                coreContext));
            Add(new CreateFinishBuildingRepairCommandOnFinishConstructionActionSystem(actionContext, coreContext, commandContext));
        }
    }
}
