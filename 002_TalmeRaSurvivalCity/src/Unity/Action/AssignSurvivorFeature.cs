/*
 * Groups the assign-survivor systems in run order. The confirm system is added before the
 * UI-flagging system, and both react to the same confirm action, so the open session info is still
 * read before the UI is flagged for destruction.
 */
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class AssignSurvivorFeature : Feature
    {
        public AssignSurvivorFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext)
        {
            Add(new AddAssignSurvivorInfosOnAssignNewSurvivorActionSystem(actionContext, uiContext));
            Add(new TryAssignNewSurvivorOnConfirmAssignSurvivorActionSystem(actionContext, uiContext, coreContext, commandContext));
            Add(new FlagAssignSurvivorUIWithDestroySystem(actionContext, uiContext));
            Add(new FlagAssignSurvivorInfoWithDestroySystem(actionContext, uiContext));
            Add(new FlagAssignSurvivorInfoOfNightPreparationWithDestroySystem(actionContext, uiContext));
        }
    }
}
