/*
 * Wraps the finish-mission action system in a feature so it can be added to the system tree as one
 * unit.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FinishMissionFeature : Feature
    {
        public FinishMissionFeature(ActionContext actionContext, CommandContext commandContext, UIContext uiContext)
        {
            Add(new FinishMissionActionSystem(actionContext, commandContext, uiContext));
        }
    }
}
