/*
 * Wraps the single system that turns an active auto-defend action into a command while it is
 * night.
 */
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class AutoDefendFeature : Feature
    {
        public AutoDefendFeature(ActionContext actionContext, CoreContext coreContext, CommandContext commandContext)
        {
            Add(new CreateAutoDefendCommandOnNightSystem(actionContext, coreContext, commandContext));
        }
    }
}
