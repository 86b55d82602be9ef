/*
 * Runs the system that turns the removal of Night into a ResetBuildingHealthCommand in the command
 * context.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ResetBuildingHealthFeature : Feature
    {
        public ResetBuildingHealthFeature(
            CoreContext coreContext,
            CommandContext commandContext
        )
        {
            Add(new CreateResetBuildingHealthCommandOnNightRemovedSystem(coreContext, commandContext));
        }
    }
}
